/*
 * Holds one relation object whose target is named by tDn, and moves it between objects and XML.
 * FexId and TDn are the settable fields: FexId validates its value and both set their own bit in
 * dirtyMask0, while MarkDirty sets every bit. LoadFromXml fills fields from attributes, keeps
 * unknown or unparsable ones in xtraProperty and builds nested children through ClassFactory.
 * WriteXml writes everything under All, or under Dirty only the attributes whose bits are set.
 * MakeRn derives the relative name from tDn, in line with the naming pattern in the static
 * metadata.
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
    /// Connection specific Parameters of the FEX.
    /// </summary>
    public class InfraRsConnFexS: ManagedObject {
        /// <summary>
        /// These fields are filled by LoadFromXml; only fexId and tDn also have setters. A field
        /// stays null when its attribute is absent.
        /// </summary>
        private string childAction;
        private string fexId;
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
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fit. A failed parse leaves it
        /// unchanged and puts the raw text in xtraProperty.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// FexId's bit. WriteXml reads bits 1, 2, 4 and 8 for dn, rn, status and the xtraProperty
        /// attributes.
        /// </summary>
        private const uint FLD_MASK0_FEXID = 16u;
        /// <summary>
        /// TDn's bit, set by its setter and by the constructor that takes a tDn.
        /// </summary>
        private const uint FLD_MASK0_TDN = 32u;
        /// <summary>
        /// Union of all six bits, 1+2+4+8+16+32 = 63, which MarkDirty stores.
        /// </summary>
        private const uint FLD_MASK0 = 63u;

        public InfraRsConnFexS() {
        }

        /// <summary>
        /// pMo must not be null, because pMo.AddManagedObject dereferences it.
        /// </summary>
        public InfraRsConnFexS(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject (this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public InfraRsConnFexS(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject (this);
            // A null tDn is stored as given, and MakeRn would then give "rsconnFexS-[]", since
            // string.Format writes null as empty text.
            this.TDn = tDn;
        }

        /// <summary>
        /// Assigns the whole mask, so the next Dirty write sends every gated attribute, fexId and
        /// tDn included.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        #region Properties

        protected internal string ChildAction {
            get {
               return childAction;
            }
        }

        /// <summary>
        /// The FEX ID
        /// </summary>
        [RegularExpression(@"^(10[1-9]|1[1-5][0-9]|16[0-4]|defaultValue)$")]
        public string FexId {
            // Accepted values by the pattern: 101-109 through 10[1-9], 110-159 through
            // 1[1-5][0-9], 160-164 through 16[0-4], or the word defaultValue. "100" and "165"
            // fail.
            get {
                return fexId;
            }
            set {
                // Throws ValidationException on a mismatch before the bit or field change, so a
                // rejected value changes nothing. Null and the empty string pass the
                // RegularExpression check.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "FexId"});
                dirtyMask0 |= FLD_MASK0_FEXID;
                fexId = value;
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

        /// <summary>
        /// A target relation to an object of class 'infraConnFexS'. 
        /// </summary>
        public string TDn {
            get {
                return tDn;
            }
            // The setter stores any string, null included, and marks bit 32. The value also feeds
            // MakeRn, so changing it changes the rn this object would form.
            set {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public string TType {
            get {
               return tType;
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
        /// The cast to AciBase fails at runtime for a ManagedObject that is not an AciBase, and no
        /// parent is set on the child.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates with the element name infraRsConnFexS.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "infraRsConnFexS", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under Dirty, when IsDirty reports false, the whole element, children included, is
            // left out.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            // fexId, a writable attribute, follows the mask just as dn does. The read-only
            // attributes below appear only under All.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FEXID) != 0)
                w.WriteAttributeString("fexId", fexId);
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
            // An empty rn is rebuilt from dn by cutting up to the last '/' at bracket depth zero.
            // Example: dn "a/rsconnFexS-[b/c]" gives "rsconnFexS-[b/c]", keeping the slash inside
            // the brackets.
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
            // Under Dirty this is written only when bit 32 was set by the setter, the two-argument
            // constructor or MarkDirty.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
                w.WriteAttributeString("tDn", tDn);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // Skipped when xtraProperty holds a Uid entry, so that a raw uid kept there after a
            // failed parse is not written twice.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Check if there is a need to write only the dirty properties
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
                foreach(string xtraPropAttr in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(xtraPropAttr), xtraProperty[xtraPropAttr]);
            // Children follow every attribute, because XmlWriter accepts attributes only before
            // element content.
            childWriteXml(w, option);
            w.WriteEndElement();
            return;
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Read before moving to attributes, since IsEmptyElement reads false on an attribute
            // node.
            bool skipRead = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    // Values are copied raw. fexId is not checked against its pattern, and loading
                    // sets no dirty bits.
                    switch(r.Name) {
                      case "childAction":
                        childAction = r.Value;
                        break;
                      case "dn":
                        dn = r.Value;
                        break;
                      case "fexId":
                        fexId = r.Value;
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
                        // dn is available here only if the dn attribute came earlier; otherwise an
                        // empty rn stays empty.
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
                      case "tDn":
                        tDn = r.Value;
                        break;
                      case "tType":
                        tType = r.Value;
                        break;
                      case "uid":
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                      default:
                        // Unknown names are kept with the first character raised. A duplicate key
                        // throws in Add, and the catch then overwrites the entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch(Exception ex) {
                    // Any exception from a case, such as a uid that is not a number, stores the
                    // raw text under that name, and the exception is dropped.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content to read, and reading on would take nodes that
            // follow it.
            if(skipRead) 
                return;
            // Ends at this element's own end tag, because each child's LoadFromXml reads through
            // its own content; non-element nodes are skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement)
                    break;
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory chooses the child's type from the element name, and the child loads
                // with the same handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region Rn/Dn formation methods
        /// <summary>
        /// Builds the rn from tDn inside square brackets, matching the Meta pattern
        /// rsconnFexS-{[TDn]}. For example tDn "x/y" gives "rsconnFexS-[x/y]"; the brackets are
        /// what let the rn regex keep that slash.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsconnFexS-[{0}]", tDn);
        }

        /// <summary>
        /// Returns the literal "None" regardless of the object's fields.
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
            "access-connectivity-l2", 
            "access-equipment", 
            "admin", 
        };

        /// Property's metadata
        /// Name = Dn
        /// AciName = dn
        /// Type = string, min = 0, max = 256
        /// Units =0-4294967295
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = FexId
        /// AciName = fexId
        /// The FEX ID
        /// Type = string, min = N/A, max = N/A
        /// Units =101-164
        public static readonly AciPropertyMeta FexIdMeta = new AciPropertyMeta("FexId", "fexId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", }, new[] {"101-164"});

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
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraConnFexS", "unspecified", }, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = TDn
        /// AciName = tDn
        /// Type = string, min = 0, max = 256
        /// Units =0-4294967295
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = TType
        /// AciName = tType
        /// Type = string, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name", }, new[] {"0-4294967295"});

        /// Property's metadata
        /// Name = Uid
        /// AciName = uid
        /// Type = ushort, min = N/A, max = N/A
        /// Units =0-4294967295
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// The rn pattern takes TDn in brackets, and TDnMeta marks tDn as the naming property. The
        /// property list also covers dn, rn and status, which are not fields of this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsConnFexS", "infraRsConnFexS", "rsconnFexS-{[TDn]}", 
            _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
            new string[] {"FaultCounts", "FaultInst", "HealthInst", }, 
            new string[] {"access-connectivity-l2","access-equipment","admin"},
            new AciPropertyMeta[] {DnMeta, FexIdMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
    }
}
