/*
 * Three managed-object classes for syslog data: a log message, a syslog profile and a
 * pseudo-terminal. Each one publishes static metadata that describes its attributes and naming
 * pattern, keeps attribute values in private fields, fills them from an XML element in
 * LoadFromXml, and writes them back out in WriteXml. LoadFromXml also builds child objects through
 * ClassFactory and loads each one recursively. The dn, rn, status, xtraProperty, child and
 * dirtyMask0 members come from the ManagedObject base class. Only SyslogProf has setters, and
 * these set dirty bits so that a Dirty-mode write sends just the changed attributes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// A read-only object named "msg-{index}". Every attribute is set only by LoadFromXml, and
    /// WriteXml emits the attributes only under WriteXmlOption.All.
    /// </summary>
    public class SyslogLogMsg : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// The pattern allows 0 to 128 characters from a fixed set: space, the listed punctuation,
        /// letters and digits.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FacilityMeta = new AciPropertyMeta("Facility", "facility", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Index has the Naming access type, and the naming pattern in Meta uses it
        /// ("msg-{index}"), just as MakeRn does.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MessageMeta = new AciPropertyMeta("Message", "message", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a timestamp made of year-month-day, a literal T, and hours:minutes:seconds.
        /// Milliseconds (three digits) and a +hh:mm offset are optional; "defaultValue" and "never"
        /// are the listed constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SeverityMeta = new AciPropertyMeta("Severity", "severity", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three of created, modified or deleted, separated by commas, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument is the naming pattern, and it must agree with MakeRn. Note that the
        /// property list includes Status, but the class has no field for it; the value lives in the
        /// inherited status member.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyslogLogMsg", "syslogLogMsg", "msg-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, FacilityMeta, IndexMeta, LcOwnMeta, MessageMeta, ModTsMeta, NameMeta, RnMeta, SeverityMeta, StatusMeta });

        public SyslogLogMsg()
        {
        }

        /// <summary>
        /// Sets the parent link first, then registers this object in the parent's children. Both
        /// steps are needed for the object to be reachable from, and know, its parent.
        /// </summary>
        public SyslogLogMsg(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole mask with 0x0f, setting the four low bits. In SyslogProf these bits
        /// gate dn (0x01), rn (0x02), status (0x04) and the extra properties (0x08).
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        private string childAction;
        
        public string Descr
        {
            get { return descr; }
        }

        private string descr;
        
        public string Facility
        {
            get { return facility; }
        }

        private string facility;
        
        public uint Index
        {
            get { return index; }
        }

        private uint index;
        
        public string LcOwn
        {
            get { return lcOwn; }
        }

        private string lcOwn;
        
        public string Message
        {
            get { return message; }
        }

        private string message;
        
        public string ModTs
        {
            get { return modTs; }
        }

        private string modTs;
        
        public string Name
        {
            get { return name; }
        }

        private string name;
        
        public ushort Severity
        {
            get { return severity; }
        }

        private ushort severity;
        
        /// <summary>
        /// Covers only the four low bits, because this class defines no bits of its own for
        /// writable fields.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        private static Dictionary<string, int> propertyIndex;

        public void AddChild(ManagedObject mo)
        {
            // The cast to AciBase throws InvalidCastException if the given object does not derive
            // from AciBase.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Forwards to the overload below, using the element name that matches the class name in
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { WriteXml(w, "syslogLogMsg", option); }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
            // In Dirty mode an object that reports no changes writes nothing at all, not even its
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            // Every attribute here is gated on All. Any other option that gets past the check
            // above writes a bare element that holds only its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("facility", facility);

            // XmlConvert gives a culture-invariant number, so index 7 is written as "7" whatever
            // the current culture is.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((uint)index));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("message", message);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);

            // If rn is empty but dn is set, the last dn segment outside square brackets is written
            // instead. The regex walks from the start, counting '[' and ']' with a balancing
            // group, and removes everything up to the last '/' at bracket depth zero. For example,
            // "sys/syslog/msg-5" gives "msg-5", and "a/prov-[x/y]" gives "prov-[x/y]" because the
            // slash inside the brackets is kept.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("severity", System.Xml.XmlConvert.ToString((ushort)severity));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // Children are written inside this element, after all the attributes, so the end tag
            // must come after this call.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element into fields, then loads any child elements.
        /// It expects the reader to be on the start tag, and it returns once this element's end tag
        /// has been read, or right after the attributes if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader sits on an attribute
            // node, where IsEmptyElement no longer describes the element.
            bool boolElement = r.IsEmptyElement;

            // The same handle is passed to every child below, so the whole subtree shares it.
            SetHandle(Acihandle);

            // Fields are assigned directly rather than through setters, so loading never changes
            // dirtyMask0.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "descr":
                            descr = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "facility":
                            facility = r.Value;
                            break;

                        case "index":
                            // Non-numeric or out-of-range text makes XmlConvert throw. The catch
                            // below then keeps the raw text in xtraProperty under "Index", and the
                            // field keeps its previous value.
                            index = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "message":
                            message = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "rn":
                            // An empty rn is rebuilt from dn only if the dn attribute came before
                            // it in the element. Otherwise dn is still unset here and the empty
                            // value is kept.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "severity":
                            severity = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Unknown attributes are stored under a key that starts with a capital
                            // letter (for example "foo" becomes "Foo"). Add throws if that key
                            // already exists, and the catch then overwrites the entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    // Any failure in the switch lands here. The raw value is kept under the
                    // capitalised attribute name, and the indexer replaces any earlier entry
                    // instead of throwing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content or end tag, so reading further would consume its
            // siblings.
            if (boolElement)
            {
                return;
            }

            // The first Read moves the reader from the last attribute into the element's content.
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own end tag, so the first end tag seen at
                // this level belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                // The element name picks the class to create. The child is added to the list
                // before it is loaded, and it then reads its own attributes and subtree from the
                // same reader.
                AciBase newChild = ClassFactory.CreateObject(r.Name);
                child.Add(newChild);
                newChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// With index 12 this produces "msg-12", which matches the "msg-{index}" pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("msg-{0}",index.ToString());
        }

        public string MakePDn()
        {
            return string.Format("None");
        }

    }
    
    /// <summary>
    /// A writable object named "prof". AdminState, Descr and Name have validating setters; the
    /// other attributes are filled only by LoadFromXml.
    /// </summary>
    public class SyslogProf : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The port is held as a string. The range listed here is 0 to 65535, and "defaultValue" is
        /// the one named constant.
        /// </summary>
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue"}, new string[] { "0-65535" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TransportMeta = new AciPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"all", "defaultValue", "none", "tcp", "udp"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// InputOutput matches this class being the only one here with setters. The fixed name
        /// "prof" means at most one such child per parent.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyslogProf", "syslogProf", "prof", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,  new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, PortMeta, RnMeta, StatusMeta, TransportMeta, UidMeta });

        public SyslogProf()
        {
        }

        /// <summary>
        /// Sets the parent link first, then registers this object in the parent's children.
        /// </summary>
        public SyslogProf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all seven mask bits (0x7F): the four low bits used by WriteXml for dn, rn, status
        /// and extra properties, plus the three setter bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string adminState;
  
        /// <summary>
        /// The attribute and the check in the setter limit the value to one of the three constants
        /// in AdminStateMeta.
        /// </summary>
        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string AdminState
        {
            get
            {
                return adminState;
            }
            set
            {
                // ValidateProperty throws ValidationException on a mismatch. Because it runs
                // first, a rejected value leaves both the field and dirtyMask0 unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "AdminState" }); 
                // The bit is set even when the new value equals the old one, so assigning a value
                // always marks the attribute for a Dirty-mode write.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE; 
                adminState = value;
            } 
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        private string childAction;

        private string descr;
  
        /// <summary>
        /// The same character set as DescrMeta, anchored with ^ and $ so that the whole value must
        /// match.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Descr" }); 
                dirtyMask0 |= FLD_MASK0_DESCR; 
                descr = value;
            } 
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        private string lcOwn;
        
        public string ModTs
        {
            get { return modTs; }
        }

        private string modTs;

        private string name;
  
        /// <summary>
        /// The same pattern as NameMeta, anchored so that the whole value must match.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" }); 
                dirtyMask0 |= FLD_MASK0_NAME; 
                name = value;
            } 
        }

        public string Port
        {
            get { return port; }
        }

        private string port;
        
        public string Transport
        {
            get { return transport; }
        }

        private string transport;
        
        public ushort Uid
        {
            get { return uid; }
        }

        private ushort uid;
        
        /// <summary>
        /// Each writable attribute has its own bit above the four low bits. For example, setting
        /// Descr and then Name gives 0x20 | 0x40 = 0x60.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x10;

        private const uint FLD_MASK0_DESCR = 0x20;

        private const uint FLD_MASK0_NAME = 0x40;

        /// <summary>
        /// The union of 0x01 through 0x40. MarkDirty uses it to flag every attribute that WriteXml
        /// can gate by bit.
        /// </summary>
        private const uint FLD_MASK0 = 0x7F;

        private static Dictionary<string, int> propertyIndex;

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { WriteXml(w, "syslogProf", option); }
        
        /// <summary>
        /// Writable attributes and dn, rn and status are written under any option except Dirty.
        /// Under Dirty, each is written only if its bit is set. Read-only attributes (childAction,
        /// lcOwn, modTs, port, transport, uid) are written only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
            // Returns before the start tag, so an unchanged profile and its children are left out
            // of a Dirty-mode write.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            // For example, after only AdminState has been set, a Dirty write emits adminState but
            // not descr or name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
                w.WriteAttributeString("adminState", adminState);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);

            // 0x01 is the dn bit. Setters never set it, so only MarkDirty or base-class code can
            // include dn in a Dirty write.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("port", port);

            // 0x02 gates rn. An empty rn is replaced by the last dn segment outside brackets, in
            // the same way as in SyslogLogMsg.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
                w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("transport", transport);

            // When the uid text could not be parsed in LoadFromXml, it sits in xtraProperty under
            // "Uid". Skipping the field here stops a second uid attribute from being written
            // alongside the raw text that the loop below emits.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((ushort)uid));

            // Bit 0x08 gates the extra properties as a group, so in Dirty mode they are all
            // written or none are.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // The key is written with its first letter made lowercase, which reverses the
                    // capitalisation done when loading. "Foo" becomes "foo" again.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because IsEmptyElement stops describing the
            // element once the reader is on an attribute node.
            bool boolElement = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Fields are assigned directly, bypassing the validating setters. Loaded values are
            // not checked against the patterns, and they do not set dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "port":
                            port = r.Value;
                            break;

                        case "rn":
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "transport":
                            transport = r.Value;
                            break;

                        case "uid":
                            // Text that is not a number from 0 to 65535 makes ToUInt16 throw. The
                            // catch keeps it under "Uid", which WriteXml then checks.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attribute names are kept with a capitalised first letter. A
                            // duplicate key makes Add throw, and the catch then overwrites the
                            // entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    // Keeps the raw value of any attribute that failed to load, replacing an
                    // existing entry rather than throwing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (boolElement)
            {
                return;
            }

            // Children are created by element name and loaded recursively, and the loop stops at
            // this element's own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                AciBase newChild = ClassFactory.CreateObject(r.Name);
                child.Add(newChild);
                newChild.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            return string.Format("None");
        }

    }
    
    /// <summary>
    /// A read-only object named "pty-{id}". Every attribute is set only by LoadFromXml, and
    /// WriteXml emits the attributes only under WriteXmlOption.All.
    /// </summary>
    public class SyslogPseudoTerminal : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta DeviceNameMeta = new AciPropertyMeta("DeviceName", "deviceName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Enabled is held as a string. The listed constants include both true/false and yes/no
        /// spellings.
        /// </summary>
        public static readonly AciPropertyMeta EnabledMeta = new AciPropertyMeta("Enabled", "enabled", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Id is the naming attribute used in "pty-{id}" and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// OutputOnly matches the absence of setters. The naming pattern must agree with MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyslogPseudoTerminal", "syslogPseudoTerminal", "pty-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DeviceNameMeta, DnMeta, EnabledMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });

        public SyslogPseudoTerminal()
        {
        }

        public SyslogPseudoTerminal(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask with the four low bits (0x0f), the same value SyslogLogMsg uses.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        private string childAction;
        
        public string DeviceName
        {
            get { return deviceName; }
        }

        private string deviceName;
        
        public string Enabled
        {
            get { return enabled; }
        }

        private string enabled;
        
        public uint Id
        {
            get { return id; }
        }

        private uint id;
        
        public string LcOwn
        {
            get { return lcOwn; }
        }

        private string lcOwn;
        
        public string ModTs
        {
            get { return modTs; }
        }

        private string modTs;
        
        /// <summary>
        /// Covers only the four low bits, because this class defines no bits for writable fields.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        private static Dictionary<string, int> propertyIndex;

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { WriteXml(w, "syslogPseudoTerminal", option); }
        
        /// <summary>
        /// Every attribute is gated on All. In Dirty mode a changed object writes a bare element
        /// that holds only its children, and an unchanged one writes nothing.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("deviceName", deviceName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("enabled", enabled);

            // Written through XmlConvert so the number is culture-invariant, matching the ToUInt32
            // used when loading.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString((uint)id));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            // An empty rn falls back to the last dn segment outside square brackets. For example,
            // "sys/pty-3" gives "pty-3".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The same reading sequence as the other two classes: attributes into fields, unparseable
        /// or unknown ones into xtraProperty, then recursive loading of children until this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool boolElement = r.IsEmptyElement;

            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "deviceName":
                            deviceName = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "enabled":
                            enabled = r.Value;
                            break;

                        // A value that is not a valid 32-bit unsigned number makes ToUInt32 throw.
                        // The text is then kept under "Id" and the field keeps its previous value.
                        case "id":
                            id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "rn":
                            // An empty rn is rebuilt from dn only if the dn attribute was read
                            // earlier in the same element.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (boolElement)
            {
                return;
            }

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                AciBase newChild = ClassFactory.CreateObject(r.Name);
                child.Add(newChild);
                newChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// With id 3 this produces "pty-3", which matches the "pty-{id}" pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("pty-{0}",id.ToString());
        }

        public string MakePDn()
        {
            return string.Format("");
        }

    }
    #pragma warning restore 1591
}
