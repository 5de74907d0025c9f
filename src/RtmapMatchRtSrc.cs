/*
 * Models one route-map match-route-source object as a tree node that is read from and written back
 * to XML. LoadFromXml fills the private fields and the inherited dn, rn and status from
 * attributes, puts unknown or failing attributes in xtraProperty, then creates child objects
 * through ClassFactory and loads each with the same handle. WriteXml emits the same attribute
 * names, deriving rn from dn when rn is empty, and then hands the children to childWriteXml. The
 * static metadata fields describe each property's XML name, access type and allowed values, and
 * are gathered into Meta.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    ///<summary>
    ///Class RtmapMatchRtSrc is generated based on MO rtmapMatchRtSrc.
    ///This is route-map match route source (Rule) package
    ///A Child Managed Object or MO is an instance of an Information Model object class. ManagedObjects are(typically) uniquely identified by Distinguished Name (DN).
    ///This DN is a reference to the MO instance within the Management Information Tree (MIT).
    ///</summary>
    public class RtmapMatchRtSrc : ManagedObject {
        public RtmapMatchRtSrc() {
        }
        /// <summary>
        /// Sets the parent link first and then registers with the parent, so the link is already in
        /// place when the parent receives this object.
        /// </summary>
        public RtmapMatchRtSrc(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns 15 (binary 1111) outright, replacing any earlier mask rather than adding bits to
        /// it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string Descr {
            get {
                return descr;
            }
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string Name {
            get {
                return name;
            }
        }
        public string Type {
            get {
                return type;
            }
        }
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "rtmapMatchRtSrc", option);
        }
        /// <summary>
        /// With option Dirty and a clean object nothing is written, not even the element or its
        /// children. Every attribute is gated on option being All, so Dirty on a dirty object emits
        /// a bare element followed by its children, which are written with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                // When rn is null or empty but dn is set, rn becomes dn minus everything up to its
                // last slash outside square brackets. The greedy loop backs off until the bracket
                // count d is zero. For example, uni/tn-a/mrtsrc gives mrtsrc, and uni/x-[a/b]
                // gives x-[a/b] because the slash inside brackets is passed over.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", type);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        ///<summary> Method LoadFromXml is used to parse XML output of class rtmapMatchRtSrc </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            {
                // Read before moving onto the attributes, because once the reader sits on an
                // attribute node IsEmptyElement no longer describes the element. The saved value
                // decides below whether any child content is read.
                var _localEmpty = r.IsEmptyElement;
                SetHandle(Acihandle);
                // Attributes are handled in document order, so each case sees only the fields set
                // by attributes that came earlier.
                while (r.MoveToNextAttribute()) {
                    try {
                        switch (r.Name) {
                            case "childAction": {
                                childAction = r.Value;
                                break;
                            }
                            case "descr": {
                                descr = r.Value;
                                break;
                            }
                            case "dn": {
                                dn = r.Value;
                                break;
                            }
                            case "lcOwn": {
                                lcOwn = r.Value;
                                break;
                            }
                            case "modTs": {
                                modTs = r.Value;
                                break;
                            }
                            case "name": {
                                name = r.Value;
                                break;
                            }
                            case "rn": {
                                // The dn fallback works only if the dn attribute comes before rn.
                                // If rn is empty and dn comes later or is absent, rn keeps the
                                // empty value read here.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                            case "status": {
                                status = r.Value;
                                break;
                            }
                            case "type": {
                                type = r.Value;
                                break;
                            }
                            default: {
                                // Attributes without a case are kept under the key
                                // Utils.FirstCharUpper makes from the attribute name.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                        }
                    }
                    catch (Exception ex) {
                        // If any case throws, for instance when Add fails, the raw value is stored
                        // by indexer under the same derived key, overwriting an earlier entry, and
                        // reading goes on with the next attribute.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // A self-closing element has no children and no end tag to consume.
                if (_localEmpty) {
                    return;
                }
                // Reads until this element's end tag. Text, whitespace and comments are skipped,
                // and each child element is consumed by its own LoadFromXml, which here returns at
                // that child's end tag, so the next EndElement seen belongs to this element.
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    else if (r.NodeType != XmlNodeType.Element) {
                        continue;
                    }
                    // The child is added to the list before it loads, so it stays in the tree even
                    // if its loading throws.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    base.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }
        /// <summary>
        /// string.Format with no arguments returns the template unchanged, so this always yields
        /// the literal text None.
        /// </summary>
        public string MakePDn() {
            var tPDn = "None";
            return string.Format(tPDn);
        }
        /// <summary>
        /// Holds the same names as the privilege list passed to Meta. It is public and not
        /// readonly, so assigning a new array here leaves Meta unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"};
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string type;
        private const UInt32 FLD_MASK0 = 15;
        private static Dictionary < string, int > propertyIndex;
        /// <summary>
        /// Descr is read-write and holds 0 to 128 characters drawn from the letters, digits, space
        /// and punctuation in the pattern.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Pattern: four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23, minutes and
        /// seconds, an optional three-digit fraction, and an optional offset written only with a
        /// plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example created,modified. The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "ext-community", "reg-community", "rt-dst", "rt-nh", "rt-pervasive", "rt-src", "rt-tag", "rt-type"}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The rn template is the fixed text mrtsrc with no placeholder, which matches the lack of
        /// any naming property or MakeRn override in this class. The sixth argument names
        /// RtmapRsRtSrcAtt, where the tag and type classes pass an empty array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtmapMatchRtSrc", "rtmapMatchRtSrc", "mrtsrc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"RtmapRsRtSrcAtt"}, new string[] {"admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta});
    }
}
