/*
 * Holds one relation object that names an object of class cdpIfPol, and moves it between objects
 * and XML. LoadFromXml fills the private fields from the element's attributes. It keeps unknown or
 * unparsable attributes in xtraProperty and builds nested children through ClassFactory. WriteXml
 * writes the object back, either in full or, under WriteXmlOption.Dirty, only the attributes whose
 * bits are set in dirtyMask0. TnCdpIfPolName is the only settable field: it validates its value
 * and sets one bit, while MarkDirty sets every bit at once. Static metadata records each
 * attribute's access, limits and allowed values.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;
namespace Calranex.Aci {
    /// <summary>
    /// Creation and modification of host interface CDP configuration.
    /// 
    /// </summary>
    public class InfraRsCdpIfPol: ManagedObject {
        /// <summary>
        /// These fields are filled only by LoadFromXml, and apart from tnCdpIfPolName none has a
        /// setter. Each holds what the last loaded XML gave it, or null when that attribute was
        /// absent.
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
        private string tnCdpIfPolName;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fit. A value that is out of range or
        /// not numeric throws, and the raw text goes to xtraProperty while uid keeps its old value.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits of dirtyMask0 as WriteXml reads them: 1 gates dn, 2 rn, 4 status, 8 the
        /// xtraProperty attributes and 16 tnCdpIfPolName.
        /// </summary>
        private const uint FLD_MASK0_TNCDPIFPOLNAME = 16u;
        /// <summary>
        /// Union of all five bits, 1+2+4+8+16 = 31, which MarkDirty stores.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

        /// <summary>
        /// Leaves every string field null, uid at 0 and no parent set; LoadFromXml or the setter
        /// fill it afterwards.
        /// </summary>
        public InfraRsCdpIfPol() {
        }

        /// <summary>
        /// pMo must not be null, because pMo.AddManagedObject dereferences it. The parent link and
        /// the parent's child entry are made together here.
        /// </summary>
        public InfraRsCdpIfPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject (this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so afterwards every gated attribute counts as dirty.
        /// No code in this class clears the bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        #region Properties

        /// <summary>
        /// Kept protected internal. WriteXml still emits it, but only under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
               return childAction;
            }
        }

        public string ForceResolve {
            get {
               return forceResolve;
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

        public string RType {
            get {
               return rType;
            }
        }

        public string State {
            get {
               return state;
            }
        }

        public string StateQual {
            get {
               return stateQual;
            }
        }

        public string TCl {
            get {
               return tCl;
            }
        }

        public string TContextDn {
            get {
               return tContextDn;
            }
        }

        public string TDn {
            get {
               return tDn;
            }
        }

        public string TRn {
            get {
               return tRn;
            }
        }

        public string TType {
            get {
               return tType;
            }
        }

        /// <summary>
        /// A target relation to an object of class 'cdpIfPol'. 
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnCdpIfPolName {
            // The value must match the RegularExpression attribute: up to 64 letters, digits, '-',
            // '.', ':' or '_'. For example "pol-1" passes and "pol 1" fails on the space.
            get {
                return tnCdpIfPolName;
            }
            set {
                // ValidateProperty throws ValidationException on a mismatch before the mask or the
                // field change, so a rejected value leaves both as they were. Null and the empty
                // string pass, as RegularExpressionAttribute accepts them.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "TnCdpIfPolName"});
                // Sets only bit 16, so a Dirty write sends tnCdpIfPolName but not dn, rn or status
                // unless their bits were set some other way.
                dirtyMask0 |= FLD_MASK0_TNCDPIFPOLNAME;
                tnCdpIfPolName = value;
            }
        }

        public ushort Uid {
            get {
               return uid;
            }
        }

        #endregion

        #region Framework
        /// <summary>
        /// The cast to AciBase fails at runtime for a ManagedObject that is not an AciBase. Unlike
        /// the constructor taking a parent, this sets no parent on the child.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates with the element name infraRsCdpIfPol; the overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "infraRsCdpIfPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under Dirty, when IsDirty reports false, neither this element nor its children are
            // written, because the return comes before childWriteXml.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Read-only attributes such as childAction are written only under All. The mask-gated
            // ones are written under any option except Dirty, and under Dirty only when their bit
            // is set.
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // In this class bit 1 is set only by MarkDirty, so a Dirty write after just the setter
            // leaves dn out.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            // An empty rn is rebuilt from dn by deleting everything up to the last '/' outside
            // square brackets; the balancing group d counts open brackets. Example: dn
            // "a/b/rscdpIfPol" gives "rscdpIfPol", and "a/x-[p/q]" gives "x-[p/q]" because the
            // inner slash sits at depth one.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", tRn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // Under Dirty this is written only after the setter or MarkDirty has set bit 16, so a
            // value that came only from LoadFromXml is not resent.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNCDPIFPOLNAME) != 0)
                w.WriteAttributeString("tnCdpIfPolName", tnCdpIfPolName);
            // Skipped when xtraProperty already holds a Uid entry, so that a raw value kept there
            // after a failed parse is not written a second time next to the default.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Check if there is a need to write only the dirty properties
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
                foreach(string xtraPropAttr in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(xtraPropAttr), xtraProperty[xtraPropAttr]);
            // Children come after every attribute, since XmlWriter accepts attributes only before
            // element content; the same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
            return;
        }

        /// <summary>
        /// Expects r to be on this element. Attributes are read first, then child elements up to
        /// the matching end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to the attributes, because IsEmptyElement reads false once
            // the reader sits on an attribute node.
            bool skipRead = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    // Known names go to their fields as raw strings with no validation. So the
                    // TnCdpIfPolName pattern is not checked here, and no dirty bit is set.
                    switch(r.Name) {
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
                        // Uses the same bracket-aware regex as WriteXml, but dn is available only
                        // if the dn attribute came earlier in the element; otherwise an empty rn
                        // stays empty.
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
                      case "tnCdpIfPolName":
                        tnCdpIfPolName = r.Value;
                        break;
                      case "uid":
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                      default:
                        // Unknown attributes are kept under their name with the first character
                        // raised. Add throws on a repeated key, and the catch turns that into an
                        // overwrite.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch(Exception ex) {
                    // Any exception from a case stores the raw text here instead, replacing an
                    // entry of the same name, and the exception itself is dropped. For example,
                    // uid "70000" overflows ushort and lands here.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content, and reading further would consume nodes that
            // belong after this element.
            if(skipRead) 
                return;
            // Stops at the first end element, which is this element's own, because each child's
            // LoadFromXml reads through its own content. Text and other node types are skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement)
                    break;
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory picks the object type from the element name. The child joins the
                // list before it loads and gets the same handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region Rn/Dn formation methods
        /// <summary>
        /// Returns the literal "None" whatever the object holds; string.Format with no placeholders
        /// yields just that text.
        /// </summary>
        public string MakePDn() {
            string pDn = string.Format("None");
            return pDn;

        }

        #endregion

        /// <summary>
        /// Same privileges as those given to the Meta entry below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { //Privileges to Access a Management Object.
            "access-connectivity-l1", 
            "admin", 
        };

        /// Property's metadata
        /// Name = Dn
        /// AciName = dn
        /// Type = string, min = 0, max = 256
        /// Units =0-4294967295
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = ForceResolve
        /// AciName = forceResolve
        /// Type = string, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes", }, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = LcOwn
        /// AciName = lcOwn
        /// Type = string, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = ModTs
        /// AciName = modTs
        /// Type = string, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = MonPolDn
        /// AciName = monPolDn
        /// Type = string, min = 0, max = 256
        /// Units =0-4294967295
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = RType
        /// AciName = rType
        /// Type = string, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service", }, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = Rn
        /// AciName = rn
        /// Type = string, min = 0, max = 256
        /// Units =0-4294967295
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = State
        /// AciName = state
        /// Type = string, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed", }, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = StateQual
        /// AciName = stateQual
        /// Type = string, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none", }, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = Status
        /// AciName = status
        /// Type = string, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = TCl
        /// AciName = tCl
        /// Type = string, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cdpIfPol", "defaultValue", "unspecified", }, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = TContextDn
        /// AciName = tContextDn
        /// Type = string, min = 0, max = 256
        /// Units =0-4294967295
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = TDn
        /// AciName = tDn
        /// Type = string, min = 0, max = 256
        /// Units =0-4294967295
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = TRn
        /// AciName = tRn
        /// Type = string, min = 0, max = 512
        /// Units =0-4294967295
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = TType
        /// AciName = tType
        /// Type = string, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name", }, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = TnCdpIfPolName
        /// AciName = tnCdpIfPolName
        /// Type = string, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta TnCdpIfPolNameMeta = new AciPropertyMeta("TnCdpIfPolName", "tnCdpIfPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = Uid
        /// AciName = uid
        /// Type = ushort, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// Ties the class to the XML name infraRsCdpIfPol and the fixed rn rscdpIfPol, which
        /// contains no naming property. Its property list also covers dn, rn and status, which are
        /// not fields of this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsCdpIfPol", "infraRsCdpIfPol", "rscdpIfPol", 
            _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
            new string[] {"FaultCounts", "FaultInst", "HealthInst", }, 
            new string[] {"access-connectivity-l1","admin"},
            new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnCdpIfPolNameMeta, UidMeta});
    }
}
