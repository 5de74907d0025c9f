/*
 * Models a configurable trigger test object. Six properties have validating setters that record
 * changes as per-field dirty bits, while the remaining fields are filled only from XML.
 * LoadFromXml copies attributes straight into fields, bypassing validation and dirty tracking, and
 * builds children from nested elements. WriteXml uses the mask to choose attributes: All writes
 * every field, Dirty writes only those whose bit is set, and any other option writes the
 * attributes not gated on All. MakeRn forms the relative name from Name, matching the
 * "test-{name}" pattern in Meta.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class TrigTest : ManagedObject
    {
        private string adminState;
        private string childAction;
        private string creationDate;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string scheduler;
        private string seqNum;
        private UInt16 uid;

        // bitmask for dirty fields
        private const UInt32 FLD_MASK0_ADMINSTATE = (UInt32)1u << 4;
        private const UInt32 FLD_MASK0_DESCR = (UInt32)1u << 5;
        private const UInt32 FLD_MASK0_NAME = (UInt32)1u << 6;
        private const UInt32 FLD_MASK0_OWNERKEY = (UInt32)1u << 7;
        private const UInt32 FLD_MASK0_OWNERTAG = (UInt32)1u << 8;
        private const UInt32 FLD_MASK0_SCHEDULER = (UInt32)1u << 9;
        /// <summary>
        /// Combines the four low bits with the six property bits, for a total of 0x3FF (bits 0
        /// through 9). WriteXml tests the low bits as 0x1 for dn, 0x2 for rn, 0x4 for status and
        /// 0x8 for extra attributes.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0xFu | FLD_MASK0_ADMINSTATE | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_SCHEDULER;

        // Access privileges for this class 
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Assigning the full mask makes the next Dirty write emit every attribute that Dirty can
        /// select, including all extra attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public TrigTest()
        {
        }

        /// <summary>
        /// Links this object to pMo and then registers it in pMo's collection; pMo must not be
        /// null.
        /// </summary>
        public TrigTest(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Properties
        
        private static Dictionary<string, int> propertyIndex;        
        /// <summary>
        /// Enum for AdminState property
        /// </summary>
        [RegularExpression("^(defaultValue|trigger|trigger-immediate|triggered|untriggered)$")]
        public string AdminState {  
            get { return this.adminState; } 
            set
            {
                // Validation runs first and throws ValidationException for a value outside the
                // five listed words, so a rejected value neither sets the bit nor changes the
                // field. RegularExpressionAttribute skips null, so null passes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminState" });
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                adminState = value;
            }
        }
        protected internal string ChildAction { 
            get { return this.childAction; }
        }
        public string CreationDate { 
            get { return this.creationDate; }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {  
            get { return this.descr; } 
            set
            {
                // Allows up to 128 characters from the listed punctuation, letters and digits;
                // double quote, apostrophe, angle brackets, equals and square brackets are not in
                // the set and are rejected.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn { 
            get { return this.lcOwn; }
        }
        public string ModTs { 
            get { return this.modTs; }
        }
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {  
            get { return this.name; } 
            set
            {
                // Allows 1 to 64 letters, digits or '-', '.', ':', '_'. Because MakeRn reads this
                // field, changing it changes the relative name: "daily" gives "test-daily".
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {  
            get { return this.ownerKey; } 
            set
            {
                // Uses the same 128-character set as Descr, with the same validate-then-mark
                // order.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {  
            get { return this.ownerTag; } 
            set
            {
                // Uses the same character set as Descr but is capped at 64 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Scheduler {  
            get { return this.scheduler; } 
            set
            {
                // Uses the same characters as Name but allows 0 to 16 of them.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Scheduler" });
                dirtyMask0 |= FLD_MASK0_SCHEDULER;
                scheduler = value;
            }
        }
        public string SeqNum { 
            get { return this.seqNum; }
        }
        public UInt16 Uid { 
            get { return this.uid; }
        }
        #endregion //Properties

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "trigTest", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // The pattern (Dirty != option) || bit set writes the attribute for All and any other
            // non-Dirty option, and under Dirty only when its bit is on. For example, with
            // dirtyMask0 equal to 0x20 (FLD_MASK0_DESCR), a Dirty write emits only descr and the
            // child output.
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)) w.WriteAttributeString("adminState", this.adminState);
            // Attributes gated only on All are the read-only fields; no Dirty write ever sends
            // them.
            if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", this.childAction);
            if (WriteXmlOption.All == option) w.WriteAttributeString("creationDate", this.creationDate);
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) w.WriteAttributeString("descr", this.descr);
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x1) != 0)) w.WriteAttributeString("dn", this.dn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", this.modTs);
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", this.name);
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) w.WriteAttributeString("ownerKey", this.ownerKey);
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) w.WriteAttributeString("ownerTag", this.ownerTag);
            // The rn value is derived from dn as in LoadFromXml: dn "trigcont/test-x" yields
            // "test-x".
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x2) != 0)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_SCHEDULER) != 0)) w.WriteAttributeString("scheduler", this.scheduler);
            if (WriteXmlOption.All == option) w.WriteAttributeString("seqNum", this.seqNum);
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x4) != 0)) w.WriteAttributeString("status", this.status);
            // uid is skipped when xtraProperty holds "Uid", which happens after its loaded text
            // failed to parse. The loop below then writes that raw text instead, so uid="70000",
            // beyond the UInt16 limit of 65535, goes back out unchanged.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x8) != 0))
            {
                foreach (string k in this.xtraProperty.Keys)
                {
                    // Keys pass through Utils.FirstCharLower here, paired with
                    // Utils.FirstCharUpper when they are stored on load.
                    w.WriteAttributeString(Utils.FirstCharLower(k), this.xtraProperty[k]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute navigation, because IsEmptyElement no longer refers to the
            // element once the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

                        case "adminState": 
                            // Values go straight into fields, skipping the setters, so loaded
                            // values are neither validated nor marked dirty.
                            this.adminState = r.Value;
                            break;
                        case "childAction": 
                            this.childAction = r.Value;
                            break;
                        case "creationDate": 
                            this.creationDate = r.Value;
                            break;
                        case "descr": 
                            this.descr = r.Value;
                            break;
                        case "dn": 
                            this.dn = r.Value;
                            break;
                        case "lcOwn": 
                            this.lcOwn = r.Value;
                            break;
                        case "modTs": 
                            this.modTs = r.Value;
                            break;
                        case "name": 
                            this.name = r.Value;
                            break;
                        case "ownerKey": 
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag": 
                            this.ownerTag = r.Value;
                            break;
                        case "rn": 
                            // An empty rn is rebuilt from dn only if dn appeared earlier in the
                            // attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "scheduler": 
                            this.scheduler = r.Value;
                            break;
                        case "seqNum": 
                            this.seqNum = r.Value;
                            break;
                        case "status": 
                            this.status = r.Value;
                            break;
                        case "uid": 
                            // Text that is not a valid UInt16 makes XmlConvert.ToUInt16 throw
                            // before the assignment, so uid keeps its old value and the catch
                            // stores the text under "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown names are keyed through Utils.FirstCharUpper; if Add throws,
                            // the catch retries through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty) 
                return;
            // Stops at the first end element at this level, relying on each child's LoadFromXml to
            // consume its own end tag; text and other non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                    return;
                if (r.NodeType != XmlNodeType.Element) 
                    continue;   
                // The factory result is cast to AciBase, and the child is added before it loads,
                // so it stays in the list even if its own load throws.
                AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(a);
                a.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region MakeRnMethods
        /// <summary>
        /// Produces "test-" followed by name; a null name leaves just "test-", since string.Format
        /// renders null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("test-{0}", name);
        }
        #endregion

        #region MakePdnMethods

        public string MakePDn()
        {
            // Returns the literal text "None".
            return string.Format("None");
        }

        #endregion

        #region AciMeta
        /// <summary>
        /// Lists the same five values that the AdminState setter's attribute enforces.
        /// </summary>
        public readonly static AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "trigger", "trigger-immediate", "triggered", "untriggered" }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta CreationDateMeta = new AciPropertyMeta("CreationDate", "creationDate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Name is the only property given AccessType.Naming; its pattern is the setter's pattern
        /// without anchors.
        /// </summary>
        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta SchedulerMeta = new AciPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta SeqNumMeta = new AciPropertyMeta("SeqNum", "seqNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The UInt16 type matches the uid field and the XmlConvert calls that read and write it.
        /// </summary>
        public readonly static AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// "test-{name}" agrees with MakeRn, and the fourteen property metas cover every attribute
        /// WriteXml names except childAction.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("TrigTest", "trigTest", "test-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "TrigRtTriggerable" }, new string[] { "admin" }, new AciPropertyMeta[] { AdminStateMeta, CreationDateMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, SchedulerMeta, SeqNumMeta, StatusMeta, UidMeta });

        #endregion //AciMeta
    }
}
