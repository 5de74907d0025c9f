/*
 * Models one ipRsAddrToIpDef managed object: string attributes plus a ushort uid, read from and
 * written to XML, with tDn as the only property a caller can set. LoadFromXml fills the fields and
 * the xtraProperty bag from an element's attributes, then creates and loads each child element
 * through ClassFactory. WriteXml writes the attributes back and then the children. The dirtyMask0
 * bits, shared by MarkDirty, the TDn setter and WriteXml, decide which attributes a Dirty write
 * emits. MakeRn builds the relative name from tDn in the shape of the Meta naming pattern.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class IpRsAddrToIpDef : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Filled only from the uid attribute through XmlConvert.ToUInt16, so it holds 0 to 65535.
        /// A value outside that range never reaches this field and is kept as text by the catch in
        /// LoadFromXml.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Dirty bit for tDn, set by the TDn setter and tested by WriteXml in Dirty mode. The lower
        /// bits 1, 2, 4 and 8 gate dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x00000010u;
        /// <summary>
        /// All five dirty bits (1, 2, 4, 8 and 0x10) together, so after MarkDirty a Dirty write
        /// emits dn, rn, status, the extra properties and tDn.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000001fu;
        /// <summary>
        /// Each descriptor pairs a property name with its XML attribute name, its type and its
        /// access kind. TDn is the only Naming entry, Status the only ReadWrite entry, and the rest
        /// are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes yyyy-MM-ddTHH:mm:ss, with an optional three-digit fraction and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","l3extIpDef","unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102m, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Ties the class name, the XML element name and the naming pattern rsaddrToIpDef-{[TDn]}
        /// to the thirteen property descriptors above and the five privilege names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IpRsAddrToIpDef", "ipRsAddrToIpDef", "rsaddrToIpDef-{[TDn]}", _VersionMeta.Version102m, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"access-connectivity-l3","admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});

        #region class accessPrivileges
        /// <summary>
        /// Repeats the five privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };
        #endregion

        /// <summary>
        /// Sets no field, so the strings stay null, uid stays 0, and MakeRn gives rsaddrToIpDef-[]
        /// until TDn is set.
        /// </summary>
        public IpRsAddrToIpDef() {}

        /// <summary>
        /// Links both ways: pMo is recorded as parent first, then the object adds itself to pMo.
        /// tDn stays null here.
        /// </summary>
        public IpRsAddrToIpDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #region class Constructors
        /// <summary>
        /// The object adds itself to pMo before tDn is assigned, so pMo receives it while tDn is
        /// still null. tDn is assigned through the TDn setter, so it carries its dirty bit.
        /// </summary>
        public IpRsAddrToIpDef(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }
        #endregion
        /// <summary>
        /// Call this method to indicate creation, modification or deletion of a managed object
        /// </summary>
        public override void MarkDirty() {
            // Assigns the mask rather than OR-ing into it, so every bit in FLD_MASK0 ends up set
            // whatever was set before.
            dirtyMask0 = FLD_MASK0;
        }

        #region class Properties
        /// <summary>
        /// childAction has no setter, and in this class it is assigned only by LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TDn {
            get { return tDn; }
            // Setting the value, even to the value it already has, ORs in FLD_MASK0_TDN so that
            // the next Dirty write includes tDn. The setter does not change dn or rn.
            set {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }
        public string TType { get { return tType; } }
        public ushort Uid { get { return uid; } }
        #endregion

        /// <summary>
        /// Appends mo to the child list without calling SetParentManagedObject, unlike the
        /// constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        #region WriteXml/Read Xml methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's own element name, ipRsAddrToIpDef.
            WriteXml(w, "ipRsAddrToIpDef", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Read-only state (childAction, forceResolve, lcOwn, modTs, rType, state, stateQual,
            // tCl, tType, uid) is written only for All. dn, rn, status, tDn and the extra
            // properties are written for any option except Dirty, and in Dirty mode only when
            // their bit is set.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0U)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            // When rn is empty, it is taken from the part of dn after the last slash. For example,
            // a dn of "a/b/rsaddrToIpDef-[x]" gives "rsaddrToIpDef-[x]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0U)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0U)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0U)
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // uid is skipped when LoadFromXml stored it in xtraProperty, so it is not written
            // twice. For example, an incoming uid of 70000 fails ToUInt16, is stored under Uid,
            // and goes out through the loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Keys are written with a lowercase first letter, so a stored key Foo goes out as
            // attribute foo.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0U)
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop, because once the reader moves onto an
            // attribute, IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The handle is stored even when null and is passed on unchanged to every child.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        dn  = r.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // rn is derived only if the dn attribute came earlier in the same element;
                        // if rn comes first, the empty value is kept. The pattern tracks [ and ]
                        // with a balancing group and strips only up to a slash outside brackets,
                        // so a/b/rsaddrToIpDef-[c/d] gives rsaddrToIpDef-[c/d].
                        rn  = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value);
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tDn":
                        // Assigned to the field, not through TDn, so loading sets no dirty bit.
                        this.tDn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    case "uid":
                        // Text that is not an integer from 0 to 65535 throws here.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under a key with an uppercase first letter.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <x/> has no children and no end tag left to read.
            if (empty)
                return;
            while (r.Read()) {
                // Returns at the first end tag reached at this level; text and other non-element
                // nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                 // The element name selects the class. The child joins the list before it loads
                 // its own attributes and children with the same handle.
                 AciBase managedObject = ClassFactory.CreateObject(r.Name);
                 this.child.Add(managedObject);
                 managedObject.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region Making XmlRn

        public override string MakeRn() {
            // With a tDn of x the result is rsaddrToIpDef-[x]; a null tDn gives rsaddrToIpDef-[].
            return string.Format("rsaddrToIpDef-[{0}]", this.tDn);
        }

        public string MakePDn() {
            // Always returns the literal text None, whatever the fields hold.
            return string.Format("None");
        }
        #endregion
    }
}
