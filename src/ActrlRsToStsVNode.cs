using System;
using System.Linq;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
    /// <summary>
    /// Relation object that points at a target by its tDn; tDn is the only field a caller can set,
    /// so it is the only one that reaches the dirty mask through a setter.
    /// </summary>
    public class ActrlRsToStsVNode : ManagedObject {
        // Access privilege, string 
        public static string[] AccessPrivilege = {"admin","tenant-security"};
            // Declare fields to be backing for user-modifiable properties, class and package name as value.
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;
        private ushort uid;

        // Dirty Masks for fields in mit.
        private const UInt32 FLD_MASK0_TDN = 0x10;
        /// <summary>
        /// Covers bits 0x1 to 0x10: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties, 0x10 tDn, as
        /// tested in WriteXml. A new dirty bit must be added here too or MarkDirty will not set it.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x1f;

        public ActrlRsToStsVNode() {            
        }

        /// <summary>
        /// The constructor to create an object in the cobra datastructure
        /// It also sets the parent managed object to the mo passed on to it.
        /// </summary>
        /// <param name="pMo">The parent managed object</param>
        public ActrlRsToStsVNode(ManagedObject pMo) {
            // The parent is set before this object is added to it, so the parent can already see
            // the link when it registers the child.
            SetParentManagedObject(pMo);
            // This is typically needed 
            // to be able to find parent and used MO's uniquely.
            pMo.AddManagedObject(this);
        }

        /// <sumarry>
        /// Mark the all the fields in the cobra data structure dirty.
        /// </summary>
        public override void MarkDirty() {
            // Replaces the mask rather than OR-ing into it, so every tracked field, 0x1f here, is
            // flagged and a Dirty write then emits dn, rn, status, extra properties and tDn.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction 
        /// action to be taken on the child objects, retain indicates to keep the child requiremnet, replace indicates
        /// if there is another request comming it should override the exisiting child config 
        /// </summary>
        protected internal string ChildAction { 
            get {
                return childAction; 
            }
        }

        /// <summary>
        /// forceResolve 
        /// Resolving Vrf MO for the target
        /// </summary>
        public string ForceResolve { 
            get {
                return forceResolve; 
            }
        }

        /// <summary>
        /// lcOwn 
        /// 
        /// </summary>
        public string LcOwn { 
            get {
                return lcOwn; 
            }
        }

        /// <summary>
        /// modTs 
        /// modified timestamp
        /// </summary>
        public string ModTs { 
            get {
                return modTs; 
            }
        }

        /// <summary>
        /// monPolDn 
        /// None Monitoring objects policies
        /// </summary>
        public string MonPolDn { 
            get {
                return monPolDn; 
            }
        }

        /// <summary>
        /// rType 
        /// represents the relation target type. This can be either an mo or a service  for example, service represents a class like fvAEPg while mo indicates that the target is a mo (managed object) 
        /// </summary>
        public string RType { 
            get {
                return rType; 
            }
        }

        /// <summary>
        /// state 
        /// if the target is formed, missing the state 
        /// </summary>
        public string State { 
            get {
                return state; 
            }
        }

        /// <summary>
        /// stateQual 
        /// state qualifier
        /// </summary>
        public string StateQual { 
            get {
                return stateQual; 
            }
        }

        /// <summary>
        /// tCl 
        /// 
        /// </summary>
        public string TCl { 
            get {
                return tCl; 
            }
        }

        /// <summary>
        /// tDn 
        /// 
        /// </summary>
        public string TDn { 
            get {
                return tDn; 
            }
            set { 
                tDn = value;
                // Sets bit 0x10 so a Dirty write includes tDn; assigning the backing field
                // directly, as LoadFromXml does, leaves the mask untouched.
                dirtyMask0 |= FLD_MASK0_TDN;
            }
        }

        /// <summary>
        /// tSKey 
        /// None registered name of the leaf node
        /// </summary>
        public string TSKey { 
            get {
                return tSKey; 
            }
        }
        /// <summary>
        /// tType 
        /// target type
        /// </summary>
        public string TType { 
            get {
                return tType; 
            }
        }

        /// <summary>
        /// uid 
        /// 
        /// </summary>
        public ushort Uid { 
            get {
                return uid; 
            }
        }

        /// <summary>
        /// Adds straight to the child list without setting a parent, unlike the constructor that
        /// takes a parent object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Method returns the XML that represents the MO.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "actrlRsToStsVNode", option);
        }

        /// <summary>
        /// With Dirty, an object whose IsDirty is false writes nothing, not even an empty element,
        /// so its children are skipped as well. Otherwise every attribute is written, and a
        /// read-only field goes out only in the full form.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // if option is to write only dirty and it is not dirty return from top
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // All the mo properties are written if option is not to write dirty field (Config data)
            // or if the option is to write dirty and it is dirty
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0x0) {
                // Written in Dirty mode only when bit 0x1 is set; nothing in this class sets that
                // bit except MarkDirty.
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("rType", rType);
            }
            // rn field , there is nothing dirty about this as it part of the dn for the mo 
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0x0) {
                // When rn is empty, the text after the last slash of dn is used. For example, a dn
                // of "a/b/rstoStsVNode" gives "rstoStsVNode"; a dn with no slash is written
                // unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("state", state);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            // status field is used for create / modify / delete  
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0x0) {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0x0) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("tSKey", tSKey);
            }
            if (option != WriteXmlOption.Dirty) {
                w.WriteAttributeString("tType", tType);
            }
            if (option != WriteXmlOption.Dirty && !xtraProperty.ContainsKey("Uid")) {
                // uid is a ushort and is always written, as "0" if it was never loaded.
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0x0) {
                // Extra attributes kept from an earlier read are sent back with the first letter
                // lowered again, which undoes the raising done in LoadFromXml.
                foreach (String attr in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(attr), xtraProperty[attr]);
                }
            }
            // Children are written inside this element, before it is closed, using the same
            // option, so each child applies its own dirty check.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes that are in the XML
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            /* read attributes */
            bool empty = r.IsEmptyElement /* test for <fvTenant /> */;
            // The handle is set before the attributes or children are read, and the same handle is
            // passed down to every child loaded below.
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
                case "forceResolve":
                     this.forceResolve = r.Value;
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
                case "rType":
                     this.rType = r.Value;
                     break;
                case "rn":
                     // This depends on attribute order: dn is used only if it came earlier in the
                     // element. If rn comes first, an empty rn stays empty.
                     this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                     this.tDn = r.Value;
                     break;
                case "tSKey":
                     this.tSKey = r.Value;
                     break;
                case "tType":
                     this.tType = r.Value;
                     break;
                case "uid":
                     // A value that is not a number, or is outside 0 to 65535, throws; the catch
                     // below then keeps the raw text as an extra property and leaves uid
                     // unchanged.
                     this.uid = XmlConvert.ToUInt16(r.Value);
                     break;
            default:
                 // Unknown attributes are kept under the name with its first letter raised.
                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                 break;
             }
            } catch (Exception) {
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // For a self-closing element there are no children or end tag to read, and reading on
            // would consume the parent's following nodes.
            if (empty) {
                return;
            }
            while (r.Read()) {
                /* check for end tag */
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Reaching an end tag here means this element is finished. A nested child
                    // consumes its own end tag through its own LoadFromXml call.
                    return;
                }

                /* skip anything other than start tag */
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it is loaded, so it stays in the list even
                // if loading it fails.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Method to Make rn for this class based on pattern.
        /// </summary>      
        public override string MakeRn() {

            // Fixed rn: only one object of this class can exist under a given parent.
            return "rstoStsVNode";
        }
        /// <summary>
        /// Method to Make parent Dn for this class based on pattern.
        /// </summary>      
        public string MakePDn() {

            return string.Format("None");
        }

        /// <summary>
        /// Each Meta field lists the name, XML attribute, type, access, the two values that are 0x0
        /// and 0x100 on string names, a pattern, the allowed constants and the ranges, in that
        /// order.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","stsVNode","unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-65535"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The range listed here is wider than a ushort can hold; parsing limits uid to 0 to 65535
        /// whatever this entry says.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Marked InputOutput, unlike ActrlRtAuxRule, which matches tDn being writable here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRsToStsVNode", "actrlRsToStsVNode", "rstoStsVNode", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin","tenant-security"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta, UidMeta});
    }
}
