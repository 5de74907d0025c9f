/*
 * Represents a virtual SPAN source entry, named by its port and direction, and carries it to and
 * from XML. Setters validate each value and then set a bit in the inherited dirtyMask0; WriteXml
 * in Dirty mode uses those bits to emit only changed attributes. LoadFromXml assigns fields
 * directly from attributes and keeps unknown or unparsable ones in xtraProperty. It also creates
 * child objects through ClassFactory and loads each recursively. MakeRn joins port and dir into
 * the relative name, and the static metas mark those two properties as the naming ones.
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
    /// Virtual Spanning Source config.
    /// </summary>
    public class HvsVSpanSessionSrc : ManagedObject
    {
        /// <summary>
        /// Virtual Spanning Source config.
        /// </summary>
        public HvsVSpanSessionSrc():
                base()
        {
        }

        /// <summary>
        /// Links the parent before registering with it; passing null throws at AddManagedObject.
        /// </summary>
        public HvsVSpanSessionSrc(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets all nine bits in use (0x1FF), covering dn, rn, status, the extra attributes, descr,
        /// dir, id, name and port.
        /// </summary>
        public override void MarkDirty()
        {
             dirtyMask0 = FLD_MASK0;
        }
        private string childAction;
        private string descr;
        private string dir;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string name;
        private string port;
        private ushort uid;
        /// <summary>
        /// Bits 0x01 to 0x08 belong to dn, rn, status and the extra attributes in WriteXml, so the
        /// five flags here run from 0x10 to 0x100, one bit each.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;

        private const uint FLD_MASK0_DIR = 0x20u;

        private const uint FLD_MASK0_ID = 0x40u;

        private const uint FLD_MASK0_NAME = 0x80u;

        private const uint FLD_MASK0_PORT = 0x100u;

        private const uint FLD_MASK0 = 0x1FFu;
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
                // Throws ValidationException on a value outside the pattern, such as a string over
                // 128 characters, before the field or bit 0x10 changes.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= (uint)0x10u;
                this.descr = value;
            }
        }

        /// <summary>
        /// The direction of path. 'both', 'out', 'in'
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(both|defaultValue|in|out)$")]
        public string Dir {
            get {
                return this.dir;
            }

            set {
                // Only "both", "defaultValue", "in" or "out" pass. Any other text, including
                // "BOTH", throws before bit 0x20 is set. A new dir also changes what MakeRn
                // returns.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Dir" });
                this.dirtyMask0 |= (uint)0x20u;
                this.dir = value;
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
                // Accepts any ulong without checks and flags it with bit 0x40.
                this.dirtyMask0 |= (uint)0x40u;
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
                // Allows at most 16 characters from letters, digits, '-', '.', ':' and '_'; a 17th
                // character or a space throws before bit 0x80 is set.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= (uint)0x80u;
                this.name = value;
            }
        }

        /// <summary>
        /// Port ID.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(512, MinimumLength = 1)]
        public string Port {
            get {
                return this.port;
            }

            set {
                // StringLength rejects an empty string or one over 512 characters, and lets null
                // through. Since port is part of MakeRn, changing it changes the relative name
                // too.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Port" });
                this.dirtyMask0 |= (uint)0x100u;
                this.port = value;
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
        /// Appends mo to the child list without touching its parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        

        /// <summary>
        /// Used to write XML document for current object instance
        /// </summary>
        public override void WriteXml(XmlWriter w  , WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(  w , "hvsVSpanSessionSrc", option );
        }

        /// <summary>
        /// Used to write XML document for current object instance with specified root element 
        /// </summary>
        public override void WriteXml(XmlWriter w , string localName , WriteXmlOption option = WriteXmlOption.All) {
            // When no change is recorded, Dirty mode writes nothing, not even the element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // Read-only attributes (childAction, lcOwn, modTs, uid) appear only with All. Options
            // other than All and Dirty write the rest unconditionally.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction" , this.childAction);
            }
            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)))
            w.WriteAttributeString("descr" , this.descr);

            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & FLD_MASK0_DIR) != 0)))
            w.WriteAttributeString("dir" , this.dir);

            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & 0x01u) != 0)))
            w.WriteAttributeString("dn" , this.dn);

            // Left out when a failed id parse put "Id" into xtraProperty, because the loop below
            // already writes that raw text.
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

            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & FLD_MASK0_PORT) != 0)))
            w.WriteAttributeString("port" , this.port);

            // An empty rn is derived from dn by dropping everything through the last '/' that lies
            // outside square brackets. For example, dn "uni/a/vspansrc-[p/1]-in" gives
            // "vspansrc-[p/1]-in".
            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & 0x02u) != 0)))
            w.WriteAttributeString("rn" , string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if ((((option != WriteXmlOption.Dirty)) || ((dirtyMask0 & 0x04u) != 0)))
            w.WriteAttributeString("status" , this.status);

            // Written only with All, and from the field only when no unparsable "Uid" text was
            // kept.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid" , XmlConvert.ToString(this.uid));
            }
            // Bit 0x08 controls all extra attributes together; their keys go through
            // Utils.FirstCharLower.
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
            // Captured before the attribute loop moves the reader, since IsEmptyElement only
            // describes the element node itself.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes
            while (r.MoveToNextAttribute()) {
                // Fields are assigned directly, so nothing read here is validated or marked dirty.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dir":
                            // Stores dir as read, even text that the Dir setter would reject.
                            this.dir = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // Negative, non-numeric or too-large text throws here and is kept
                            // under "Id" by the catch.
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
                        case "port":
                            // Stores port as read, with no length check.
                            this.port = r.Value;
                            break;
                        case "rn":
                            // Uses dn only if the dn attribute already appeared before rn;
                            // otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Values above 65535 overflow the ushort and end up in xtraProperty as
                            // "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Stores any attribute not named above under the key from
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch {
                    // On any failure, including a failed Add, the raw text is stored through the
                    // indexer, so the attribute is not lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements have no children, so nothing more is read.
            if (IsEmpty) return;
            // Elements
            while (r.Read()) {
                // Child loads read up to their own end tags, so this EndElement closes the current
                // element; non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                {
                    
                    // Picks the child class by element name, adds it to the list, then lets it
                    // read its own subtree with the same handle.
                    AciBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r,Acihandle);
                }
            }
        }
        
        /// <summary>
        /// Used to construct RN part of current Managed Object
        /// </summary>
        
        public override string MakeRn() {
            // Joins the two naming fields, port first: port "eth1" with dir "both" gives
            // "vspansrc-eth1-both". A null field formats as empty text, so an unset port gives
            // "vspansrc--both".
            return string.Format( "vspansrc-{0}-{1}", this.port, this.dir);
        }

        
        /// <summary>
        /// Used to construct PDN of current Managed Object
        /// </summary>
        
        public string MakePDn() {
            // Returns "None" regardless of the object's fields.
            return String.Format("None");
        }

        /// <summary>
        /// Holds the same privilege names passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "vmm-connectivity"};


        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dir and Port are the only properties with Naming access, matching the {port} and {dir}
        /// placeholders in Meta's rn pattern. The values listed here match the Dir setter's
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta DirMeta = new AciPropertyMeta("Dir", "dir", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"both", "defaultValue", "in", "out"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The 1 and 512 here match the StringLength bounds on the Port property.
        /// </summary>
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Declared last because static fields initialize in text order; placed earlier, it would
        /// hold null property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HvsVSpanSessionSrc", "hvsVSpanSessionSrc", "vspansrc-{port}-{dir}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "vmm-connectivity"}, new AciPropertyMeta[] { DescrMeta, DirMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, PortMeta, RnMeta, StatusMeta, UidMeta});
    }
}
