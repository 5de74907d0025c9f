/*
 * Holds one fvRsCtx object as string fields, fills them from an XML element's attributes and
 * nested elements, and writes them back as XML, with static metadata for each property and the
 * class. LoadFromXml assigns fields directly and builds a child object for every nested element,
 * recursing so each child consumes its own subtree. Only TnFvCtxName can be set from code; its
 * setter validates first and then sets a bit in the inherited dirtyMask0. A WriteXmlOption.Dirty
 * write emits only attributes whose bits are set, so a setter call or MarkDirty must come before
 * it.
 */
using System.Collections.Generic;

namespace Calranex.Aci 
{

    /// <summary>
    /// Getter-only fields change only through LoadFromXml. In WriteXml, dn uses bit 1, rn bit 2,
    /// status bit 4, all extra properties bit 8 and tnFvCtxName bit 16.
    /// </summary>
    public class FvRsCtx : ManagedObject 
    {
        /// <summary>
        /// Leaves every string field null and uid at 0 until LoadFromXml or the setter runs.
        /// </summary>
        public FvRsCtx() {
        }
        /// <summary>
        /// Links both ways: pMo becomes the parent, then this object is registered among pMo's
        /// children. A null pMo fails at the AddManagedObject call.
        /// </summary>
        public FvRsCtx(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask 31 (1+2+4+8+16) rather than OR-ing it in. A later Dirty write
        /// then emits dn, rn, status, every extra property and tnFvCtxName.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FvRsCtx.FLD_MASK0;
        }

        /// <summary>
        /// Reachable only inside the assembly and from subclasses. It is filled by LoadFromXml and
        /// written only under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// This getter and the getter-only ones below expose values that arrive only from XML. The
        /// meta further down lists defaultValue, false, no, true and yes for this one.
        /// </summary>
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
        /// Enforced by the setter, not by LoadFromXml: up to 64 letters, digits, hyphens, dots or
        /// underscores. The empty string also matches.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\._a-zA-Z0-9]{0,64}$")]
        public string TnFvCtxName {
            get {
                return this.tnFvCtxName;
            }
            set {
                // Runs before any state changes, so a rejected value leaves both the dirty bit and
                // the field untouched. A 65-character name or one containing a slash is rejected
                // here.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "TnFvCtxName" });
                // ORs in bit 16 without clearing the others, so assigning an unchanged value still
                // marks the field dirty.
                dirtyMask0 |= FLD_MASK0_TNFVCTXNAME;
                this.tnFvCtxName = value;
            }
        }

        /// <summary>
        /// Read with XmlConvert.ToUInt16, so only 0 to 65535 loads into this field. Other text ends
        /// up as an extra property (see LoadFromXml).
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and childWriteXml writes out.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Passes the element name fvRsCtx to the overload below, which lets a caller pick another
        /// name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsCtx", option);
        }
        
        /// <summary>
        /// Each attribute passes one of two gates. Getter-only fields need WriteXmlOption.All.
        /// Tracked fields are written under any option other than Dirty, and under Dirty only when
        /// their bit is set. So an option that is neither All nor Dirty writes just the tracked
        /// ones.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Skip writing of tags that are not dirty when option is set to WriteXmlOption.Dirty
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // Returning before WriteStartElement leaves no empty element behind. It also skips
                // childWriteXml, so dirty children of a clean object are not written.
                return;
            }
    
            w.WriteStartElement(localName);
    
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
                // An explicit rn wins. Otherwise a non-empty dn is used, with the longest prefix
                // ending in a slash outside square brackets removed. Group d grows at each [ and
                // shrinks at each ], and the conditional fails while any bracket is open. So
                // uni/tn-a/BD-b/rsctx gives rsctx, and a slash inside brackets is kept.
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
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", this.tRn);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNFVCTXNAME) != 0)
            {
                w.WriteAttributeString("tnFvCtxName", this.tnFvCtxName);
            }
    
            // Skipped when xtraProperty holds a Uid key, which LoadFromXml creates when the uid
            // text cannot be parsed. That raw text is then written by the extra-property loop
            // instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
    
            // All extra properties share bit 8, so a Dirty write emits either every one of them or
            // none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
    
            // Comes after the last attribute because XmlWriter accepts attributes only before an
            // element's content.
            this.childWriteXml(w, option);
    
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element node. After
            // MoveToNextAttribute it sits on an attribute, where IsEmptyElement no longer reflects
            // the self-closing tag.
            bool skipRead = r.IsEmptyElement;
            // The same handle is also passed to every child loaded below.
            SetHandle(Acihandle);
            // Fields are assigned directly, bypassing the setter. So loading neither validates
            // tnFvCtxName nor sets any dirty bit.
            while (r.MoveToNextAttribute())
            {
                // An exception from any case is swallowed, and the raw value is stored through the
                // indexer, which overwrites rather than throws. A known attribute that fails, such
                // as uid 70000, keeps its field unchanged and reappears as an extra property.
                try
                {
                    // General Attributes
                    switch (r.Name) 
                    {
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
                            // Falls back to dn only if the dn attribute came earlier in the
                            // element, because attributes are visited in document order. If dn has
                            // not been seen yet, an empty rn stays empty.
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
                        case "tnFvCtxName":
                            this.tnFvCtxName = r.Value;
                            break;
                        case "uid":
                            // Throws on text that is not a whole number from 0 to 65535, such as
                            // 70000 or -1. The catch then keeps the text as an extra property.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        // Xtra Attributes
                        default:
                            // Unknown attributes are keyed by whatever Utils.FirstCharUpper
                            // returns. Dictionary.Add throws when that key already exists, and the
                            // catch then overwrites the earlier entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }

            // A self-closing element has no children or end tag, so reading on would consume the
            // parent's following nodes.
            if (skipRead)
            {
                return;
            }

            // Child Nodes
            while (r.Read()) 
            {
                // This is this element's own end tag. Each child's LoadFromXml consumes its
                // subtree up to its own end tag before control returns here.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                
                // Ignore all other Node types
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                // The child joins the list before it loads, so it stays in the list even if its
                // load throws partway.
                AciBase childFvRsCtx = ClassFactory.CreateObject(r.Name);
                this.child.Add(childFvRsCtx);
                childFvRsCtx.LoadFromXml(r, Acihandle);
            }            
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Holds the same two privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-connectivity-l2" };
        /// <summary>
        /// Each property meta pairs the C# property name with the XML attribute name, a type, an
        /// access kind and constraint lists. In this class only StatusMeta and TnFvCtxNameMeta are
        /// ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes year-month-dayThour:minute:second, optionally followed by three
        /// fractional digits and a +hh:mm offset. The value list also names never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvCtx", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Carries 512 in the position where the other DN-like properties carry 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TnFvCtxNameMeta = new AciPropertyMeta("TnFvCtxName", "tnFvCtxName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\._a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The rn format is the fixed text rsctx, with no naming property substituted in. The array
        /// holds all seventeen property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsCtx", "fvRsCtx", "rsctx", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-connectivity-l2" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFvCtxNameMeta, UidMeta });
        
        /// <summary>
        /// Backing fields for the getters above. Only tnFvCtxName has a setter; the rest change
        /// only in LoadFromXml.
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
        private string tnFvCtxName;
        private ushort uid;

        /// <summary>
        /// Comes after bits 1, 2, 4 and 8, which WriteXml uses for dn, rn, status and extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_TNFVCTXNAME = 16;

        /// <summary>
        /// Equals 31, covering all five bits; MarkDirty assigns it.
        /// </summary>
        private const uint FLD_MASK0 = 16 + 15;

        private static Dictionary<string, int> valueIndex;
    }
}
