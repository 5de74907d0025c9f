/*
 * Represents one fvRsCtxMcastTo object whose rn is built from its target tDn, read from XML
 * attributes and nested elements and written back out. Action and TDn are the settable fields,
 * each OR-ing its own bit into dirtyMask0. A later Dirty write then sends just those plus any dn,
 * rn, status or extra properties whose bits are set. LoadFromXml assigns fields directly and
 * recurses into a factory-made child per nested element. Static metas give each property's access
 * kind and allowed values.
 */
using System.Collections.Generic;
namespace Calranex.Aci 
{

    public class FvRsCtxMcastTo : ManagedObject 
    {
        /// <summary>
        /// Leaves every field null and uid at 0. Until TDn is set, MakeRn yields rsctxMcastTo-[]
        /// because string.Format renders null as empty.
        /// </summary>
        public FvRsCtxMcastTo() {
        }
        /// <summary>
        /// Attaches to pMo as the first constructor does. Action and tDn stay unset and carry no
        /// dirty bits.
        /// </summary>
        public FvRsCtxMcastTo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public FvRsCtxMcastTo(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Runs only after the object is attached to pMo. The setter performs no validation, so
            // any string, null included, is stored.
            this.TDn = tDn;
        }

        public override void MarkDirty() {
            // Assigns 63 (1+2+4+8+16+32), marking dn, rn, status, extra properties, action and tDn
            // all at once.
            dirtyMask0 = FvRsCtxMcastTo.FLD_MASK0;
        }

        /// <summary>
        /// Must match a whole value: defaultValue, deny or permit. Other spellings such as Permit
        /// or allow fail validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(defaultValue|deny|permit)$")]
        public string Action {
            get {
                return this.action;
            }
            set {
                // Validation runs before either write, so a rejected value leaves both the action
                // field and its bit as they were.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Action" });
                // ORs in bit 16 and leaves other bits alone, so assigning an unchanged value still
                // marks action dirty.
                dirtyMask0 |= FLD_MASK0_ACTION;
                this.action = value;
            }
        }

        /// <summary>
        /// Visible only inside the assembly and to subclasses, and written only under
        /// WriteXmlOption.All.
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

        /// <summary>
        /// TDn supplies the bracketed part of MakeRn. Setting it does not update the stored rn or
        /// dn, which WriteXml uses.
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
            set {
                // Sets bit 32 even when the value is unchanged.
                dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }

        public string TType {
            get {
                return this.tType;
            }
        }

        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Adds to the child list that LoadFromXml fills and childWriteXml writes out.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Passes the element name fvRsCtxMcastTo to the overload below.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsCtxMcastTo", option);
        }
        
        /// <summary>
        /// Writable fields (action, tDn) and the bit-tracked dn, rn, status and extras are written
        /// under any option except Dirty, and under Dirty only when their bits are set. The
        /// remaining fields appear only under WriteXmlOption.All.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Skip writing of tags that are not dirty when option is set to WriteXmlOption.Dirty
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // Nothing is written for a clean object, including its children, because
                // childWriteXml is never reached.
                return;
            }
    
            w.WriteStartElement(localName);
    
            // Under Dirty, action appears only after the Action setter or MarkDirty has set bit
            // 16.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ACTION) != 0)
            {
                w.WriteAttributeString("action", this.action);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0)
            {
                // An explicit rn wins; otherwise the text after the last slash outside brackets in
                // dn is used, not a value rebuilt from tDn.
                w.WriteAttributeString("rn", ((this.rn == null || this.rn == "") && (this.dn != null && this.dn != "") ? System.Text.RegularExpressions.Regex.Replace(this.dn ?? "", @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
    
            // tDn is writable here, so it appears under Dirty once bit 32 is set, for example
            // after the two-argument constructor.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
    
            // Skipped when an unparseable uid was kept as the extra property Uid; the
            // extra-property loop writes that raw text instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
    
            // One shared bit, 8, decides whether all extra properties are written or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
    
            // Must follow the attributes, since XmlWriter accepts no attribute after element
            // content.
            this.childWriteXml(w, option);
    
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement no longer reports the self-closing tag.
            bool skipRead = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Assignments bypass the setters, so loaded values skip the Action check and set no
            // dirty bits.
            while (r.MoveToNextAttribute())
            {
                // Any exception inside the switch is swallowed, and the raw value is stored under
                // the upper-cased name with the indexer, overwriting any earlier entry. The failed
                // field keeps its previous value.
                try
                {
                    // General Attributes
                    switch (r.Name) 
                    {
                        case "action":
                            this.action = r.Value;
                            break;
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
                            // Depends on attribute order: dn must already have been read for an
                            // empty rn to be derived from it.
                            this.rn = ((r.Value == null || r.Value == "") && (this.dn != null && this.dn != "") ? System.Text.RegularExpressions.Regex.Replace(this.dn ?? "", @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                            // Loading tDn leaves bit 32 clear, so a Dirty write of a freshly
                            // loaded object omits tDn until TDn is set or MarkDirty runs.
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            // Text outside 0 to 65535, such as 70000, throws here and is kept as
                            // the extra property instead.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        // Xtra Attributes
                        default:
                            // If Dictionary.Add finds the key already present, it throws, and the
                            // catch replaces the earlier value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (skipRead)
            {
                return;
            }

            // Child Nodes
            while (r.Read()) 
            {
                // Marks this element's end. Each child's LoadFromXml consumes its own subtree
                // before control returns here.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                
                // Ignore all other Node types
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                // Added to the list before loading, so a child whose load throws stays in the
                // list.
                AciBase childFvRsCtxMcastTo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childFvRsCtxMcastTo);
                childFvRsCtxMcastTo.LoadFromXml(r, Acihandle);
            }            
        }
        
        public override string MakeRn() {
            // Wraps the current tDn in brackets: tDn uni/tn-a/flt-f gives
            // rsctxMcastTo-[uni/tn-a/flt-f].
            return string.Format("rsctxMcastTo-[{0}]", this.tDn);
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// The second privilege differs from fvRsCtx's l2 variant; Meta below repeats the same two.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-connectivity-l3" };
        /// <summary>
        /// ActionMeta is ReadWrite, matching the validated Action setter, and lists the same three
        /// values as the regular expression.
        /// </summary>
        public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "deny", "permit" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists vzFilter where fvRsCtx's TClMeta lists fvCtx.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzFilter" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Naming access marks tDn as the property substituted into the rn format of Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The rn format rsctxMcastTo-{[TDn]} has the same shape MakeRn produces. The array holds
        /// all fifteen property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsCtxMcastTo", "fvRsCtxMcastTo", "rsctxMcastTo-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-connectivity-l3" }, new AciPropertyMeta[] { ActionMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });
        
        /// <summary>
        /// Backing fields; only action and tDn have setters, and every field is also assigned in
        /// LoadFromXml.
        /// </summary>
        private string action;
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
        private string tType;
        private ushort uid;

        /// <summary>
        /// Bit 16, directly after bits 1, 2, 4 and 8 used for dn, rn, status and extras.
        /// </summary>
        private const uint FLD_MASK0_ACTION = 16;

        /// <summary>
        /// Bit 32, the highest tracked bit in this class.
        /// </summary>
        private const uint FLD_MASK0_TDN = 32;

        /// <summary>
        /// Equals 63, covering all six bits; MarkDirty assigns it.
        /// </summary>
        private const uint FLD_MASK0 = 32 + 31;

        private static Dictionary<string, int> valueIndex;
    }
}
