/*
 * Represents one output-only object carrying a target dn, target class and tSKey value, converted
 * to and from XML under the element name "l3owjBmIcDwJiDcrAzw". LoadFromXml fills the six string
 * fields from attributes, moves any other attribute into xtraProperty and builds nested objects
 * through ClassFactory, passing the same handle to each. WriteXml writes those fields back as
 * attributes and then delegates the children to childWriteXml. Unlike the bracketed tDn names of
 * its siblings, its rn template in Meta is fixed text with no property inserted.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    
    /// <summary>
    /// dn, rn, status, dirtyMask0, the child list and xtraProperty are inherited from
    /// ManagedObject; the fields at the end are the only state declared here.
    /// </summary>
    public class L3extRtLbIfToOutRef : ManagedObject {
        /// <summary>
        /// Creates a detached object whose fields are all null until loaded.
        /// </summary>
        public L3extRtLbIfToOutRef() {
        }
        
        /// <summary>
        /// Sets this object's parent and then registers it with pMo. This class has no constructor
        /// taking tDn, so tDn can only come from loading.
        /// </summary>
        public L3extRtLbIfToOutRef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 as a whole, so all tracked bits are flagged as
        /// changed together.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Every property here is get-only; LoadFromXml is the only code shown that assigns the
        /// fields.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public string TCl {
            get {
                return this.tCl;
            }
        }
        
        public string TDn {
            get {
                return this.tDn;
            }
        }
        
        /// <summary>
        /// Exposes the tSKey attribute, the one field this class has beyond those of its sibling
        /// classes.
        /// </summary>
        public string TSKey {
            get {
                return this.tSKey;
            }
        }
        
        /// <summary>
        /// Appends to the child list only; mo's parent is not set, unlike with the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// The element name passed here is the same string that Meta records as this class's XML
        /// name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "l3owjBmIcDwJiDcrAzw", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under the Dirty option an unchanged object returns before writing anything, so its
            // children are omitted even if they changed.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            // Attributes below are written only for the All option; any other option leaves the
            // element without attributes, holding just the children.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                // If rn is empty and dn is set, rn is taken from dn after its last slash outside
                // square brackets. For example, "m/n/rtLbIfToOutRef" gives "rtLbIfToOutRef", and
                // "m/x-[k/l]" gives "x-[k/l]", because the bracket counter protects the inner
                // slash.
                w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tSKey", this.tSKey);
            }
            // XmlWriter rejects attributes once element content exists, so the children are
            // written only after the last attribute.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=default(AciHandle)) {
            // Must be read before the attribute loop, because on an attribute node IsEmptyElement
            // no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only when the dn attribute came before rn in
                            // the element; if dn comes later, an empty rn stays empty.
                            this.rn = (((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tSKey":
                            this.tSKey = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under their name with the first
                            // letter upper-cased, so nothing from the input is dropped.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // When storing throws, for example on a repeated key in Add, the indexer
                    // assignment overwrites the entry, so the latest value is kept and the loop
                    // continues.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so returning here keeps the reader from
            // consuming the parent's remaining nodes.
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
                // Do we need to stop?
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    // Returns with the reader on this element's end tag, so the caller's next Read
                    // moves on to the following sibling.
                    return;
                }
                // Should we ignore the element?
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The child is listed before it loads; it reads its own subtree from the shared
                // reader using the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        
        public string MakePDn() {
            // Yields the constant "None"; the format string has no placeholders and the object's
            // fields are not read.
            return string.Format("None");
        }
        
        /// <summary>
        /// Property metas record the public name, the XML attribute name, the type and the access
        /// kind, followed by the named values allowed.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The six named values accepted for lcOwn.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "implicit", 
                        "local", 
                        "policy", 
                        "replica", 
                        "resolveOnBehalf"}, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The pattern requires a date, "T" and a time, and optionally a three-digit fraction and a
        /// plus-only offset; "never" is an accepted named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Status is the one read-write property. Up to three comma-separated entries from created,
        /// modified and deleted match the pattern, and so does empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Besides defaultValue and unspecified, the only tCl value listed is l3LbRtdIf.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "l3LbRtdIf", 
                        "unspecified"}, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Unlike in the sibling classes, TDn here is ReadOnly rather than Naming, which fits the
        /// fixed rn template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The meta for tSKey, the extra read-only attribute this class writes and loads.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Fixes the rn template to "rtLbIfToOutRef" with no property inserted, grants only the
        /// admin privilege and lists eight property metas, including TSKey.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3extRtLbIfToOutRef", "l3owjBmIcDwJiDcrAzw", "rtLbIfToOutRef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                    }, new string[] {
                        "admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta});

        /// <summary>
        /// Repeats Meta's single privilege name in a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

        /// <summary>
        /// These six backing fields, including tSKey, remain null until LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private string tSKey;
        private static Dictionary<string, int> propertyIndexMap;
    }
}
