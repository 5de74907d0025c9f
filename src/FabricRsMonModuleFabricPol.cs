/*
 * Holds one fabricRsMonModuleFabricPol object as attribute fields and reads and writes it as XML.
 * Reading copies each attribute into its field; unknown or unparsable ones go to xtraProperty, and
 * nested elements become children built by ClassFactory and loaded recursively. Writing emits the
 * fields, then xtraProperty, then the children, all inside one element. TnMonFabricPolName is the
 * only property with a setter: it validates its value and sets a bit in dirtyMask0. WriteXml under
 * WriteXmlOption.Dirty uses those bits to limit output to flagged attributes. The static meta
 * fields describe every property.
 */
namespace Calranex.Aci { 
    using System; 
    using System.Collections.Generic; 
    using System.ComponentModel.DataAnnotations; 
    using System.Text.RegularExpressions; 
    using System.Xml; 
  using System.Linq; 

    /// <summary>
    /// Fields behind getter-only properties are written only by LoadFromXml.
    /// </summary>
    public class FabricRsMonModuleFabricPol : ManagedObject {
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
        /// A ushort, so a loaded uid must lie in 0 to 65535; other text is kept in xtraProperty.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// dirtyMask0 bit for tnMonFabricPolName. WriteXml also tests 1 for dn, 2 for rn, 4 for
        /// status and 8 for xtraProperty.
        /// </summary>
        private const uint FLD_MASK0_TNMONFABRICPOLNAME = 16u;
        /// <summary>
        /// The sum of those five bits, 1+2+4+8+16 = 31.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

        /// <summary>
        /// Same privilege pair that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege= new string[] { "admin", "fabric-protocol-ops" };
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
        /// Along with TnMonFabricPolNameMeta, the only ReadWrite meta. The pattern permits up to
        /// three of created, modified and deleted separated by commas, for example
        /// "modified,deleted".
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
        /// Names of 0 to 64 characters drawn from letters, digits, '-', '.', ':' and '_' are
        /// accepted. "mod_pol.1" passes, while "mod/pol" fails on the slash.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnMonFabricPolName { 
            get {
                return this.tnMonFabricPolName;
            }
            set { 
                // Null is checked as "" and therefore passes, yet null is what gets stored. A
                // failing value makes Validator.ValidateProperty throw ValidationException, so
                // neither the field nor the dirty bit changes.
                Validator.ValidateProperty((value == null) ? "" : value, new ValidationContext(this, null, null) { MemberName = "TnMonFabricPolName" });
                this.tnMonFabricPolName = value;
                // Flags this attribute alone. Values read by LoadFromXml do not pass through here
                // and leave the bit clear.
                dirtyMask0 |= FLD_MASK0_TNMONFABRICPOLNAME;
                
            }
        }

        public static readonly AciPropertyMeta TnMonFabricPolNameMeta = new AciPropertyMeta("TnMonFabricPolName", "tnMonFabricPolName", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public ushort Uid { get { return this.uid; } }

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// The property array lists the seventeen AciPropertyMeta fields of this class in the order
        /// they are declared.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsMonModuleFabricPol", "fabricRsMonModuleFabricPol", "rsmonModuleFabricPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-protocol-ops"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnMonFabricPolNameMeta, UidMeta });

        private static Dictionary<string, int> childIndex;

        /// <summary>
        /// Replaces the whole mask so every tested bit is on. No other code in this class sets bits
        /// 1, 2, 4 or 8.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public FabricRsMonModuleFabricPol() {
        }

          
        /// <summary>
        /// Attaches to pMo as parent, then adds itself to pMo. A null pMo fails at
        /// AddManagedObject.
        /// </summary>
        public FabricRsMonModuleFabricPol(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        

        /// <summary>
        /// Adds to child only; the parent link and duplicate checks done elsewhere are not applied
        /// here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
      
        /// <summary>
        /// Delegates with the element name this class writes.
        /// </summary>
        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fabricRsMonModuleFabricPol",option);
        }
        

        /// <summary>
        /// Dirty output is empty when IsDirty is false. All writes every attribute. Any other
        /// option writes dn, rn, status, tnMonFabricPolName and xtraProperty, and Dirty writes each
        /// of these only when its bit is set.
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
            // Only when rn is null or empty and dn is not is rn derived; otherwise rn is written
            // as stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0&2) != 0) {
                // An empty rn falls back to dn's last segment. For example,
                // "uni/a/rsmonModuleFabricPol" gives "rsmonModuleFabricPol", because the match
                // drops through the last '/'.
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
            // When parsing uid failed on load, the raw value is already in xtraProperty as "Uid"
            // and is emitted by the loop below, so writing it here too would repeat the attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Key case is restored with FirstCharLower, mirroring the FirstCharUpper used when the
            // keys were stored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0&8) != 0) {
                foreach (string name in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(name), xtraProperty[name]);
                }
            }
            // Child elements go inside this one, before the end tag, using the same option.
            childWriteXml(w,option);
            w.WriteEndElement();
                
        }
     
   
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured while the reader is still on the element, since IsEmptyElement reads false
            // after moving onto an attribute. For a self-closing element the child loop is
            // skipped.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Assigns fields without the setter, so no validation runs and no dirty bits change.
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
                        // dn must already be set for the fallback to apply, which depends on dn
                        // appearing earlier in the element. Bracketed slashes are ignored: dn
                        // "p/q-[c/d]" yields "q-[c/d]".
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
                        // Text that is not a number, or that is above 65535, makes
                        // XmlConvert.ToUInt16 throw, and the catch below keeps the raw string.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are preserved for output.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    // Whatever a case throws, the raw text is stored under the capitalized
                    // attribute name, and the loop moves on to the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Ends at the first EndElement at this level. Each child's LoadFromXml is expected to
            // consume its own end tag, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Non-element nodes, such as whitespace or comments, are ignored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // ClassFactory maps the element name to the child's type. The child is added
                // before it loads and shares this object's handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo); 
                mo.LoadFromXml(r, Acihandle);
            }
        }

       
        public string MakePDn(){
            // With no format arguments the call returns its text unchanged, so the result is
            // always "None".
            return String.Format("None");
        }

    }
}
