/*
 * Represents a trigger object that is only read from XML and written back, with getters and no
 * setters. LoadFromXml copies known attributes into private fields, puts unknown or failing ones
 * into xtraProperty, and builds child objects through ClassFactory. WriteXml writes every
 * attribute only when asked for All, so other options produce a bare element that wraps the
 * children. MakeRn builds the relative name from policyName, which the metadata marks as the
 * naming property.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Maintenance Triggerable Class
    /// The maintenance triggerable object of a maintenance policy defines the endpoint of the trigger path for triggerable event. 
    /// A maintenance policy points to a trigger policy, which contains the state and the policy for the trigger. The maintenance triggerable object can be translated into multiple mechanisms for triggering maintenance. The first place that this information will be used is for triggering individual endpoint upgrades from the UI.
    /// </summary>
    public class MaintMaintTrig : ManagedObject
    {
        /// <summary>
        /// Only bits 0 to 3 are set, and none of them is declared in this class. With no setters,
        /// MarkDirty is the only code here that changes dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 1 << 0 | 1 << 1 | 1 << 2 | 1 << 3;
        /// <summary>
        /// These fields hold raw attribute strings and are filled only by LoadFromXml.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string policyName;
        private string scheduler;
        private string seqNum;

        public MaintMaintTrig()
        {
        }

        /// <summary>
        /// Links in both directions, as in the other managed objects: it sets pMo as the parent,
        /// then registers with pMo. A null pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public MaintMaintTrig(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The metadata marks AdminState, Descr, Name and several others as ReadWrite, yet this
        /// class offers only getters. Their values can therefore come only from loaded XML.
        /// </summary>
        public string AdminState
        {
            get { return adminState; }
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Descr
        {
            get { return descr; }
        }

        /// <summary>
        /// A concrete or semi-concrete managed object can be owned by the following entities: 1) implicit: an object that is created implicitly without any user configuration, 2) policy:  an object whose contents is provided indirectly via the resolution of an applicable policy, 3) local: an object that is created as a result of user configuration, 4) replica:  an object whose contents is provided via replication from a shard, 5) resolveOnBehalf: an object that is created due to transitionary phase as a result of user configuration and object resolution is performed by an internal policy manager (to be deprecated).
        /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary>
        /// The timestamp of when the last modification was made for this MO.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        public string Name
        {
            get { return name; }
        }

        public string OwnerKey
        {
            get { return ownerKey; }
        }

        public string OwnerTag
        {
            get { return ownerTag; }
        }

        /// <summary>
        /// PolicyName is the value MakeRn uses, so it has to be loaded before a relative name can
        /// be formed.
        /// </summary>
        public string PolicyName
        {
            get { return policyName; }
        }

        public string Scheduler
        {
            get { return scheduler; }
        }

        /// <summary>
        /// Modification count for this object
        /// </summary>
        public string SeqNum
        {
            get { return seqNum; }
        }

        /// <summary>
        /// These are the same privileges as the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            @"admin",
            @"fabric-protocol-mgmt"
        };

        // ********** Child *********

        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child list without setting the child's parent. WriteXml
            // emits the list through childWriteXml.
            child.Add(mo);
        }

        public override void MarkDirty()
        {
            // No attribute written by this class tests a bit, so the mask affects output only
            // through IsDirty and childWriteXml.
            dirtyMask0 = FLD_MASK0;
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "maintMaintTrig", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object reported as clean writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && (!IsDirty())) return;

            w.WriteStartElement(localName);
            // Every attribute is gated on All alone. Under Dirty or any other option, the element
            // is written with no attributes and contains only its children. Entries loaded into
            // xtraProperty are not written by this method.
            if (option == WriteXmlOption.All) w.WriteAttributeString("adminState", this.adminState);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerTag", this.ownerTag);
            if (option == WriteXmlOption.All) w.WriteAttributeString("policyName", this.policyName);
            // When rn is empty and dn is set, rn is derived by removing everything through the
            // last '/' outside square brackets. For example, "trigcont/state/mainttrig-p1" gives
            // "mainttrig-p1".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("scheduler", this.scheduler);
            if (option == WriteXmlOption.All) w.WriteAttributeString("seqNum", this.seqNum);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // Children come after the attributes because XmlWriter rejects attributes once child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is saved before moving onto the attributes, because it reads false on
            // an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                 {

                    // Fields are assigned directly, with no validation and without touching
                    // dirtyMask0.
                    switch(r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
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
                        case "policyName":
                            this.policyName = r.Value;
                            break;
                        case "rn":
                            // This fallback sees dn only if the dn attribute came earlier in the
                            // element.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                            // Unknown attribute names are stored under Utils.FirstCharUpper of the
                            // name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                 } catch
                 {
                   // A failure in the switch, such as from the Add above, stores the raw value
                   // through the indexer, and loading moves on to the next attribute.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }

            // An empty element has no children or end tag to read.
            if (isEmpty) return;
            // Reads nodes until this element's end tag and skips anything that is not an element.
            // Each child is created by ClassFactory from its tag name, added to child, and then
            // loads its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Naming information for this MO.
        /// </summary>
        public override string MakeRn()
        {
            // For example, policyName "p1" gives "mainttrig-p1".
            return String.Format("mainttrig-{0}", policyName);
        }

        /// <summary>
        /// Parent Distingushed Name for this MO.
        /// </summary>
        public string MakePDn()
        {
            // Returns a fixed parent path that does not depend on any field.
            return String.Format("trigcont/state");
        }

        /// <summary>
        /// Lists five constants, including "trigger" and "trigger-immediate", which the AdminSt
        /// pattern of MaintMaintPOnD does not accept.
        /// </summary>
        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {"defaultValue", "trigger", "trigger-immediate", "triggered", "untriggered"},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null,
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"});
        /// <summary>
        /// Name here allows 0 to 64 characters and is not the naming property, unlike the 1 to 64
        /// character Name of MaintMaintPOnD.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
            new string[] {},
            new string[] {"0-4294967295"});
        /// <summary>
        /// PolicyName is the Naming property: 1 to 16 letters, digits, '-', '.', ':' or '_'. It
        /// fills the {policyName} placeholder in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta PolicyNameMeta = new AciPropertyMeta("PolicyName", "policyName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}",
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null,
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SchedulerMeta = new AciPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",
            new string[] {},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SeqNumMeta = new AciPropertyMeta("SeqNum", "seqNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue"},
            new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"});

        /// <summary>
        /// OutputOnly access fits a class with no setters. The rn template must stay in step with
        /// MakeRn, and the privilege list with AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintMaintTrig", "maintMaintTrig", @"mainttrig-{policyName}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] {@"FaultDelegate", @"TrigRtTriggerable", @"TrigTriggeredWindow"},
            new string[] {@"admin", @"fabric-protocol-mgmt"},
            new AciPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PolicyNameMeta, RnMeta, SchedulerMeta, SeqNumMeta, StatusMeta }
        );
    }
}
