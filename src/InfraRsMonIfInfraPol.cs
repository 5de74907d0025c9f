/*
 * Represents one relation object in XML form as the element infraRsMonIfInfraPol, carrying
 * read-only string attributes, a writable target name and a 16-bit uid. Parsing in LoadFromXml
 * copies attributes into the fields, diverts unknown or failing ones into xtraProperty, and
 * recurses into child elements built by ClassFactory. Writing in WriteXml reverses this. In Dirty
 * mode, bits in dirtyMask0 decide which of the writable attributes are sent, and MarkDirty or the
 * name setter set those bits.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class InfraRsMonIfInfraPol : ManagedObject {
        public InfraRsMonIfInfraPol() : base() {}
        /// <summary>
        /// The parent link is set before pMo registers this object among its children, so the two
        /// stay consistent; a null pMo throws.
        /// </summary>
        public InfraRsMonIfInfraPol(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns 31, so every bit that WriteXml tests is set: 1 dn, 2 rn, 4 status, 8 extras, 16
        /// name.
        /// </summary>
        public override void MarkDirty () {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// This class lists two privileges, the same two that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l1", "admin"};
        /// <summary>
        /// The only named bit; the bits for dn, rn, status and the extras appear in WriteXml as the
        /// literals 1, 2, 4 and 8.
        /// </summary>
        private const uint FLD_MASK0_TNMONINFRAPOLNAME = 16u;
        private const uint FLD_MASK0 = 31u;
        /// <summary>
        /// Set only by LoadFromXml and exposed just to subclasses and the assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string ForceResolve {
            get {
                return this.forceResolve;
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
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        public string RType {
            get {
                return this.rType;
            }
        }
        public string State {
            get {
                return this.state;
            }
        }
        public string StateQual {
            get {
                return this.stateQual;
            }
        }
        public string TCl {
            get {
                return this.tCl;
            }
        }
        public string TContextDn {
            get {
                return this.tContextDn;
            }
        }
        public string TDn {
            get {
                return this.tDn;
            }
        }
        public string TRn {
            get {
                return this.tRn;
            }
        }
        public string TType {
            get {
                return this.tType;
            }
        }
        /// <summary>
        /// Up to 64 characters from letters, digits and '-', '.', ':', '_'; the attribute accepts
        /// null and the empty string.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnMonInfraPolName {
            get {
                return this.tnMonInfraPolName;
            }
            // Validation runs first, so a bad value throws before the mask or the field change. A
            // valid value ORs in bit 16 without clearing other bits.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "TnMonInfraPolName"});
                dirtyMask0 |= FLD_MASK0_TNMONINFRAPOLNAME;
                this.tnMonInfraPolName = value;
            }
        }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16 on load; a value it rejects leaves this at its previous
        /// value, 0 for a new object.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        /// <summary>
        /// Appends mo to the child list without calling SetParentManagedObject on it, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRsMonIfInfraPol", option);
        }
        /// <summary>
        /// In Dirty mode an unchanged object writes nothing, and a changed one writes only the
        /// flagged attributes. All adds every read-only attribute. Any other option writes the
        /// writable ones unconditionally.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)) {
                // An empty rn is rebuilt from a non-empty dn by dropping everything up to the last
                // '/' that is not inside square brackets. For example, "p/q[r/s]" becomes
                // "q[r/s]", because the '/' inside the brackets is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("state", this.state);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if ((option == WriteXmlOption.All )) {
                w.WriteAttributeString("tType", this.tType);
            }
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TNMONINFRAPOLNAME) != 0)) {
                w.WriteAttributeString("tnMonInfraPolName", this.tnMonInfraPolName);
            }
            // Skipped when a raw "Uid" was kept from a failed parse, since the extras loop below
            // writes it instead.
            if ((option == WriteXmlOption.All ) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Keys are turned back into attribute names with Utils.FirstCharLower. All extras
            // share bit 8, so they are sent together or not at all in Dirty mode.
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)) {
                foreach(string key in xtraProperty.Keys)
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
            // Writes the children inside this element before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The fields are set directly here, so loaded values skip the name setter's check and do
        /// not mark anything dirty.
        /// </summary>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
            // Must be captured while the reader is still on the element, because IsEmptyElement is
            // false once it moves onto an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // If a case throws, for example XmlConvert.ToUInt16 on a uid that is not a number or
            // exceeds 65535, the catch stores the raw value in xtraProperty so it is kept and
            // written back.
            while(r.MoveToNextAttribute())
                try{switch(r.Name)
                {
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
                    // Derives rn from dn only when dn has already been read, so this depends on dn
                    // appearing before rn among the attributes.
                    case "rn":
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "tnMonInfraPolName":
                    tnMonInfraPolName = r.Value;
                    break;
                    case "uid":
                    uid = XmlConvert.ToUInt16(r.Value);
                    break;
                    // Unlisted attributes are kept under Utils.FirstCharUpper of their names and
                    // written back as extras.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                } } catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            // A self-closing element has nothing more to read, and continuing would run into the
            // parent's nodes.
            if(empty)
            return;
            // Text and other non-element nodes are skipped. Each child element is created by
            // ClassFactory, added, and loaded recursively with the same handle. Reaching this
            // element's end tag ends the method with the reader left there.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the constant "None" regardless of dn or other fields.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Property entries record name, XML name, type and access kind; the string-like references
        /// carry the bounds 0 and 256, or 0 and 512 for tRn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"default-target","defaultValue","mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The status entry is read-write and allows up to three of created, modified and deleted
        /// separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"defaultValue","monInfraPol", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn","tContextDn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn","tRn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {"all","defaultValue","mo", "name"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TnMonInfraPolNameMeta = new AciPropertyMeta("TnMonInfraPolName","tnMonInfraPolName",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Combines the class names, three related class names, the two privileges and the
        /// seventeen property entries, none of them for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsMonIfInfraPol", "infraRsMonIfInfraPol", "rsmonIfInfraPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnMonInfraPolNameMeta,UidMeta});
        /// <summary>
        /// Only LoadFromXml assigns these fields, except tnMonInfraPolName, which its setter can
        /// also change.
        /// </summary>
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
        private string tnMonInfraPolName;
        private ushort uid;
    }

}
