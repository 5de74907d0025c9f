/*
 * Holds one vSPAN session container object, tracks which of its writable attributes changed, and
 * moves it to and from XML. The property setters check each value against its DataAnnotations rule
 * and then set a bit in the inherited dirtyMask0. WriteXml uses those bits in Dirty mode so that
 * only changed attributes are written. LoadFromXml fills the fields straight from the attributes,
 * without validation or dirty bits. It keeps unknown or unparsable attributes in xtraProperty and
 * builds child objects through ClassFactory, recursing into each one. The static meta fields
 * describe every attribute and the object as a whole.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    /// <summary>
    /// vSPAN configuration context.
    /// This is a class that lets users configure various aspects of a SPAN response including the erspan destination address etc.
    /// </summary>
    public class HvsVSpanSessionCont : ManagedObject
    {
        /// <summary>
        /// vSPAN configuration context.
        /// This is a class that lets users configure various aspects of a SPAN response including the erspan destination address etc.
        /// </summary>
        public HvsVSpanSessionCont():
                base()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the parent
        /// never holds a child without a parent link. A null pMo throws at the AddManagedObject
        /// call.
        /// </summary>
        public HvsVSpanSessionCont(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets all seven bits that are in use (0x7F), so a following Dirty-mode WriteXml emits dn,
        /// rn, status, extra attributes, descr, id and name.
        /// </summary>
        public override void MarkDirty()
        {
             dirtyMask0 = FLD_MASK0;
        }
        private string childAction;
        private string descr;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;
        /// <summary>
        /// WriteXml uses bits 0x01 to 0x08 of the inherited mask for dn, rn, status and the extra
        /// attributes, so this class's own flags start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;

        private const uint FLD_MASK0_ID = 0x20u;

        private const uint FLD_MASK0_NAME = 0x40u;

        private const uint FLD_MASK0 = 0x7Fu;
        /// <summary>
        /// Has no setter here; the value comes only from LoadFromXml and is written back only with
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Description.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }

            set {
                // ValidateProperty throws ValidationException when the value breaks the pattern
                // above, for example a 129-character string or one containing '<'. The field and
                // bit 0x10 change only after the check passes. RegularExpressionAttribute accepts
                // null.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= (uint)0x10u;
                this.descr = value;
            }
        }

        /// <summary>
        /// The primary identifier of the SPAN session
        /// </summary>
        public ulong Id {
            get {
                return this.id;
            }

            set {
                // Has no validation: any ulong is accepted and flagged with bit 0x20.
                this.dirtyMask0 |= (uint)0x20u;
                this.id = value;
            }
        }

        /// <summary>
        /// State.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// The time the mo was created.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// name
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name {
            get {
                return this.name;
            }

            set {
                // Follows the same order as Descr with a tighter rule: at most 16 letters, digits,
                // '-', '.', ':' or '_'. "span-1" passes, while "span 1" throws before bit 0x40 is
                // set.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= (uint)0x40u;
                this.name = value;
            }
        }

        /// <summary>
        /// A unique identifier that is assigned to this managed object instance by the DME.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        
        /// <summary>
        /// Only appends to the child list; unlike the parent-taking constructor, it leaves the
        /// parent link of mo alone.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        

        /// <summary>
        /// Used to write XML document for current object instance
        /// </summary>
        public override void WriteXml(XmlWriter w  , WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(  w , "hvsVSpanSessionCont", option );
        }

        /// <summary>
        /// Used to write XML document for current object instance with specified root element 
        /// </summary>
        public override void WriteXml(XmlWriter w , string localName , WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing at all, not even its element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // childAction, lcOwn, modTs and uid are written only with All. Any option other than
            // All or Dirty writes every other attribute, whatever the dirty bits say.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction" , this.childAction);
            }
            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)))
            w.WriteAttributeString("descr" , this.descr);

            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & 0x01u) != 0)))
            w.WriteAttributeString("dn" , this.dn);

            // Skipped when xtraProperty holds "Id", which LoadFromXml creates when the id text
            // fails to parse. That raw text is then written by the extra-attribute loop instead,
            // so id appears only once.
            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & FLD_MASK0_ID) != 0)) && !xtraProperty.ContainsKey("Id"))
            w.WriteAttributeString("id" , XmlConvert.ToString(this.id));

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn" , this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs" , this.modTs);
            }
            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)))
            w.WriteAttributeString("name" , this.name);

            // An empty rn is derived by deleting everything up to the last '/' outside square
            // brackets. The group d counts open brackets, and the conditional rejects a '/' while
            // any are open. For example, dn "uni/a/x-[p/1]" gives "x-[p/1]".
            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & 0x02u) != 0)))
            w.WriteAttributeString("rn" , string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & 0x04u) != 0)))
            w.WriteAttributeString("status" , this.status);

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid" , XmlConvert.ToString(this.uid));
            }
            // Writes each extra attribute with Utils.FirstCharLower applied to the key that
            // LoadFromXml built with Utils.FirstCharUpper.
            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & 0x08u) != 0))) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key),xtraProperty[key]);
                }
            }
            /* Not Container */
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Used to read XML document for current object instance with specified root element 
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null)
        {
            // Must be read before moving onto the attributes, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes
            while (r.MoveToNextAttribute()) {
                try {
                    // Stores the values as read and bypasses the setters, so they are not
                    // validated and set no dirty bits.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        // Text that is negative, non-numeric or beyond the ulong range throws
                        // here, and the catch keeps it under "Id".
                        case "id":
                            this.id = XmlConvert.ToUInt64(r.Value);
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
                        case "rn":
                            // Derives an empty rn from dn with the same regex as WriteXml, but
                            // only if the dn attribute came earlier in the element; otherwise the
                            // empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // uid is 16-bit, so "70000" overflows, and the raw text is kept as
                            // "Uid", which WriteXml then writes instead of the field.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch {
                    // Any failure in the switch, including a parse error or a failed Add, stores
                    // the raw text through the indexer, so the attribute is kept and written back.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's nodes.
            if (IsEmpty) return;
            // Elements
            while (r.Read()) {
                // Each child's LoadFromXml reads up to its own end tag, so the first EndElement
                // seen here closes this element. Text, whitespace and comments are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                {
                    
                    // The element name chooses the class. The child is added to the list before it
                    // loads itself with the same handle.
                    AciBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r,Acihandle);
                }
            }
        }
        
        /// <summary>
        /// Used to construct PDN of current Managed Object
        /// </summary>
        
        public string MakePDn() {
            // Returns the literal text "None" whatever the object holds.
            return String.Format("None");
        }

        public static string[] AccessPrivilege = {"admin", "vmm-connectivity"};


        /// <summary>
        /// The Descr and Name patterns here are the same as the RegularExpression attributes on
        /// those properties, minus the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Declared after the property metas because static fields initialize in text order; placed
        /// above them, this array would hold nulls. The rn here is the fixed text "spancont".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HvsVSpanSessionCont", "hvsVSpanSessionCont", "spancont", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"HvsVSpanSession"}, new string[] {"admin", "vmm-connectivity"}, new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
    }
}
