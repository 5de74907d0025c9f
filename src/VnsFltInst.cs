/*
 * Maps one record named by aFltDn between XML and fields; none of its properties has a setter.
 * LoadFromXml copies known attributes into fields and keeps the rest in xtraProperty, then builds
 * child objects through ClassFactory. WriteXml writes every attribute with All. With Dirty it
 * writes either nothing or a bare element around its children, depending on IsDirty. MakeRn forms
 * fltInst-[aFltDn] from the value given to the constructor or read from XML.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.XPath;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Linq;
    public class VnsFltInst : ManagedObject {
        /// <summary>
        /// AFltDn is the Naming property; its value fills the brackets of the fltInst-{[AFltDn]}
        /// pattern in Meta and of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta AFltDnMeta = new AciPropertyMeta("AFltDn", "aFltDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
                0U, 256U, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Descr permits up to 128 characters from the listed set, but LoadFromXml stores whatever
        /// text it reads as is.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                0U, 256U, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                0U, 256U, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Lists eight property metas and three privileges; the privileges match AccessPrivilege
        /// below, and childAction has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsFltInst", "vnsFltInst", "fltInst-{[AFltDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                new string[]{ }, new string[]{ "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[]{ AFltDnMeta,DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta});
        public static string[] AccessPrivilege = new string[]{"admin", "nw-svc-device", "nw-svc-policy"};
        /// <summary>
        /// Nine names in alphabetical order, childAction counted beside the eight metas.
        /// </summary>
        private static Dictionary<string,int> propertyIndex = new Dictionary<string,int>{ {"aFltDn", 0}, {"childAction", 1}, {"descr", 2}, {"dn", 3}, {"lcOwn", 4}, {"modTs", 5}, {"name", 6}, {"rn", 7}, {"status", 8}};

        private string aFltDn;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;

        public VnsFltInst() : base() { }

        /// <summary>
        /// Passes a null aFltDn, so MakeRn then yields fltInst-[].
        /// </summary>
        public VnsFltInst(ManagedObject pMo) : this(pMo,null){
        }

        public VnsFltInst(ManagedObject pMo, string aFltDn) : base() {
            SetParentManagedObject(pMo);
            // pMo must not be null, since it is dereferenced here.
            pMo.AddManagedObject(this);
            // Stored in the field directly, so dirtyMask0 is left as it was.
            this.aFltDn = aFltDn;
        }


        /// <summary>
        /// Sets bits 0x1 through 0x8, but WriteXml below tests no individual bit of this mask.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 0x0000000FU;
        }

        public string AFltDn {
            get {
                return aFltDn;
            }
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


        /// <summary>
        /// Appends straight to child, without setting a parent for mo or changing dirtyMask0.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // The element name matches the class name in Meta.
            WriteXml(w, "vnsFltInst", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With Dirty and nothing dirty, nothing is written, not even the children.
            if (option==WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All alone. A Dirty write that passes the check above
            // therefore produces an element with no attributes, followed only by its children.
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("aFltDn", aFltDn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            // An empty rn with a known dn falls back to dn with everything through the last '/'
            // outside brackets removed. For example, a/fltInst-[p/q] gives fltInst-[p/q], since
            // the '/' inside the brackets is refused while group d holds an open bracket.
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // The same option is passed on to each child.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because on an attribute node IsEmptyElement
            // reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Every named case just stores text, so there is no number parsing here that could
                // fail.
                try {
                    switch(r.Name) {
                    case "aFltDn":
                        {
                            aFltDn = r.Value;
                        }
                        break;
                    case "childAction":
                        {
                            childAction = r.Value;
                        }
                        break;
                    case "descr":
                        {
                            descr = r.Value;
                        }
                        break;
                    case "dn":
                        {
                            dn = r.Value;
                        }
                        break;
                    case "lcOwn":
                        {
                            lcOwn = r.Value;
                        }
                        break;
                    case "modTs":
                        {
                            modTs = r.Value;
                        }
                        break;
                    case "name":
                        {
                            name = r.Value;
                        }
                        break;
                    case "rn":
                        {
                            // dn counts only if it was read earlier on the same element or set
                            // before loading began.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        }
                        break;
                    case "status":
                        {
                            status = r.Value;
                        }
                        break;
                    // If this Add throws, the catch below assigns the same key by indexer, so the
                    // value is still kept.
                    default:
                        {
                            //added unknown Attr
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    }
                } catch {
                    // Unknown or failing attributes are kept in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to read.
            if (isEmptyElement) {
                return;
            }

            // Stops at the first EndElement, so each child's LoadFromXml has to consume through
            // its own end tag first.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The child's class is chosen from the element name by ClassFactory.
                AciBase tChild = ClassFactory.CreateObject(r.Name);
                child.Add(tChild);
                tChild.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // aFltDn x gives fltInst-[x]; a null aFltDn gives fltInst-[], since string.Format
            // writes null as empty.
            return string.Format("fltInst-[{0}]", aFltDn);
        }

        public string MakePDn() {
            // Always returns the fixed text None, independent of aFltDn or the parent.
            return string.Format("None");
        }
    }
}
