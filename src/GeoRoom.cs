/*
 * Represents a named room as one node of the same XML object tree and shares its logic with the
 * rack class, differing in the element name geoRoom, the room-{name} relative name, and a Meta
 * that names GeoRack as the related class. Name and Descr setters validate and set dirty bits that
 * select what a Dirty-mode WriteXml emits, while LoadFromXml copies attributes unchecked, sends
 * leftovers to xtraProperty, and loads nested elements through ClassFactory.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Linq;
    
    
    //The network location of a room. A room can include multiple racks (each of which contains racks or devices).
    public class GeoRoom : ManagedObject {
        
        /// <summary>
        /// Bits of dirtyMask0 that the Descr and Name setters raise and that WriteXml tests in
        /// Dirty mode.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        /// <summary>
        /// The six low bits; MarkDirty assigns this whole value rather than OR-ing it in.
        /// </summary>
        private const uint FLD_MASK0 = 63u;

        /// <summary>
        /// Filled only from the childAction attribute while loading.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Sets the parent and then adds this room to the parent, so the parent's WriteXml can
        /// reach it.
        /// </summary>
        public GeoRoom(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Static and hiding the inherited member; it repeats the privilege listed in Meta.
        /// </summary>
        new public static string[] AccessPrivilege = { "admin" };
        
        
        // construction
        public GeoRoom() {
        }

        #region properties

        // Field descr
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        private string descr;
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            set {
                // A value outside the pattern throws ValidationException, and the field and dirty
                // bit stay as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // OR-ing keeps bits raised by earlier setter calls.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
            get {
                return this.descr;
            }
        }


        // Field dn
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Field lcOwn
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });

        private string lcOwn;
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }


        // Field modTs
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        private string modTs;
        public string ModTs {
            get {
                return this.modTs;
            }
        }


        // Field name
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Feeds MakeRn; nothing keeps rn or dn in step when it changes.
        /// </summary>
        private string name;
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            set {
                // Allows 1 to 64 letters, digits, hyphens, dots, colons or underscores; null and
                // empty slip through the attribute check.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
            get {
                return this.name;
            }
        }


        // Field rn
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Field status
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


        // Field uid
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Changed only by LoadFromXml; a failed parse leaves it at its prior value, 0 on a new
        /// object.
        /// </summary>
        private ushort uid;
        public ushort Uid {
            get {
                return this.uid;
            }
        }


        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        #endregion

        /// <summary>
        /// Marks every masked field dirty, for instance before re-sending the whole room in Dirty
        /// mode.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Adds to the child list without setting the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "geoRoom", option);
        }

        /// <summary>
        /// localName lets a caller write this room under another element name; the parameterless
        /// form above uses geoRoom.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Nothing at all is written for a clean room in Dirty mode, and its children are
            // skipped too.
            if (((option == WriteXmlOption.Dirty) && !this.IsDirty()))
            {
                return;
            }
            // Start Tag
            w.WriteStartElement(localName);

            // Attributes
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("childAction", this.childAction);

            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)))
                w.WriteAttributeString("descr", this.descr);

            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0)))
                w.WriteAttributeString("dn", this.dn);

            // lcOwn, modTs, childAction and uid have no dirty bit and appear only in
            // WriteXmlOption.All mode.
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("lcOwn", this.lcOwn);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("modTs", this.modTs);

            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)))
                w.WriteAttributeString("name", this.name);

            // A missing rn is rebuilt from dn by dropping the text through the last slash outside
            // square brackets, for example "a/room-r1" becomes "room-r1".
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0)))
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));

            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)))
                w.WriteAttributeString("status", this.status);

            // Avoids a second uid attribute when the extra-property loop will write one from a Uid
            // key.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

            // Outside Dirty mode all extra properties are written; in Dirty mode they need bit 8
            // of dirtyMask0.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))) {
                foreach (string _prop in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(_prop), xtraProperty[_prop]);
                }
            }
            
            // Children
            childWriteXml(w, option);

            // End Tag
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must sit on the geoRoom start element; on return it has passed this element's
        /// end tag, or its attributes if it was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

            // Read before the attribute loop, since attribute nodes report false here.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try{
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = (string)(r.Value);
                            break;
                        case "descr":
                            this.descr = (string)(r.Value);
                            break;
                        case "dn":
                            this.dn = (string)(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = (string)(r.Value);
                            break;
                        case "modTs":
                            this.modTs = (string)(r.Value);
                            break;
                        case "name":
                            this.name = (string)(r.Value);
                            break;
                        case "rn":
                            // Depends on dn having already been read from an earlier attribute.
                            this.rn = (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = (string)(r.Value);
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
							// Unknown attributes are kept so that WriteXml can echo them back.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Handles both a duplicate unknown attribute, where the later value wins, and
                    // a uid that fails to parse, which is kept as text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here without reading further.
            if (empty) return;
            // Stops at this room's end tag; nested end tags are consumed by the children's own
            // loads.
            while (r.Read()){
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The tag name decides the object type, such as geoRack for a rack inside the
                // room.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Name "r1" gives "room-r1"; the result is not checked against any stored rn.
        /// </summary>
        public override string MakeRn() {
            return String.Format("room-{0}", this.name);
        }

        public string MakePDn() {
                return String.Format("None"); 
        }

        /// <summary>
        /// Same layout as the rack's Meta, with room-{name} as the rn pattern and GeoRack as the
        /// single related class name.
        /// </summary>
        new public static readonly AciMoMeta Meta = new AciMoMeta("GeoRoom", "geoRoom", "room-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "GeoRack"}, new string[] { "admin" }, new AciPropertyMeta[] {
                 DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
    }
}
