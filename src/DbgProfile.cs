/*
 * Represents a read-only dbgProfile object whose rn is built from its type and name; every
 * property has only a getter and is filled by LoadFromXml. WriteXml emits attributes only for
 * WriteXmlOption.All. Under any other option it writes a bare element around the children, and a
 * clean object under Dirty writes nothing. Loading maps known attributes to fields, sends unknown
 * or unparsable ones to xtraProperty, then builds children through ClassFactory. MakeRn and Meta
 * share the profile-{type}-name-{name} pattern.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;

    public class DbgProfile : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// Read as an unsigned 32-bit number, so a negative or non-numeric value lands in
        /// xtraProperty instead.
        /// </summary>
        private uint skip;
        private string type;
        static public string[] AccessPrivilege = {"admin","tenant-connectivity-mgmt","tenant-connectivity-util"};
        /// <summary>
        /// 15 sets only bits 1, 2, 4 and 8, the shared dn, rn, status and extra-property bits;
        /// there are no per-field bits because no property here has a setter.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public DbgProfile() { }

        /// <summary>
        /// Links to pMo and registers this object with it; pMo must not be null.
        /// </summary>
        public DbgProfile(ManagedObject pMo) {

            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// WriteXml tests no individual bits, so setting the mask matters here only through the
        /// IsDirty check.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public string Name { get { return name; } }

        public uint Skip { get { return skip; } }

        public string Type { get { return type; } }

        /// <summary>
        /// Adds the object without setting its parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        /// <summary>
        /// Delegates with the element name dbgProfile, which matches the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {WriteXml(w, "dbgProfile", option);}

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {

            // Under Dirty, a clean profile writes nothing, its children included.
            if (((option == WriteXmlOption.Dirty) && (!IsDirty()))) {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute below is gated on All alone, so Dirty output carries no attributes
            // and xtraProperty is never written by this method.
            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                // An empty rn is derived by stripping dn through its last slash outside brackets;
                // for example, "x/y/profile-epToEp-name-p1" gives "profile-epToEp-name-p1".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && (!string.IsNullOrEmpty(dn)))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn));
            }

            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                // XmlConvert writes the culture-independent decimal form, the same form
                // LoadFromXml parses back.
                w.WriteAttributeString("skip", XmlConvert.ToString(skip));
            }

            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                w.WriteAttributeString("type", type);
            }
            // Children are written with the same option before the element is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while still on the element node, before the attribute loop moves the
            // reader.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
            try {
            switch (r.Name) {
            case "childAction":
                childAction = (r.Value);
                continue;
            case "dn":
                dn = (r.Value);
                continue;
            case "lcOwn":
                lcOwn = (r.Value);
                continue;
            case "modTs":
                modTs = (r.Value);
                continue;
            case "monPolDn":
                monPolDn = (r.Value);
                continue;
            case "name":
                name = (r.Value);
                continue;
            case "rn":
                // Derives rn only if dn was set by an earlier attribute or before this call;
                // otherwise the empty value stays.
                rn = ((string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(dn)))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
                continue;
            case "skip":
                // XmlConvert.ToUInt32 throws on values such as "-1" or "abc", which sends them to
                // the catch.
                skip = (XmlConvert.ToUInt32(r.Value));
                continue;
            case "status":
                status = (r.Value);
                continue;
            case "type":
                type = (r.Value);
                continue;
            default:
                // Attributes this class does not know are kept under an upper-first key.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                continue;
            }
            } catch {
              // Any failure while handling one attribute stores its raw text instead of stopping
              // the load.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              continue;
            }
            }
            // A self-closing element has no children to read.
            if (empty) {
                return;
            }

            // Reads child elements until this element's end tag; each child consumes its own
            // subtree, and non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                AciBase child_ = ClassFactory.CreateObject((r.Name));
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Joins the two naming properties; for example, type epToEp and name p1 give
        /// profile-epToEp-name-p1. Null fields format as empty, so a fresh object yields
        /// profile--name-.
        /// </summary>
        public override string MakeRn() {
            return string.Format("profile-{0}-name-{1}", type, name);
        }

        /// <summary>
        /// Returns the literal string None, not a null reference.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Name is one of the two naming properties and must be 1 to 16 characters long.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta SkipMeta = new AciPropertyMeta("Skip", "skip", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Type is the other naming property, and these words are the allowed values for the first
        /// variable part of MakeRn's result.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  "anyToEp", "apDdEpgToEpg", "apEpgToEpg", "defaultValue", "epToAny", "epToEp", "epToEpg", "epToIp", "epgToEp", "epgToEpg", "epgToEpgDdEpToEp", "epgToIp", "expert", "fiveTuple", "ipToEp", "ipToEpg", "tnDdEpgToEpg", "unknown" }, new string[] {  "0-4294967295" });

        /// <summary>
        /// The rn template here must stay in step with MakeRn's format string, and OutputOnly fits
        /// a class whose properties all have only getters.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgProfile", "dbgProfile", "profile-{type}-name-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  "DbgAnyToEp", "DbgAnyToEpRslt", "DbgEpToAny", "DbgEpToAnyRslt", "DbgEpToEp", "DbgEpToEpRslt", "DbgEpToEpg", "DbgEpToEpgRslt", "DbgEpToIp", "DbgEpToIpRslt", "DbgEpgToEp", "DbgEpgToEpRslt", "DbgEpgToEpg", "DbgEpgToEpgRslt", "DbgEpgToIp", "DbgEpgToIpRslt", "DbgExpertRslt", "DbgFiveTupleRslt", "DbgIpToEp", "DbgIpToEpRslt", "DbgIpToEpg", "DbgIpToEpgRslt", "FaultCounts", "HealthInst"  }, new string[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"  },  new AciPropertyMeta[] {  DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SkipMeta, StatusMeta, TypeMeta  });

    }
}
