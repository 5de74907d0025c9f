/*
 * Defines a device ping object, named by a short name, whose other attributes are read-only state
 * loaded from a `vnsDevPing` XML element. `LoadFromXml` fills the fields from attributes, keeps
 * unknown or unparsable ones as extra properties, and builds nested children. `WriteXml` writes
 * them back, either all of them or, in dirty mode, only the flagged dn, rn, status, extras and
 * name. The `Name` setter is the only public setter; it validates its value and sets the name
 * dirty bit.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Calranex.Aci {
    public class VnsDevPing : ManagedObject {

        private string adminSt;
        private string childAction;
        private string freq;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operSt;
        private string pingStatus;
        private ushort uid;
        /// <summary>
        /// The bits 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties and 0x10 name make up the full
        /// mask 0x1f.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fU;
        private const uint FLD_MASK0_NAME = 0x10U;
        public static string[] AccessPrivilege = new String[] {
            "admin",
            "nw-svc-device"};

#region constructors
        public VnsDevPing() {}
        /// <summary>
        /// Registers the new object with `pMo`: it sets `pMo` as its parent and adds itself to
        /// `pMo`'s children.
        /// </summary>
        public VnsDevPing(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
#endregion
        /// <summary>
        /// Setting every bit makes a following dirty write emit all five writable attribute groups.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
#region Properties
        public string AdminSt {
            get {
                return adminSt;
            }
        }
        protected internal string ChildAction {
            get {
                 return childAction;
            }
        }
        public string Freq {
            get {
                return freq;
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
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        /// <summary>
        /// The pattern is anchored and allows 1–16 characters. Null and empty strings skip the
        /// regex check.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name {
            get {
                return name;
            }

            set { 
                // If validation throws, neither the dirty bit nor the field changes.
                Validator.ValidateProperty(value, 
                    new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }

        }
        public string OperSt {
            get {
                return operSt;
            }
        }
        public string PingStatus {
            get {
                return pingStatus;
            }
        }
        public ushort Uid {
            get {
                return uid;
            }
        }
#endregion

#region child Add
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
#endregion

#region Xml Serialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsDevPing", option);
        }

        /// <summary>
        /// In dirty mode an unchanged object writes nothing. Otherwise the read-only attributes
        /// appear only when `option` is the enum's zero value.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("freq", freq);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("pingStatus", pingStatus);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0) {
                // An empty `rn` is derived from `dn` by dropping everything up to the last '/'
                // outside square brackets: "uni/x/devPing-p1" gives "devPing-p1".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0) {
                w.WriteAttributeString("status", status);
            }
            // When `uid` failed to parse, its raw text is written by the extras loop instead, so
            // it is not written twice.
            if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0) {
                // Names stored with a capital first letter go back out with a lower-case one,
                // matching the attribute name that was read.
                foreach (var prop in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element, then its nested elements up to its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element. After `MoveToNextAttribute`
            // it would report false.
            var empty = r.IsEmptyElement;

            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "freq":
                            this.freq = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "pingStatus":
                            this.pingStatus = r.Value;
                            break;
                        case "rn":
                            // Derivation from `dn` only works when the `dn` attribute came before
                            // `rn` in the element.
                            this.rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // A non-number or a value above 65535 throws here and ends up in the
                            // extra properties.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Whatever failed, whether a parse or an `Add`, the raw text is kept under the
                    // capitalized name and replaces any entry already there.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // Returning here keeps a self-closing element from consuming the nodes that follow it.
            if (empty)
                return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                 // The child type comes from the element name, and the child reads its own subtree
                 // from the shared reader.
                 AciBase cc = ClassFactory.CreateObject(r.Name);
                child.Add(cc);
                cc.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // The name "p1" gives "devPing-p1", the same form as the metadata's "devPing-{name}".
            return string.Format(CultureInfo.InvariantCulture, "devPing-{0}", Name);
        }
        /// <summary>
        /// Returns the fixed text "None".
        /// </summary>
        public string MakePDn() {
            return string.Format(CultureInfo.InvariantCulture, "{0}", "None");
        }
#endregion

#region MetaData
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "start", "stop", "suspend", "unknown"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// `freq` is either "one-shot" or a duration made of a day count, hours, minutes and
        /// seconds, as in "0:00:05:00.000".
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",  new string[] {"one-shot"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The Naming access marks `name` as the only part of the rn template.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PingStatusMeta = new AciPropertyMeta("PingStatus", "pingStatus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The first array holds the child class names, among them a relation class, and the second
        /// the same privileges as `AccessPrivilege`.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsDevPing", "vnsDevPing", "devPing-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "HealthInst", "VnsRsDevPingToCDev"}, new string[] {"admin", "nw-svc-device"}, new AciPropertyMeta[]{AdminStMeta, DnMeta, FreqMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStMeta, PingStatusMeta, RnMeta, StatusMeta, UidMeta});
#endregion
    }
}
