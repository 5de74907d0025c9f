/*
 * Models one status object named by its polName and moves it to and from XML. LoadFromXml fills
 * the private fields, the inherited dn, rn and status, and the xtraProperty map from attributes,
 * then builds a child through ClassFactory for each nested element. WriteXml writes those values
 * back. With the Dirty option it writes only the attributes whose bit is set in dirtyMask0, and
 * the two setters and MarkDirty are what set those bits. MakeRn builds the relative name from
 * polName, so polName must hold a value before a name is made.
 */
using System.Xml;
using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    public class MaintUpgStatus : ManagedObject {
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the object
        /// is part of the tree as soon as it is built.
        /// </summary>
        public MaintUpgStatus(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// These are the same two privileges that Meta carries, but the two lists are separate
        /// arrays, so a change must be made in both.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-protocol-util"
        };
        /// <summary>
        /// The lower-case name in each meta matches the XML attribute that WriteXml and LoadFromXml
        /// use. PolName is the only Naming property and feeds MakeRn. RunStatus and Status are the
        /// only ReadWrite ones.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FaultDelegateKeyMeta = new AciPropertyMeta("FaultDelegateKey", "faultDelegateKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MaxConcurrentMeta = new AciPropertyMeta("MaxConcurrent", "maxConcurrent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts year-month-day, then T and hh:mm:ss, then an optional dot with three
        /// digits, then an optional +hh:mm.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// This 1 to 16 character pattern is the same one the PolName setter enforces through its
        /// RegularExpression attribute, so the two must be kept in step.
        /// </summary>
        public static readonly AciPropertyMeta PolNameMeta = new AciPropertyMeta("PolName", "polName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RunStatusMeta = new AciPropertyMeta("RunStatus", "runStatus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue","paused","running"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three comma-separated words taken from created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta WaitOnClusterHealthMeta = new AciPropertyMeta("WaitOnClusterHealth", "waitOnClusterHealth", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Unlike PolName, the window name may be empty, since its pattern allows 0 to 16
        /// characters.
        /// </summary>
        public static readonly AciPropertyMeta WindowNameMeta = new AciPropertyMeta("WindowName", "windowName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The rn template "maintupgstatus-{polName}" must stay in step with the format string in
        /// MakeRn. The property array lists all twelve metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintUpgStatus", "maintUpgStatus", "maintupgstatus-{polName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst", "MaintNodeInMaint", "MaintRsReltomaintp", "MaintUpgWindowStats"}, new string[]{"admin", "fabric-protocol-util"}, new AciPropertyMeta[] {DnMeta,FaultDelegateKeyMeta,LcOwnMeta,MaxConcurrentMeta,ModTsMeta,PolNameMeta,RnMeta,RunStatusMeta,StatusMeta,UidMeta,WaitOnClusterHealthMeta,WindowNameMeta}) {
        };

        /// <summary>
        /// This constructor links no parent, so the object stays detached until it is placed in a
        /// tree some other way.
        /// </summary>
        public MaintUpgStatus() {
        }
        /// <summary>
        /// Only LoadFromXml fills these fields, except polName and runStatus, which the setters
        /// also write. dn, rn and status are inherited.
        /// </summary>
        private string childAction;
        private string faultDelegateKey;
        private string lcOwn;
        private uint maxConcurrent;
        private string modTs;
        private string polName;
        private string runStatus;
        private ushort uid;
        private string waitOnClusterHealth;
        private string windowName;
        
        /// <summary>
        /// Bits 4 and 5 of dirtyMask0 belong to polName and runStatus. WriteXml uses bits 0 to 3
        /// without names, for dn, rn, status and the extras.
        /// </summary>
        private const uint FLD_MASK0_POLNAME = 1u<<4;
        private const uint FLD_MASK0_RUNSTATUS = 1u<<5;
        
        /// <summary>
        /// 1+2+4+8+16+32 = 63, which covers every bit WriteXml tests. After MarkDirty, a Dirty
        /// write therefore emits dn, polName, rn, runStatus, status and the extras.
        /// </summary>
        private const uint FLD_MASK0 = 1u | 1u<<1 | 1u<<2 | 1u<<3 | FLD_MASK0_POLNAME | FLD_MASK0_RUNSTATUS;
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

protected internal string ChildAction { get { return childAction; } }
        public string FaultDelegateKey { get { return faultDelegateKey; } }
        public string LcOwn { get { return lcOwn; } }
        public uint MaxConcurrent { get { return maxConcurrent; } }
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// The attribute takes effect only through the Validator call in the setter. Validation
        /// runs before the mask or the field changes, so a value such as "bad name!" throws
        /// ValidationException and leaves both untouched.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string PolName {
            get { return polName; }
            set { 
                Validator.ValidateProperty(value,
                     new ValidationContext(this, null, null) {MemberName = "PolName"});
                dirtyMask0 |= FLD_MASK0_POLNAME;
                polName = value;
            }
        }
        /// <summary>
        /// The setter follows the same validate-then-mark order as PolName. Only the three listed
        /// words pass, so a value like "stopped" throws.
        /// </summary>
        [RegularExpression(@"^(defaultValue|paused|running)$")]
        public string RunStatus {
            get { return runStatus; }
            set { 
                Validator.ValidateProperty(value,
                     new ValidationContext(this, null, null) {MemberName = "RunStatus"});
                dirtyMask0 |= FLD_MASK0_RUNSTATUS;
                runStatus = value;
            }
        }
        public ushort Uid { get { return uid; } }
        public string WaitOnClusterHealth { get { return waitOnClusterHealth; } }
        public string WindowName { get { return windowName; } }
        /// <summary>
        /// Appends straight to the inherited child list. Unlike the constructor that takes a
        /// parent, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Writes under this class's element name. The other overload lets a caller pick a
        /// different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"maintUpgStatus",option);
        }

        /// <summary>
        /// All writes every attribute. Dirty returns without writing anything when IsDirty is not
        /// true; otherwise it writes only the attributes whose bits are set. Any other option
        /// writes dn, polName, rn, runStatus, status and the extras, but none of the read-only
        /// attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && IsDirty() != true)
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) !=0){
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("faultDelegateKey", faultDelegateKey);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            // If maxConcurrent failed to parse on load, its raw text sits in xtraProperty under
            // "MaxConcurrent". Skipping the field here lets the extras loop write that text, so
            // the attribute is not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("MaxConcurrent")){
                w.WriteAttributeString("maxConcurrent", maxConcurrent.ToString());
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLNAME) !=0){
                w.WriteAttributeString("polName", polName);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1<<1) !=0){
                // When rn is empty but dn is set, the regex removes everything up to the last '/'
                // outside square brackets. The group d counts open brackets, and the conditional
                // refuses a match while any bracket is open. So "a/b/maintupgstatus-p1" gives
                // "maintupgstatus-p1", and "a/x-[c/d]" gives "x-[c/d]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RUNSTATUS) !=0){
                w.WriteAttributeString("runStatus", runStatus);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1<<2) !=0){
                w.WriteAttributeString("status", status);
            }
            // uid is a ushort, so a loaded value such as 70000 overflows ToUInt16, lands in
            // xtraProperty as "Uid", and is written by the extras loop instead of here.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")){
                w.WriteAttributeString("uid", uid.ToString());
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("waitOnClusterHealth", waitOnClusterHealth);
            }
            if (option == WriteXmlOption.All){
                w.WriteAttributeString("windowName", windowName);
            }
            // The extras share bit 3 in Dirty mode. Each key's first letter is lowered again so it
            // matches the attribute it was read from.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1<<3) !=0){
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children go inside this element after all attributes, because XmlWriter needs
            // attributes written before any content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // This is read before moving to the attributes, because IsEmptyElement is false once
            // the reader sits on an attribute. Without it, a self-closing element would send the
            // child loop past its own end.
            bool isEmptyContent = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // An exception in any case below, such as "abc" for maxConcurrent, goes to the
                    // catch, which keeps the raw value in xtraProperty instead of dropping it.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "faultDelegateKey":
                            faultDelegateKey = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "maxConcurrent":
                            maxConcurrent = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "polName":
                            polName = r.Value;
                            break;
                        case "rn":
                            // rn can be derived from dn only if dn came earlier in the attribute
                            // order; otherwise the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "runStatus":
                            runStatus = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "waitOnClusterHealth":
                            waitOnClusterHealth = r.Value;
                            break;
                        case "windowName":
                            windowName = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept with their first letter raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch (Exception)
                {
                    // The indexer also covers a key that is already present, where Add throws, so
                    // a repeated key keeps the last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes and no separate end tag to consume.
            if (isEmptyContent)
            {
                return;
            }
            // Each nested element is created by name, added to child before it is filled, and then
            // loads its own subtree. Other node types are skipped, and the first end tag at this
            // level ends the loop.
            while(r.Read())
            {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            AciBase aciBase =  ClassFactory.CreateObject(r.Name);
            child.Add(aciBase);
            aciBase.LoadFromXml(r, Acihandle);
            }
            return;
        }
        public override string MakeRn()
        {
            // polName "pol1" gives "maintupgstatus-pol1". A null polName gives "maintupgstatus-",
            // because string.Format renders null as empty.
            return string.Format("maintupgstatus-{0}",  polName);
        }
        /// <summary>
        /// This fixed text is the same as the rn template in MaintUpgStatusCont's Meta.
        /// </summary>
        public string MakePDn() => string.Format("maintupgstatuscont");
    }
}
