/*
 * Holds one XML element's attribute values as strings and can write them back out as XML.
 * LoadFromXml copies each known attribute into a private field or the inherited dn, rn and status,
 * and puts any other attribute into xtraProperty. It then builds a child object through
 * ClassFactory for each nested element and loads it recursively with the same handle. WriteXml
 * emits the attributes in alphabetical order, followed by the children. The properties only read
 * the fields, so loading is the only shown way to fill them. The static AciPropertyMeta fields
 * describe each attribute, and Meta gathers them together with the class and element names.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    public class DbgODACB1 : ManagedObject {
        private string adminSt;
        private string childAction;
        private string clrTS;
        private string colTS;
        private string dsTS;
        private string enTS;
        private string lcOwn;
        private string modTs;
        private string operSt;
        /// <summary>
        /// Holds the four low bits (0xf), which MarkDirty stores whole.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        private static Dictionary<string, int> propertyMap;

        public DbgODACB1()
            : base()
        {
        }

        /// <summary>
        /// Sets the back-reference first and then registers with the parent, so the parent receives
        /// an object that already points at it. A null pMo cannot work, because
        /// pMo.AddManagedObject dereferences it.
        /// </summary>
        public DbgODACB1(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns the mask rather than OR-ing it in, so any bits set before are replaced by
            // exactly FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt
        {
            get {
                return this.adminSt;
            }
        }

        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }

        public string ClrTS
        {
            get {
                return this.clrTS;
            }
        }

        public string ColTS
        {
            get {
                return this.colTS;
            }
        }

        public string DsTS
        {
            get {
                return this.dsTS;
            }
        }

        public string EnTS
        {
            get {
                return this.enTS;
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

        public string OperSt
        {
            get {
                return this.operSt;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase, so nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the same element name that Meta records as this class's XML name, so written
            // output can be read back through ClassFactory.
            WriteXml(w, "dbgODACB1", option);
            return;
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all, children included,
            // because the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is guarded by All, so any other option, including Dirty on a dirty
            // object, writes a bare element that holds only its children. The attributes go out in
            // the same alphabetical order as the property meta array.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("clrTS", this.clrTS);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("colTS", this.colTS);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dsTS", this.dsTS);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("enTS", this.enTS);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty, it is rebuilt from dn by removing everything up to the last
                // '/' that lies outside square brackets, tracked by the balancing group d. For
                // example, "ac/od/b1" gives "b1", while in "x/[p/q]" the inner slash sits at
                // bracket depth one, so the result is "[p/q]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element with the same option, before the end tag
            // closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute
            // node, IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is later passed to every child, so the whole loaded tree shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Attributes are handled in document order, so the rn fallback below sees dn
                    // only when dn comes earlier in the element.
                    switch (r.Name) {
                        case "adminSt": {
                            this.adminSt = r.Value;
                            break;
                        }
                        case "childAction": {
                            this.childAction = r.Value;
                            break;
                        }
                        case "clrTS": {
                            this.clrTS = r.Value;
                            break;
                        }
                        case "colTS": {
                            this.colTS = r.Value;
                            break;
                        }
                        case "dn": {
                            this.dn = r.Value;
                            break;
                        }
                        case "dsTS": {
                            this.dsTS = r.Value;
                            break;
                        }
                        case "enTS": {
                            this.enTS = r.Value;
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
                        case "operSt": {
                            this.operSt = r.Value;
                            break;
                        }
                        case "rn": {
                            // Same fallback as in WriteXml. If rn is empty and dn has not been
                            // read yet, rn keeps the empty value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "status": {
                            this.status = r.Value;
                            break;
                        }
                        default: {
                            // Unknown attributes are keyed by their name with its first character
                            // upper-cased, for example "fooBar" becomes "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch {
                    // If anything in the switch throws, such as Add on a key that already exists,
                    // the value is stored through the indexer instead, which overwrites any
                    // earlier entry for that name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // the nodes that follow it.
            if (isEmptyElement) {
                return;
            }
            // Stops at this element's own end tag. Text, comments and whitespace are skipped, and
            // each nested element becomes a child.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the class. The cast throws if the created object is not
                // an AciBase.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The child loads its own attributes and content with the same handle. A child
                // that follows this method's pattern leaves the reader inside its own subtree, so
                // the next Read continues with the next sibling.
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn(){
            // Returns a fixed parent dn: the format string has no placeholders, so it is returned
            // as is.
            return String.Format("ac/od");
        }

        /// <summary>
        /// Lists the same five privileges that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops"};
        /// <summary>
        /// AdminSt is one of only two ReadWrite properties, the other being Status. It accepts the
        /// listed names, and its range string covers the whole uint span, 0 to 4294967295.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{
            "Cleared",
            "Disabled",
            "Enabled",
            "defaultValue"}, new string[]{
            "0-4294967295"});

        /// <summary>
        /// The pattern describes date-time text as four-digit year, month 01-12, day 00-31, 'T',
        /// hour 00-23, minutes and seconds, then an optional three-digit fraction and an optional
        /// offset that starts only with '+'. ColTS, DsTS, EnTS and ModTs reuse the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta ClrTSMeta = new AciPropertyMeta("ClrTS", "clrTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
            }, new string[]{
            "0-4294967295"});

        public static readonly AciPropertyMeta ColTSMeta = new AciPropertyMeta("ColTS", "colTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
            }, new string[]{
            "0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only entries here that pass the pair 0 and 256 where the others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{
            }, new string[]{
            "0-4294967295"});

        public static readonly AciPropertyMeta DsTSMeta = new AciPropertyMeta("DsTS", "dsTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
            }, new string[]{
            "0-4294967295"});

        public static readonly AciPropertyMeta EnTSMeta = new AciPropertyMeta("EnTS", "enTS", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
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

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
            "defaultValue",
            "never"}, new string[]{
            "0-4294967295"});

        /// <summary>
        /// OperSt accepts AdminSt's names plus "Unknown" and "failed".
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
            "Cleared",
            "Disabled",
            "Enabled",
            "Unknown",
            "defaultValue",
            "failed"}, new string[]{
            "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{
            }, new string[]{
            "0-4294967295"});

        /// <summary>
        /// The status pattern allows up to two comma-terminated words from created, modified and
        /// deleted, followed by at most one more, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{
            }, new string[]{
            "0-4294967295"});

        /// <summary>
        /// Combines the class name, the XML element name "dbgODACB1", the rn "b1", the OutputOnly
        /// access type, two name lists and the eleven property metas in attribute order. The dn
        /// "ac/od/b1" from the rn example joins MakePDn's "ac/od" with this "b1".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgODACB1", "dbgODACB1", "b1", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
            "DbgAnyToEp",
            "DbgEpToAny",
            "DbgEpToEp",
            "DbgEpToEpg",
            "DbgEpToIp",
            "DbgEpgToEp",
            "DbgEpgToEpg",
            "DbgEpgToIp",
            "DbgExpert",
            "DbgFiveTuple",
            "DbgIpToEp",
            "DbgIpToEpg"}, new string[]{
            "admin",
            "fabric-connectivity-mgmt",
            "fabric-connectivity-util",
            "fabric-equipment",
            "ops"}, new AciPropertyMeta[]{AdminStMeta, ClrTSMeta, ColTSMeta, DnMeta, DsTSMeta, EnTSMeta, LcOwnMeta, ModTsMeta, OperStMeta, RnMeta, StatusMeta});
    }
}
