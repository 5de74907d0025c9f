/*
 * Holds one fabricRsMonInstFabricPol object as attribute fields and converts it to and from XML.
 * LoadFromXml copies attributes into fields, puts unknown or unparsable ones into xtraProperty,
 * then creates each child element through ClassFactory and loads it recursively. WriteXml writes
 * the same fields back out, followed by xtraProperty and the children. TnMonFabricPolName is the
 * only property with a setter; it validates the value and sets a bit in dirtyMask0, and WriteXml
 * with WriteXmlOption.Dirty uses those bits to emit only flagged attributes. The static
 * AciPropertyMeta fields and Meta describe each property.
 */
namespace Calranex.Aci { 
    using System; 
    using System.Collections.Generic; 
    using System.ComponentModel.DataAnnotations; 
    using System.Text.RegularExpressions; 
    using System.Xml; 
  using System.Linq; 

    /// <summary>
    /// Properties without setters change only when LoadFromXml assigns their fields; no code in
    /// this class writes them otherwise.
    /// </summary>
    public class FabricRsMonInstFabricPol : ManagedObject {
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
        private string tnMonFabricPolName;
        /// <summary>
        /// Held as ushort, so LoadFromXml accepts only 0 to 65535 here; any other text ends up in
        /// xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit 16 of dirtyMask0 flags tnMonFabricPolName. The other bits WriteXml tests are 1 for
        /// dn, 2 for rn, 4 for status and 8 for xtraProperty.
        /// </summary>
        private const uint FLD_MASK0_TNMONFABRICPOLNAME = 16u;
        /// <summary>
        /// All five flag bits together, 1+2+4+8+16 = 31, which MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

        /// <summary>
        /// Same two privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege= new string[] { "admin", "fabric-equipment" };
        protected internal string ChildAction { get { return this.childAction; } }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public string ForceResolve { get { return this.forceResolve; } }

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public string LcOwn { get { return this.lcOwn; } }

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public string ModTs { get { return this.modTs; } }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public string MonPolDn { get { return this.monPolDn; } }

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public string RType { get { return this.rType; } }

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public string State { get { return this.state; } }

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public string StateQual { get { return this.stateQual; } }

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// One of only two ReadWrite metas. Its pattern allows up to three of created, modified and
        /// deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public string TCl { get { return this.tCl; } }

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "monFabricPol", "unspecified" }, new string[] { "0-4294967295" });
        public string TContextDn { get { return this.tContextDn; } }

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public string TDn { get { return this.tDn; } }

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public string TRn { get { return this.tRn; } }

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] { }, new string[] { "0-4294967295" });
        public string TType { get { return this.tType; } }

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// A value of at most 64 letters, digits, '-', '.', ':' or '_' passes. "pol-1" is accepted,
        /// "pol 1" fails on the space, and a 65-character name fails on length.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnMonFabricPolName { 
            get {
                return this.tnMonFabricPolName;
            }
            set { 
                // Null is validated as an empty string, which the {0,64} pattern accepts, but null
                // itself is stored. Validator.ValidateProperty throws ValidationException on a
                // mismatch before the field or dirty bit changes, so a rejected value leaves the
                // object as it was.
                Validator.ValidateProperty((value == null) ? "" : value, new ValidationContext(this, null, null) { MemberName = "TnMonFabricPolName" });
                this.tnMonFabricPolName = value;
                // Flags only this attribute for a Dirty write. LoadFromXml assigns the field
                // directly and leaves this bit clear.
                dirtyMask0 |= FLD_MASK0_TNMONFABRICPOLNAME;
                
            }
        }

        public static readonly AciPropertyMeta TnMonFabricPolNameMeta = new AciPropertyMeta("TnMonFabricPolName", "tnMonFabricPolName", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public ushort Uid { get { return this.uid; } }

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// Its property list holds all seventeen AciPropertyMeta fields declared above, in
        /// declaration order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsMonInstFabricPol", "fabricRsMonInstFabricPol", "rsmonInstFabricPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-equipment"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnMonFabricPolNameMeta, UidMeta });

        private static Dictionary<string, int> childIndex;

        /// <summary>
        /// Assigns the mask instead of OR-ing into it. Within this class it is the only place bits
        /// 1, 2, 4 and 8 get set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public FabricRsMonInstFabricPol() {
        }

          
        /// <summary>
        /// Sets the parent link first, then registers with pMo. pMo must not be null, because
        /// AddManagedObject is called on it.
        /// </summary>
        public FabricRsMonInstFabricPol(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        

        /// <summary>
        /// Appends to child without setting a parent and without checking for duplicates, unlike
        /// the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
      
        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fabricRsMonInstFabricPol",option);
        }
        

        /// <summary>
        /// Under Dirty, nothing is written when IsDirty reports false. Read-only attributes appear
        /// only under All. dn, rn, status, tnMonFabricPolName and xtraProperty appear under any
        /// option except Dirty, and under Dirty only when their bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0&1) != 0) {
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0&2) != 0) {
                // Slashes inside square brackets do not count, because the balancing group d must
                // be empty at the matched '/'. For "x/y-[a/b]" the greedy match backs off from the
                // bracketed slash and leaves "y-[a/b]". A dn with no '/' does not match and is
                // written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0&4) != 0) {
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_TNMONFABRICPOLNAME) != 0) {
                w.WriteAttributeString("tnMonFabricPolName", tnMonFabricPolName);
            }
            // A uid that failed to parse on load sits in xtraProperty under "Uid" and is written
            // by the loop below. Skipping it here avoids a second uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Keys go through FirstCharLower, the counterpart of the FirstCharUpper that
            // LoadFromXml applies when storing them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0&8) != 0) {
                foreach (string name in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(name), xtraProperty[name]);
                }
            }
            // Children are written inside this element, with the same option, before the end tag.
            childWriteXml(w,option);
            w.WriteEndElement();
                
        }
     
   
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to attributes, since IsEmptyElement is false once the reader is
            // on an attribute. A self-closing element then skips the child loop.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Values go straight into fields, bypassing the setter's validation and setting no
            // dirty bits.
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
                        // Derives rn from dn only if dn is already set. The fallback therefore
                        // works only when the dn attribute comes before rn, or dn was set earlier.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                    case "tContextDn":
                        this.tContextDn = r.Value;
                        break;

                    case "tDn":
                        this.tDn = r.Value;
                        break;

                    case "tRn":
                        this.tRn = r.Value;
                        break;

                    case "tType":
                        this.tType = r.Value;
                        break;

                    case "tnMonFabricPolName":
                        this.tnMonFabricPolName = r.Value;
                        break;

                    case "uid":
                        // XmlConvert.ToUInt16 throws on text such as "abc" or on "70000", which
                        // exceeds 65535. The catch below then keeps the raw text.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept so they survive a round trip.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    // Any exception in the switch, such as a bad uid, stores the raw text under
                    // the same capitalized key the default case uses, and loading continues with
                    // the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Stops at the first EndElement seen at this level. This relies on each child's
            // LoadFromXml consuming through its own end tag, as this one does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name chooses the child's type. The child is added to child before it
                // loads, and it receives the same handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo); 
                mo.LoadFromXml(r, Acihandle);
            }
        }

       
        public string MakePDn(){
            // String.Format with no arguments returns the format text unchanged, so this always
            // yields "None"; nothing is derived from dn or the parent.
            return String.Format("None");
        }

    }
}
