/*
 * Represents one l3extInstP managed object: a named entry with writable settings (description,
 * match type, priority, target DSCP) and read-only state that is filled from XML. Setters check
 * each value against its RegularExpression attribute and then set a bit in dirtyMask0. LoadFromXml
 * copies an element's attributes straight into the fields and builds child objects recursively
 * through ClassFactory. WriteXml writes the element back, choosing attributes by the
 * WriteXmlOption and the dirty bits, then writes the children through childWriteXml. Loading sets
 * no dirty bits, so a Dirty write only reports changes made through setters or MarkDirty after
 * loading.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Keeps the class's own fields here and relies on ManagedObject for dn, rn, status,
    /// dirtyMask0, child, xtraProperty and the handle, which the methods below read and write
    /// directly.
    /// </summary>
    public class L3extInstP : ManagedObject
    {
        /// <summary>
        /// This and the other read-only string fields are set only by LoadFromXml and are written
        /// back only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        
        private string configIssues;
        
        private string configSt;
        
        private string descr;
        
        private string lcOwn;
        
        private string matchT;
        
        private string modTs;
        
        private string monPolDn;
        
        private string name;
        
        private string pcTag;
        
        private string prio;
        
        private string scope;
        
        private string targetDscp;
        
        private string triggerSt;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535; a value outside that range is
        /// kept as a string in xtraProperty instead.
        /// </summary>
        private ushort uid;
        
        private static Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Bits 1, 2, 4 and 8 of dirtyMask0 are tested in WriteXml for dn, rn, status and the extra
        /// properties, so this class's own bits start at 16.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16;
        
        private const uint FLD_MASK0_MATCHT = 32;
        
        private const uint FLD_MASK0_NAME = 64;
        
        private const uint FLD_MASK0_PRIO = 128;
        
        private const uint FLD_MASK0_TARGETDSCP = 256;
        
        /// <summary>
        /// 511 is 1+2+4+…+256, every bit from 1 through 256, so it covers all nine bits that
        /// WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 511;
        
        public L3extInstP()
        {
        }
        
        /// <summary>
        /// Links both ways: the new object records pMo as its parent and is appended to pMo's
        /// children, so the parent's childWriteXml later includes it.
        /// </summary>
        public L3extInstP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so after this call a Dirty write emits
        /// descr, dn, matchT, name, prio, rn, status, targetDscp and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public string ConfigIssues
        {
            get
            {
                return this.configIssues;
            }
        }
        
        public string ConfigSt
        {
            get
            {
                return this.configSt;
            }
        }
        
        /// <summary>
        /// The setter enforces this pattern at run time: up to 128 characters drawn from the listed
        /// punctuation, letters and digits.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                // Validation runs before the mask and field change, so a value that fails throws
                // ValidationException and leaves both the dirty bit and the old value untouched.
                Validator.ValidateProperty(value,new ValidationContext(this, null, null) {MemberName="Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        
        /// <summary>
        /// Only these five exact words pass validation; the setter rejects any other spelling or
        /// case.
        /// </summary>
        [RegularExpression("^(All|AtleastOne|AtmostOne|None|defaultValue)$")]
        public string MatchT
        {
            get
            {
                return this.matchT;
            }
            set
            {
                Validator.ValidateProperty(value,new ValidationContext(this, null, null) {MemberName="MatchT"});
                this.dirtyMask0 |= FLD_MASK0_MATCHT;
                this.matchT = value;
            }
        }
        
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        
        /// <summary>
        /// Name is the naming property; MakeRn builds the relative name from it. The pattern allows
        /// 1 to 64 letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // A name containing a space or '/' fails here, so it can never reach MakeRn
                // through this setter.
                Validator.ValidateProperty(value,new ValidationContext(this, null, null) {MemberName="Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        public string PcTag
        {
            get
            {
                return this.pcTag;
            }
        }
        
        /// <summary>
        /// The setter accepts only these five values.
        /// </summary>
        [RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio
        {
            get
            {
                return this.prio;
            }
            set
            {
                Validator.ValidateProperty(value,new ValidationContext(this, null, null) {MemberName="Prio"});
                this.dirtyMask0 |= FLD_MASK0_PRIO;
                this.prio = value;
            }
        }
        
        public string Scope
        {
            get
            {
                return this.scope;
            }
        }
        
        /// <summary>
        /// The setter accepts only these listed DSCP names and the two default words; numeric DSCP
        /// values do not match.
        /// </summary>
        [RegularExpression("^(AF11|AF12|AF13|AF21|AF22|AF23|AF31|AF32|AF33|AF41|AF42|AF43|CS0|CS1|CS2|CS3|CS4|CS5|CS6|CS7|EF|VA|defaultValue|unspecified)$")]
        public string TargetDscp
        {
            get
            {
                return this.targetDscp;
            }
            set
            {
                Validator.ValidateProperty(value,new ValidationContext(this, null, null) {MemberName="TargetDscp"});
                this.dirtyMask0 |= FLD_MASK0_TARGETDSCP;
                this.targetDscp = value;
            }
        }
        
        public string TriggerSt
        {
            get
            {
                return this.triggerSt;
            }
        }
        
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Appends to the child list without setting the child's parent, unlike the constructor
        /// that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes the element under the class's own XML name; the overload below lets a caller
            // supply a different element name.
            this.WriteXml(w, "l3extInstP", option);
        }
        
        /// <summary>
        /// WriteXmlOption.All writes every attribute. Dirty writes only the writable attributes
        /// whose bits are set. Any other option writes the writable attributes but none of the
        /// read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with nothing changed emits no element at all, not even an
            // empty one, so its children are skipped as well.
            if ((option == WriteXmlOption.Dirty))
            {
                if (!this.IsDirty())
                {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("configSt", this.configSt);
            }
            // Writable attributes follow one rule: they are written unless the option is Dirty and
            // their bit is clear.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0)))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 of the shared mask marks dn as changed.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_MATCHT) != 0)))
            {
                w.WriteAttributeString("matchT", this.matchT);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0)))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pcTag", this.pcTag);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PRIO) != 0)))
            {
                w.WriteAttributeString("prio", this.prio);
            }
            // Bit 2 marks rn as changed.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0)))
            {
                // With no stored rn, the rn is taken from dn by dropping everything up to the last
                // '/' that lies outside square brackets. For example, "uni/tn-a/out-b/instP-web"
                // gives "instP-web", and "uni/tn-a/x-[1/2]" gives "x-[1/2]" because the bracketed
                // '/' is not at depth zero.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("scope", this.scope);
            }
            // Bit 4 marks status as changed.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_TARGETDSCP) != 0)))
            {
                w.WriteAttributeString("targetDscp", this.targetDscp);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("triggerSt", this.triggerSt);
            }
            // When xtraProperty already holds a "Uid" key, such as a uid value that failed to
            // parse on load, the typed attribute is skipped so that the loop below supplies uid
            // and the attribute is not written twice.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            // Bit 8 covers every extra property as a group; the keys are stored with an upper-case
            // first letter and written back with a lower-case one.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0)))
            {
                foreach (string c in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(c), xtraProperty[c]);
                }
            }
            // Children are written inside this element, before it is closed, and each child
            // receives the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because XmlReader reports IsEmptyElement as
            // false while it is positioned on an attribute.
            bool empty_elt = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each attribute is copied straight into its field, bypassing the setters, so no
            // validation runs and no dirty bits are set.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }
                        case "configIssues":
                            {
                                this.configIssues = r.Value;
                                break;
                            }
                        case "configSt":
                            {
                                this.configSt = r.Value;
                                break;
                            }
                        case "descr":
                            {
                                this.descr = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "lcOwn":
                            {
                                this.lcOwn = r.Value;
                                break;
                            }
                        case "matchT":
                            {
                                this.matchT = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }
                        case "monPolDn":
                            {
                                this.monPolDn = r.Value;
                                break;
                            }
                        case "name":
                            {
                                this.name = r.Value;
                                break;
                            }
                        case "pcTag":
                            {
                                this.pcTag = r.Value;
                                break;
                            }
                        case "prio":
                            {
                                this.prio = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // An empty rn falls back to the dn-derived value, using the same
                                // rule as WriteXml. This works only if dn came earlier in the
                                // element's attribute order; otherwise dn is still unset and the
                                // empty value is kept.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "scope":
                            {
                                this.scope = r.Value;
                                break;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }
                        case "targetDscp":
                            {
                                this.targetDscp = r.Value;
                                break;
                            }
                        case "triggerSt":
                            {
                                this.triggerSt = r.Value;
                                break;
                            }
                        case "uid":
                            {
                                // A non-numeric value or one above 65535 throws here and is caught
                                // below, where the raw string is kept.
                                this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        default:
                            {
                                // Unknown attributes are kept under a key with an upper-case first
                                // letter. Add throws on a repeated key, and the catch then
                                // overwrites it, so the last value wins.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // Any failure in the switch stores the raw attribute text instead of losing
                    // it, using the same key form as the default case.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so reading stops after the attributes.
            if (empty_elt)
            {
                return;
            }
            // Reads this element's content until its end tag. Text, comments and whitespace are
            // skipped, and each child element becomes a new child object.
            while (r.Read())
            {
                dynamic v;
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                else if ((r.NodeType != XmlNodeType.Element))
                {
                    continue;
                }
                // The concrete type is chosen from the element name. The child is added to the
                // list before loading, and its LoadFromXml then consumes that child's attributes
                // and content with the same handle.
                v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                ((AciBase)(v)).LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Follows the "instP-{name}" pattern in Meta; for example, a name of "web" gives
        /// "instP-web". If name is null, the result is just "instP-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("instP-{0}",this.name);
        }
        
        /// <summary>
        /// Returns the literal text "None" and does not depend on any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        
        /// <summary>
        /// Holds the same two privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-ext-connectivity-l3"};
        
        /// <summary>
        /// Allows a comma-separated list of up to eleven issue names from the fixed set.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}", new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"All", "AtleastOne", "AtmostOne", "None", "defaultValue"}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
         
        /// <summary>
        /// This is the only property marked Naming, which matches its use in MakeRn and in the
        /// "instP-{name}" pattern of Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
         
        /// <summary>
        /// Unlike the other entries, its range string is "0-16777215".
        /// </summary>
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16777215"});
         
        /// <summary>
        /// Status is the only ReadWrite property here with no setter in this class; WriteXml writes
        /// it under dirty bit 4.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "not_triggerable", "triggerable"}, new string[] {"0-4294967295"});
         
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
         
        /// <summary>
        /// Ties the class name, the XML name and the rn pattern to the list of child class names,
        /// the access privileges and every property meta above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3extInstP", "l3extInstP", "instP-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "FvCtrctCtxDefCont", "FvOrchsInfo", "FvRInfoHolder", "FvRsCons", "FvRsConsIf", "FvRsCustQosPol", "FvRsProtBy", "FvRsProv", "FvRtARemoteHostToEpg", "FvRtDestEpg", "FvRtDevEpg", "FvRtEpg", "FvRtFuncToEpg", "FvRtMgmtEPg", "FvRtNtpProvToEpg", "FvRtProfileToEpg", "FvRtProv", "FvRtSecProvToEpg", "FvRtSrcToEpg", "FvRtSvcMgmtEpg", "FvRtTermToEPg", "FvRtVConnToEpgEp", "FvRtVConnToEpgSubnet", "FvRtVsrcToEpg", "FvSharedService", "HealthInst", "HealthNodeInst", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrBytesPart15min", "L2IngrBytesPart1d", "L2IngrBytesPart1h", "L2IngrBytesPart1mo", "L2IngrBytesPart1qtr", "L2IngrBytesPart1w", "L2IngrBytesPart1year", "L2IngrBytesPart5min", "L2IngrBytesPartHist15min", "L2IngrBytesPartHist1d", "L2IngrBytesPartHist1h", "L2IngrBytesPartHist1mo", "L2IngrBytesPartHist1qtr", "L2IngrBytesPartHist1w", "L2IngrBytesPartHist1year", "L2IngrBytesPartHist5min", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "L2IngrPktsPart15min", "L2IngrPktsPart1d", "L2IngrPktsPart1h", "L2IngrPktsPart1mo", "L2IngrPktsPart1qtr", "L2IngrPktsPart1w", "L2IngrPktsPart1year", "L2IngrPktsPart5min", "L2IngrPktsPartHist15min", "L2IngrPktsPartHist1d", "L2IngrPktsPartHist1h", "L2IngrPktsPartHist1mo", "L2IngrPktsPartHist1qtr", "L2IngrPktsPartHist1w", "L2IngrPktsPartHist1year", "L2IngrPktsPartHist5min", "L3extRsL3InstPToDomP", "L3extSubnet", "TagAliasDelInst", "TagAliasInst", "TagInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst", "VzConsCtrctLbl", "VzConsLbl", "VzConsSubjLbl", "VzProvCtrctLbl", "VzProvLbl", "VzProvSubjLbl"}, new string[] {"admin", "tenant-ext-connectivity-l3"},  new AciPropertyMeta[] {ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, MatchTMeta, ModTsMeta, MonPolDnMeta, NameMeta, PcTagMeta, PrioMeta, RnMeta, ScopeMeta, StatusMeta, TargetDscpMeta, TriggerStMeta, UidMeta});
    }
}
