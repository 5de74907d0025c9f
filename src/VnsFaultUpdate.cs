/*
 * Maps one record, with a numeric code, a message and a target tDn, between XML and fields.
 * LoadFromXml copies each attribute into its field. It keeps unknown or unparsable attributes in
 * xtraProperty, then builds child objects through ClassFactory. WriteXml writes every attribute
 * with All. With Dirty it writes only the attributes whose dirtyMask0 bits are set, and the TDn
 * setter and MarkDirty are what set those bits. MakeRn builds the relative name from tDn in the
 * same faultUpd-[...] form as the naming pattern in Meta.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.XPath;
    using System.Text.RegularExpressions;
    using System.Linq;
    public class VnsFaultUpdate : ManagedObject {
        /// <summary>
        /// Bit 0x10 of dirtyMask0. The TDn setter sets it, MarkDirty's 0x1F includes it, and
        /// WriteXml tests it to decide whether tDn goes into a Dirty write.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x00000010U;
        /// <summary>
        /// Code is read-only and typed uint, which matches the XmlConvert.ToUInt32 parse in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                0U, 256U, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta MessageMeta = new AciPropertyMeta("Message", "message", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                0U, 512U, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                0U, 256U, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// TDn is the only Naming property, and its value fills the brackets of the
        /// faultUpd-{[TDn]} pattern below and of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
                0U, 256U, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Lists nine property metas; childAction, which LoadFromXml and WriteXml also handle, has
        /// none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsFaultUpdate", "vnsFaultUpdate", "faultUpd-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
                new string[]{ }, new string[]{ "admin" }, new AciPropertyMeta[]{ CodeMeta,DnMeta,LcOwnMeta,MessageMeta,ModTsMeta,RnMeta,StatusMeta,TDnMeta,UidMeta});
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Attribute names in alphabetical order with childAction included, so it has ten entries
        /// against nine metas.
        /// </summary>
        private static Dictionary<string,int> propertyIndex = new Dictionary<string,int>{ {"childAction", 0}, {"code", 1}, {"dn", 2}, {"lcOwn", 3}, {"message", 4}, {"modTs", 5}, {"rn", 6}, {"status", 7}, {"tDn", 8}, {"uid", 9}};

        private string childAction;
        private uint code;
        private string lcOwn;
        private string message;
        private string modTs;
        private string tDn;
        private ushort uid;

        public VnsFaultUpdate() : base() { }

        /// <summary>
        /// Passes a null tDn, so the object starts with tDn null but with its tDn dirty bit already
        /// set by the setter.
        /// </summary>
        public VnsFaultUpdate(ManagedObject pMo) : this(pMo,null){
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public VnsFaultUpdate(ManagedObject pMo, string tDn) : base() {
            SetParentManagedObject(pMo);
            // pMo must not be null, since it is dereferenced here to register this object.
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }


        /// <summary>
        /// Sets bits 0x1 through 0x10, the five bits WriteXml tests in Dirty mode: dn, rn, status,
        /// the extra attributes and tDn. A Dirty write after this call therefore emits all five.
        /// The mask is replaced, not ORed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 0x0000001FU;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public uint Code {
            get {
                return code;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string Message {
            get {
                return message;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
            set {
                // The bit is set before the value is stored, so even assigning the current value
                // flags tDn for the next Dirty write.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }


        /// <summary>
        /// Appends straight to child; nothing here sets a parent for mo or touches dirtyMask0.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsFaultUpdate", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode an object with nothing dirty writes nothing at all, children included.
            if (option==WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes gated only on All are left out of Dirty output and out of any other
            // non-All option.
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // If LoadFromXml put code into xtraProperty, the typed value is skipped here so only
            // one code attribute appears. For example, code="abc" fails ToUInt32, leaves the field
            // 0, and is written back by the extras loop below as "abc".
            if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Code")) {
                w.WriteAttributeString("code", System.Xml.XmlConvert.ToString(code));
            }
            // Bit 0x1 gates dn in Dirty mode; with any other option dn is always written.
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001U ) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("message", message);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            // When rn is empty but dn is set, rn is taken from dn by removing everything through
            // the last '/' outside square brackets. The balancing group d counts open brackets,
            // and the conditional rejects a '/' while any remain open. Example: dn
            // a/b/faultUpd-[x/y] gives faultUpd-[x/y], because the '/' inside the brackets is
            // refused.
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002U ) != 0) {
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004U ) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN ) != 0) {
                w.WriteAttributeString("tDn", tDn);
            }
            // uid follows the same rule as code: it is written typed only when no extra Uid entry
            // exists.
            if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            // Bit 0x8 gates all extra attributes as one group.
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008U ) != 0) {
                foreach (string cKey in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(cKey), xtraProperty[cKey]);
                }
            }
            // Children go inside this element, before its end tag, and get the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The try wraps each attribute, so a bad value affects only that attribute and the
                // loop goes on to the next.
                try {
                    switch(r.Name) {
                    case "childAction":
                        {
                            childAction = r.Value;
                        }
                        break;
                    case "code":
                        {
                            // Non-numeric or out-of-range text such as 4294967296 throws here. The
                            // field keeps its old value, and the catch stores the text as Code.
                            code = XmlConvert.ToUInt32(r.Value);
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
                    case "message":
                        {
                            message = r.Value;
                        }
                        break;
                    case "modTs":
                        {
                            modTs = r.Value;
                        }
                        break;
                    case "rn":
                        {
                            // dn is used only if it was set before this attribute, for example by
                            // a dn attribute earlier on the element; otherwise an empty rn stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        }
                        break;
                    case "status":
                        {
                            status = r.Value;
                        }
                        break;
                    case "tDn":
                        {
                            tDn = r.Value;
                        }
                        break;
                    case "uid":
                        {
                            // uid must fit 0 to 65535. Text such as 70000 throws, and the catch
                            // keeps it as Uid.
                            uid = XmlConvert.ToUInt16(r.Value);
                        }
                        break;
                    // If this Add throws, the catch below assigns the same key by indexer instead.
                    default:
                        {
                            //added unknown Attr
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    }
                } catch {
                    // Whatever the failure, the raw text is kept under the attribute name, and the
                    // typed field stays as it was.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to read.
            if (isEmptyElement) {
                return;
            }

            // For the next EndElement seen here to be this element's own, each child's LoadFromXml
            // must read through its own end tag.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the child's class through ClassFactory.
                AciBase tChild = ClassFactory.CreateObject(r.Name);
                child.Add(tChild);
                tChild.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() {
            // tDn x gives faultUpd-[x]; a null tDn gives faultUpd-[], since string.Format writes
            // null as empty.
            return string.Format("faultUpd-[{0}]", tDn);
        }

        public string MakePDn() {
            // Returns the fixed text None, whatever tDn or the parent is.
            return string.Format("None");
        }
    }
}
