/*
 * Holds the attributes of one fvRsAEPgMonPol XML element as string fields plus a ushort uid, and
 * moves them between objects and XML. LoadFromXml fills the fields from the reader's attributes,
 * keeps unknown or unparseable ones in xtraProperty, then builds a child object through
 * ClassFactory for each nested element. WriteXml does the reverse, picking attributes by
 * WriteXmlOption and, in Dirty mode, by bits of dirtyMask0. The one writable property,
 * TnMonEPGPolName, validates its value and sets its own dirty bit, while MarkDirty sets every bit
 * at once.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Bits of dirtyMask0 used here: 0x1 dn, 0x2 rn, 0x4 status, 0x8 the extra attributes in
    /// xtraProperty, 0x10 tnMonEPGPolName; fields with no bit are written only under
    /// WriteXmlOption.All.
    /// </summary>
    public class FvRsAEPgMonPol : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnMonEPGPolName;
        /// <summary>
        /// Filled by XmlConvert.ToUInt16, so only 0 to 65535 lands here; other text leaves this
        /// unchanged and goes to xtraProperty under "Uid".
        /// </summary>
        private ushort uid;

        public FvRsAEPgMonPol() {
        }

        /// <summary>
        /// pMo must not be null, since AddManagedObject is called on it after it is recorded as the
        /// parent.
        /// </summary>
        public FvRsAEPgMonPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all five bits (0x1f), so a later Dirty write emits dn, rn, status, the extras and
        /// tnMonEPGPolName together.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        public string TContextDn { get { return tContextDn; } }

        public string TDn { get { return tDn; } }

        public string TRn { get { return tRn; } }

        public string TType { get { return tType; } }

        /// <summary>
        /// Zero to 64 characters from letters, digits and - . : _ are accepted; for example "pol-1"
        /// passes and "pol 1" fails on the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnMonEPGPolName {
            get {
                return tnMonEPGPolName;
            }
            set {
                // Validation runs first and throws on a mismatch, so a rejected value changes
                // neither the dirty bit nor the stored name.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnMonEPGPolName" });
                // Sets only bit 0x10, so a Dirty write after this setter leaves out dn, rn and
                // status unless their bits are already set.
                dirtyMask0 |= FvRsAEPgMonPol.FLD_MASK0_TNMONEPGPOLNAME;
                tnMonEPGPolName = value;
            }
        }

        public ushort Uid { get { return uid; } }

        /// <summary>
        /// Appends to the list that childWriteXml writes; no parent link is set in this method.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsAEPgMonPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object writes nothing in Dirty mode, not even its children, because this
            // return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Two rules follow: read-only fields are written only under All, while dn, rn, status,
            // tnMonEPGPolName and the extras are written for any option but Dirty, and under Dirty
            // only when their bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                // With rn empty and dn set, the pattern counts bracket depth with a balancing
                // group and cuts dn up to its last slash outside square brackets. Example:
                // uni/tn-a/ap-b/rsAEPgMonPol gives rsAEPgMonPol, and uni/tn-a/x-[p/q] gives
                // x-[p/q].
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FvRsAEPgMonPol.FLD_MASK0_TNMONEPGPOLNAME) != 0) {
                w.WriteAttributeString("tnMonEPGPolName", tnMonEPGPolName);
            }
            // Skipped when loading put a raw uid into xtraProperty as "Uid", because the loop
            // below writes that entry as "uid" and the attribute would appear twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                // Keys were stored with the first letter raised, so lowering it rebuilds the
                // attribute name, e.g. Uid back to uid.
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, because on an attribute node the reader no
            // longer reports the element's emptiness.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                        childAction = r.Value;
                        break;

                        case "dn":
                        dn = r.Value;
                        break;

                        case "forceResolve":
                        forceResolve = r.Value;
                        break;

                        case "lcOwn":
                        lcOwn = r.Value;
                        break;

                        case "modTs":
                        modTs = r.Value;
                        break;

                        case "monPolDn":
                        monPolDn = r.Value;
                        break;

                        case "rType":
                        rType = r.Value;
                        break;

                        case "rn":
                        // The dn-based value applies only if dn came earlier in the attribute
                        // list; otherwise rn stays empty and WriteXml derives it from dn later.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                        case "state":
                        state = r.Value;
                        break;

                        case "stateQual":
                        stateQual = r.Value;
                        break;

                        case "status":
                        status = r.Value;
                        break;

                        case "tCl":
                        tCl = r.Value;
                        break;

                        case "tContextDn":
                        tContextDn = r.Value;
                        break;

                        case "tDn":
                        tDn = r.Value;
                        break;

                        case "tRn":
                        tRn = r.Value;
                        break;

                        case "tType":
                        tType = r.Value;
                        break;

                        case "tnMonEPGPolName":
                        tnMonEPGPolName = r.Value;
                        break;

                        case "uid":
                        // Throws for text outside 0 to 65535 or not a whole number, e.g. "70000";
                        // the catch then keeps the raw text under "Uid".
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;

                        default:
                        // Attributes with no matching field are kept so they can be written back.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // The indexer assigns instead of adding, so the raw value is stored under the
                    // capitalised name, replacing any entry with that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) {
                return;
            }
            // The first end tag met is taken as this element's own, so each child's LoadFromXml
            // has to consume through its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child enters the list before it loads, and gets the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        const uint FLD_MASK0_TNMONEPGPOLNAME = 0x10;

        /// <summary>
        /// Union of the five dirty bits: 1+2+4+8+16 = 31 = 0x1f.
        /// </summary>
        const uint FLD_MASK0 = 0x1f;

        public static string[] AccessPrivilege = new string[] {
            "admin",
            "tenant-epg",
            "tenant-network-profile",
        };

        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name and type; only
        /// Status and TnMonEPGPolName are marked ReadWrite, and both are among the attributes
        /// WriteXml emits in Dirty mode.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "monEPGPol", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Same pattern as the RegularExpression attribute on TnMonEPGPolName, but without the ^
        /// and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnMonEPGPolNameMeta = new AciPropertyMeta("TnMonEPGPolName", "tnMonEPGPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Names the class and its element fvRsAEPgMonPol, lists FaultCounts, FaultInst and
        /// HealthInst and the three privileges, and holds all seventeen property metas in
        /// declaration order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsAEPgMonPol", "fvRsAEPgMonPol", "rsAEPgMonPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "FaultCounts", "FaultInst", "HealthInst" }, new string[]{ "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[]{ DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnMonEPGPolNameMeta, UidMeta });
    }
}
