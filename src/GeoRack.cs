/*
 * Models a named rack as a node in an object tree that is read from and written to XML. Callers
 * change Name and Descr through validating setters that also raise bits in dirtyMask0. WriteXml
 * then emits every attribute, or with WriteXmlOption.Dirty only those whose bits are set, and then
 * the children. LoadFromXml fills the fields straight from reader attributes, without validation
 * or dirty bits, keeps unknown or unparsable attributes in xtraProperty, and builds child objects
 * through ClassFactory. MakeRn builds the relative name from Name, and the static Meta gathers the
 * property descriptions for the class.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Linq;
    
    
    //A NetworkLocation can be specified for the physical location of a rack-mount switch or a virtual-chassis (in which 'location' should represent a physical location for the entire chassis and all switches that it includes).
    public class GeoRack : ManagedObject {
        
        /// <summary>
        /// Bit of dirtyMask0 raised by the Descr setter; in Dirty mode WriteXml writes descr only
        /// while this bit is set.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        /// <summary>
        /// Six low bits (1 through 32) set together, so MarkDirty flags descr, name and the other
        /// masked fields, including the 8 bit that gates the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 63u;

        /// <summary>
        /// Set only by LoadFromXml and written back only in WriteXmlOption.All mode; no public
        /// setter exists.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Links both ways: the parent is recorded on this object, and this object is registered
        /// with the parent, so it is later emitted among the parent's children.
        /// </summary>
        public GeoRack(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Hides the base member with the same name, so a lookup through GeoRack sees only the
        /// admin privilege.
        /// </summary>
        new public static string[] AccessPrivilege = { "admin" };
        
        
        // construction
        public GeoRack() {
        }

        #region properties

        // Field descr
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Holds at most 128 characters from the allowed set; a null value also passes validation.
        /// </summary>
        private string descr;
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            set {
                // Runs the RegularExpression check on this property and throws ValidationException
                // on a mismatch before the mask or the field changes, so a rejected value leaves
                // both untouched. Null and empty strings pass, because the attribute accepts them.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // Marks descr for the next Dirty write; setting the same value again still marks
                // it.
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
        /// Naming value: MakeRn turns it into the rack's relative name, so changing it changes that
        /// name.
        /// </summary>
        private string name;
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            set {
                // The pattern demands 1 to 64 characters, but an empty string still passes, since
                // RegularExpressionAttribute accepts null and empty values.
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
        /// Parsed with XmlConvert.ToUInt16 in LoadFromXml, so it stays in the range 0 to 65535.
        /// </summary>
        private ushort uid;
        public ushort Uid {
            get {
                return this.uid;
            }
        }


        /// <summary>
        /// Read-only view of the childAction value loaded from XML.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        #endregion

        /// <summary>
        /// Flags all masked fields at once, for example so a later Dirty write sends the whole
        /// object.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends without checking for duplicates or setting the child's parent, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "geoRack", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element
            // or its children.
            if (((option == WriteXmlOption.Dirty) && !this.IsDirty()))
            {
                return;
            }
            // Start Tag
            w.WriteStartElement(localName);

            // Attributes
            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("childAction", this.childAction);

            // The same test repeats below: any mode other than Dirty writes the attribute, and
            // Dirty mode writes it only if its mask bit is set.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)))
                w.WriteAttributeString("descr", this.descr);

            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0)))
                w.WriteAttributeString("dn", this.dn);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("lcOwn", this.lcOwn);

            if ((option == WriteXmlOption.All))
                w.WriteAttributeString("modTs", this.modTs);

            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)))
                w.WriteAttributeString("name", this.name);

            // With no rn but a dn, the rn is derived by deleting everything up to the last slash
            // that sits outside square brackets. The balancing group d counts open brackets, so
            // slashes inside them are kept: "a/rack-1" gives "rack-1", and "a/b[x/y]" gives
            // "b[x/y]".
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0)))
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));

            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)))
                w.WriteAttributeString("status", this.status);

            // Skipped when xtraProperty already holds a Uid entry, which the loop below writes as
            // an attribute instead.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

            // The extra properties are gated by the 8 bit of dirtyMask0 in Dirty mode; their keys
            // are lower-cased in the first letter to form attribute names.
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
        /// Call it while the reader is positioned on this object's start element. It returns after
        /// this element's end tag, or right after the attributes when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

            // Captured before moving onto the attributes, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values are stored raw: the property setters, validation and dirty bits are bypassed.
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
                            // Uses dn only if dn was read earlier in the attribute order; if rn
                            // comes first, an empty rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = (string)(r.Value);
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
							// Add throws on a key already present, which falls to the catch below
							// and overwrites the entry instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Also catches uid values that XmlConvert.ToUInt16 rejects, such as text or
                    // numbers above 65535, and stores them here under the upper-cased name, so uid
                    // itself keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element like <geoRack .../> has no children and no end tag to read.
            if (empty) return;
            while (r.Read()){
                // Each child's own LoadFromXml consumes that child's end tag, so the first end tag
                // seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Whitespace, text and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class; the new child is attached before loading and
                // shares this object's handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Format rack-{name}: Name "r1" gives "rack-r1", and a null Name gives "rack-".
        /// </summary>
        public override string MakeRn() {
            return String.Format("rack-{0}", this.name);
        }

        public string MakePDn() {
                // Returns the literal text None, whatever the object's state.
                return String.Format("None"); 
        }

        /// <summary>
        /// Lists the class and XML names, the rn pattern, the related class names, the admin
        /// privilege and the eight property descriptions in order.
        /// </summary>
        new public static readonly AciMoMeta Meta = new AciMoMeta("GeoRack", "geoRack", "rack-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "GeoRsNodeLocation", "GeoRtSystemRack"}, new string[] { "admin" }, new AciPropertyMeta[] {
                 DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
    }
}
