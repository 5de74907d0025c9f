/*
 * Describes one callhomeInvP object. Static metadata lists its seventeen properties with their
 * allowed values, private fields hold those values, and XML reading and writing move them to and
 * from attributes. The writable properties validate through DataAnnotations attributes and set a
 * bit in the inherited dirtyMask0. WriteXml checks those bits when asked for dirty data only.
 * LoadFromXml fills the fields straight from attributes, with no validation and no dirty bits,
 * then builds children through ClassFactory. MakeRn and MakePDn give the object's relative name,
 * built from name, and a fixed parent path.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class CallhomeInvP : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege that is passed to Meta below; nothing in this class
        /// reads the array itself.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each property entry pairs the C# name with the XML attribute name and gives its type,
        /// access kind, optional pattern, allowed keywords and numeric ranges. The keyword lists
        /// here match the RegularExpression attributes on the matching properties.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta =
            new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "triggered", "untriggered" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AdminStateMeta =
            new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta =
            new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The timestamp pattern is year-month-day, then T, then hours:minutes:seconds, with
        /// optional milliseconds after a dot and an optional +hh:mm offset. LastSuccess and ModTs
        /// reuse it and also accept the keyword never.
        /// </summary>
        public static readonly AciPropertyMeta LastAttemptMeta =
            new AciPropertyMeta("LastAttempt", "lastAttempt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastSuccessMeta =
            new AciPropertyMeta("LastSuccess", "lastSuccess", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the other entries, the range here is 0-5, and the MaximumRetryCount setter
        /// enforces it by regex, so "5" is accepted and "6" throws.
        /// </summary>
        public static readonly AciPropertyMeta MaximumRetryCountMeta =
            new AciPropertyMeta("MaximumRetryCount", "maximumRetryCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "0-5" });

        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta =
            new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta =
            new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Only RetryCount and Uid are typed as numbers (uint and ushort). They match their fields
        /// and the XmlConvert calls in LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RetryCountMeta =
            new AciPropertyMeta("RetryCount", "retryCount", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SeqNumMeta =
            new AciPropertyMeta("SeqNum", "seqNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TriggerTimeMeta =
            new AciPropertyMeta("TriggerTime", "triggerTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta =
            new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template chinvp-{name} is the same format MakeRn produces. The string list names
        /// the classes that can appear as children of this object.
        /// </summary>
        public static readonly AciMoMeta Meta =
            new AciMoMeta("CallhomeInvP", "callhomeInvP", "chinvp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,  new string[] { "CallhomeInvTask", "CallhomeRsDestGroupRel", "CallhomeRsInvScheduler", "CallhomeRtCallhomeInvPol", "CallhomeRtInvPRef", "CallhomeRtInvPRefEvent", "FaultCounts", "FaultInst", "HealthInst", "TrigRsTriggerable" },
                new string[] { "admin"},
                   new AciPropertyMeta[] { AdminStMeta, AdminStateMeta, DescrMeta, DnMeta, LastAttemptMeta, LastSuccessMeta, LcOwnMeta, MaximumRetryCountMeta, ModTsMeta, MonPolDnMeta, NameMeta, RetryCountMeta, RnMeta, SeqNumMeta, StatusMeta, TriggerTimeMeta, UidMeta });

        /// <summary>
        /// One bit per writable property declared here, at bits 4 through 8. The setters OR these
        /// into dirtyMask0, and WriteXml tests them when the option is Dirty.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = (uint) 0x1UL << 4;
        private const uint FLD_MASK0_ADMINSTATE = (uint) 0x1UL << 5;
        private const uint FLD_MASK0_DESCR = (uint) 0x1UL << 6;
        private const uint FLD_MASK0_MAXIMUMRETRYCOUNT = (uint) 0x1UL << 7;
        private const uint FLD_MASK0_NAME = (uint) 0x1UL << 8;
        /// <summary>
        /// 0x1FF is nine set bits (0 through 8), so it covers the five masks above plus the four
        /// lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFu;

        private string adminSt;
        private string adminState;
        /// <summary>
        /// Has no setter and is filled only by LoadFromXml; WriteXml emits it only for
        /// WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        private string lastAttempt;
        private string lastSuccess;
        private string lcOwn;
        private string maximumRetryCount;
        private string modTs;
        private string monPolDn;
        private string name;
        private uint retryCount;
        private string seqNum;
        private string triggerTime;
        private ushort uid;

        public CallhomeInvP() { }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo adds this object to its
        /// own children. A null pMo would throw at the second call.
        /// </summary>
        public CallhomeInvP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so every bit from 0 to 8 becomes set and a following Dirty
        /// write emits all writable attributes.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        #region Property Accessors

        [RegularExpression("^(defaultValue|triggered|untriggered)$")]
        public string AdminSt
        {
            get { return adminSt; }
            set {
                // ValidateProperty throws ValidationException before the mask or field changes, so
                // a rejected value leaves both untouched. RegularExpressionAttribute treats null
                // and empty strings as valid, so those pass and still mark the property dirty.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "AdminSt" });                    dirtyMask0 |= FLD_MASK0_ADMINST; adminSt = value; 
            }
        }

        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string AdminState
        {
            get { return adminState; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "AdminState" });                    dirtyMask0 |= FLD_MASK0_ADMINSTATE; adminState = value; 
            }
        }

        /// <summary>
        /// Has no setter and is protected internal; its value comes only from the childAction
        /// attribute read in LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// The allowed set has no double quote, apostrophe, angle brackets or equals sign, so a
        /// description containing any of these is rejected by the setter.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return descr; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr" });                    dirtyMask0 |= FLD_MASK0_DESCR; descr = value; 
            }
        }

        public string LastAttempt { get { return lastAttempt; } }

        public string LastSuccess { get { return lastSuccess; } }

        public string LcOwn { get { return lcOwn; } }

        /// <summary>
        /// The regex accepts one digit from 0 to 5 or the word defaultValue. For example, "3" is
        /// stored and marked dirty, while "10" throws.
        /// </summary>
        [RegularExpression(@"^([0-5]|defaultValue)$")]
        public string MaximumRetryCount
        {
            get { return maximumRetryCount; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "MaximumRetryCount" });                    dirtyMask0 |= FLD_MASK0_MAXIMUMRETRYCOUNT; maximumRetryCount = value; 
            }
        }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get { return name; }
            set {
                // Name is the naming property: MakeRn builds chinvp-{name} from it, so changing it
                // changes the relative name that is produced.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name" });                    dirtyMask0 |= FLD_MASK0_NAME; name = value; 
            }
        }

        public uint RetryCount { get { return retryCount; } }

        public string SeqNum { get { return seqNum; } }

        public string TriggerTime { get { return triggerTime; } }

        public ushort Uid { get { return uid; } }

        #endregion

        /// <summary>
        /// Appends to the inherited child collection without setting the parent, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        { 
            WriteXml(w,"callhomeInvP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With Dirty and nothing changed, no element is written at all, not even an empty
            // start and end tag.
            if(option==WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Writable attributes are written for every option except Dirty; under Dirty, an
            // attribute appears only when its bit in dirtyMask0 is set.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) {
                w.WriteAttributeString("adminState", adminState);
            }
            // Read-only and server-set attributes are written only for All, so neither a Dirty
            // write nor any other option includes them.
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("lastAttempt", lastAttempt);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("lastSuccess", lastSuccess);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MAXIMUMRETRYCOUNT) != 0) {
                w.WriteAttributeString("maximumRetryCount", maximumRetryCount);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            // If retryCount arrived as text that failed conversion, LoadFromXml stored it in
            // xtraProperty under RetryCount. Skipping here keeps the attribute from being written
            // twice, because the raw text is emitted by the xtraProperty loop below.
            if(option==WriteXmlOption.All && !xtraProperty.ContainsKey("RetryCount")) {
                w.WriteAttributeString("retryCount", XmlConvert.ToString(retryCount));
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) {
                // When rn is empty but dn is set, rn is rebuilt from dn. The regex uses a
                // balancing group d to track square-bracket depth and removes everything up to the
                // last slash at depth zero. For example, uni/fabric/chinvp-a gives chinvp-a, and
                // x/y-[p/q] gives y-[p/q], because the slash inside brackets is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("seqNum", seqNum);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0) {
                w.WriteAttributeString("status", status);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("triggerTime", triggerTime);
            }
            if(option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Writes every leftover attribute kept from LoadFromXml, with the first letter lowered
            // back so the name matches how it was read.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) {
                foreach(string k in xtraProperty.Keys) 
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
            }

            // Children go after all attributes and before the end tag, since XmlWriter cannot add
            // attributes once child content starts.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        { 
            // Taken before moving through the attributes, because on an attribute node
            // IsEmptyElement is false and would no longer tell whether the element has content.
            bool isEmptyEntity = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name)
                    {
                        case "adminSt":
                            // Fields are set directly, not through the properties, so loaded
                            // values skip regex validation and leave dirtyMask0 unchanged.
                            adminSt = r.Value;
                            break;
  
                        case "adminState":
                            adminState = r.Value;
                            break;
  
                        case "childAction":
                            childAction = r.Value;
                            break;
  
                        case "descr":
                            descr = r.Value;
                            break;
  
                        case "dn":
                            dn = r.Value;
                            break;
  
                        case "lastAttempt":
                            lastAttempt = r.Value;
                            break;
  
                        case "lastSuccess":
                            lastSuccess = r.Value;
                            break;
  
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
  
                        case "maximumRetryCount":
                            maximumRetryCount = r.Value;
                            break;
  
                        case "modTs":
                            modTs = r.Value;
                            break;
  
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
  
                        case "name":
                            name = r.Value;
                            break;
  
                        case "retryCount":
                            // Text that is not a valid unsigned 32-bit integer throws here and is
                            // caught below, so retryCount stays 0 or its earlier value.
                            retryCount = XmlConvert.ToUInt32(r.Value);
                            break;
  
                        case "rn":
                            // Uses the same derivation as WriteXml, but it only works if dn was
                            // read earlier in the attribute order; otherwise the empty value is
                            // kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "seqNum":
                            seqNum = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "triggerTime":
                            triggerTime = r.Value;
                            break;

                        case "uid":
                            // Values above 65535 or non-numeric text throw and fall to the catch,
                            // the same way as retryCount.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // raised so WriteXml can echo them. If Add throws, for example on a
                            // repeated name, the catch stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // This also catches conversion failures from retryCount and uid, storing their
                    // raw text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so reading further would consume
            // the following sibling's nodes.
            if (isEmptyEntity) return;

            // Text, whitespace and other non-element nodes are skipped. The first end tag met
            // stops the loop, and that is this element's own end tag as long as each child's
            // LoadFromXml reads through its own end tag.
            while (r.Read() )
            {
                // end tag
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                // start tag
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child is added to the collection before it is loaded. If its LoadFromXml
                // throws, a partly filled object is left in child.
                AciBase Ac = ClassFactory.CreateObject(r.Name);
                child.Add(Ac);
                Ac.LoadFromXml(r, Acihandle);
            }
        }

        public override String MakeRn()
        {
            // With name still null, this gives "chinvp-". It does not check name against its
            // regex.
            return string.Format("chinvp-{0}", name);
        }

        public string MakePDn()
        {
            // Always returns the same parent path, whatever the object's name or its own dn.
            return string.Format("uni/fabric");
        }
    }
}
