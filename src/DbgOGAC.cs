/*
 * Reads one XML element into string fields and writes it back out, following the same load and
 * write scheme as the other managed objects. LoadFromXml fills the fields, sends unknown
 * attributes to xtraProperty and recurses into nested elements through ClassFactory. WriteXml
 * emits the attributes in alphabetical order and then the children. The static metadata records
 * each attribute's access type, allowed names and ranges, and Meta bundles them under the element
 * name "dbgOGAC".
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    public class DbgOGAC : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string sz;
        private string usedCnt;
        /// <summary>
        /// Same four-bit value (0xf) as in the other classes, even though this class has a
        /// different set of attributes.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        private static Dictionary<string, int> propertyMap;

        public DbgOGAC()
            : base()
        {
        }

        /// <summary>
        /// Links the child to the parent before the parent adds it. Passing null fails when
        /// pMo.AddManagedObject is called.
        /// </summary>
        public DbgOGAC(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Overwrites the mask with FLD_MASK0 instead of merging bits into it.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get {
                return this.modTs;
            }
        }

        public string Mode
        {
            get {
                return this.mode;
            }
        }

        public string Sz
        {
            get {
                return this.sz;
            }
        }

        public string UsedCnt
        {
            get {
                return this.usedCnt;
            }
        }

        /// <summary>
        /// Casts to AciBase, so a ManagedObject that is not an AciBase throws instead of being
        /// added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // The name "dbgOGAC" matches the XML name in Meta, which keeps the write and load
            // names in step.
            WriteXml(w, "dbgOGAC", option);
            return;
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // An object that is not dirty is skipped entirely under Dirty, together with its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Only All writes attributes. Under Dirty a dirty object produces an element that
            // contains only its children.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("mode", this.mode);
            }
            if (WriteXmlOption.All == option) {
                // If rn is empty and dn is set, rn is derived by stripping dn up to its last '/'
                // outside brackets. For example, "ac/og" yields "og", which agrees with MakePDn's
                // "ac" and the rn "og" in Meta.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("sz", this.sz);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("usedCnt", this.usedCnt);
            }
            // Children are written with the same option inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Must be captured before MoveToNextAttribute, which moves the reader onto attribute
            // nodes where IsEmptyElement is false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are processed in document order. The rn case depends on dn having been
            // read earlier.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": {
                            this.childAction = r.Value;
                            break;
                        }
                        case "dn": {
                            this.dn = r.Value;
                            break;
                        }
                        case "lcOwn": {
                            this.lcOwn = r.Value;
                            break;
                        }
                        case "modTs": {
                            this.modTs = r.Value;
                            break;
                        }
                        case "mode": {
                            this.mode = r.Value;
                            break;
                        }
                        case "rn": {
                            // Rebuilds rn from dn only when the rn attribute is empty and dn was
                            // read earlier. Otherwise the given value, even if empty, is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "status": {
                            this.status = r.Value;
                            break;
                        }
                        case "sz": {
                            this.sz = r.Value;
                            break;
                        }
                        case "usedCnt": {
                            this.usedCnt = r.Value;
                            break;
                        }
                        default: {
                            // Unrecognized names are stored with their first character
                            // upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch {
                    // The catch covers every exception from the switch and writes through the
                    // indexer, so a repeated extra attribute keeps its last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Returning here prevents reading past a self-closing element into its siblings.
            if (isEmptyElement) {
                return;
            }
            // Ends at the first EndElement that is not consumed by a child, which is this
            // element's closing tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The class is chosen by the element name through ClassFactory. A result that is
                // not an AciBase makes the cast throw.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn(){
            // Returns the constant parent dn "ac". String.Format with no arguments leaves it
            // unchanged.
            return String.Format("ac");
        }

        public static string[] AccessPrivilege = new string[]{"admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops"};
        /// <summary>
        /// Dn and Rn carry the pair 0 and 256 in the two positions that the other properties leave
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{
            }, new string[]{
            "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf"}, new string[]{
            "0-4294967295"});

        /// <summary>
        /// Timestamp pattern: year-month-day 'T' hour:minute:second, with an optional three-digit
        /// fraction and an optional '+hh:mm' offset. The allowed names "defaultValue" and "never"
        /// are listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
            "defaultValue",
            "never"}, new string[]{
            "0-4294967295"});

        /// <summary>
        /// Mode accepts "path", "trail" or "defaultValue", and is read-only like most properties
        /// here.
        /// </summary>
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "defaultValue",
            "path",
            "trail"}, new string[]{
            "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{
            }, new string[]{
            "0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{
            }, new string[]{
            "0-4294967295"});

        /// <summary>
        /// Sz and UsedCnt are ReadWrite, but the class exposes them only through getters, so they
        /// change only by loading XML.
        /// </summary>
        public static readonly AciPropertyMeta SzMeta = new AciPropertyMeta("Sz", "sz", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{
            "defaultValue"}, new string[]{
            "0-4294967295"});

        public static readonly AciPropertyMeta UsedCntMeta = new AciPropertyMeta("UsedCnt", "usedCnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{
            "defaultValue"}, new string[]{
            "0-4294967295"});

        /// <summary>
        /// Meta uses the rn "og" and the OutputOnly access type, lists three class names and the
        /// five privileges, and holds the eight property metas in the same alphabetical order used
        /// by WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgOGAC", "dbgOGAC", "og", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
            "DbgNode",
            "DbgOGACB0",
            "DbgOGACB1"}, new string[]{
            "admin",
            "fabric-connectivity-mgmt",
            "fabric-connectivity-util",
            "fabric-equipment",
            "ops"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, ModeMeta, RnMeta, StatusMeta, SzMeta, UsedCntMeta});
    }
}
