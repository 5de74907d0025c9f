/*
 * Models a health-level policy object that maps to an XML element named healthLevelP and is
 * addressed by an rn of the form lvl-{high} under the fixed parent dn uni/fabric/hsPols/lvls.
 * Writable properties check their value through DataAnnotations attributes and then set a bit in
 * dirtyMask0, so WriteXml with WriteXmlOption.Dirty emits only the attributes whose bits are set.
 * LoadFromXml fills fields straight from attributes, bypassing both validation and dirty tracking,
 * and builds child objects through ClassFactory. WriteXml walks the same fields and children back
 * out. Static AciPropertyMeta and AciMoMeta fields describe each property's type, access and
 * allowed values.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    public class HealthLevelP : ManagedObject {
        private string childAction;
        /// <summary>
        /// Read-only: filled only by LoadFromXml and written back only when WriteXml runs with
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        private string color; 
        /// <summary>
        /// Accepts exactly one of the listed names, the same list ColorMeta carries as its allowed
        /// values.
        /// </summary>
        [RegularExpression("^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
        public string Color
        {
            get
            {
                return this.color;
            }
            set
            {
                // ValidateProperty throws ValidationException on a bad value before the dirty bit
                // or the field is touched, so a rejected assignment leaves both unchanged; the
                // other setters follow the same order.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Color" });
                dirtyMask0 |= HealthLevelP.FLD_MASK0_COLOR;
                this.color = value;
            }
        }
        private string descr; 
        /// <summary>
        /// Allows 0 to 128 characters, each drawn from the bracketed set; DescrMeta repeats the
        /// same pattern.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= HealthLevelP.FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        private byte high; 
        /// <summary>
        /// A byte already stops at 255, so the attribute only has to reject 101 through 255.
        /// </summary>
        [Range(0, 100)]
        public byte High
        {
            get
            {
                return this.high;
            }
            set
            {
                // High names the object, so changing it changes the rn that MakeRn produces.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "High" });
                dirtyMask0 |= HealthLevelP.FLD_MASK0_HIGH;
                this.high = value;
            }
        }
        private string lcOwn; 
        /// <summary>
        /// Read-only, like Low, ModTs and Uid below; these are set only from XML attributes and
        /// never marked dirty.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        private byte low; 
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so an attribute value above 255 or non-numeric ends up in
        /// xtraProperty instead of here.
        /// </summary>
        public byte Low
        {
            get
            {
                return this.low;
            }
        }
        private string modTs; 
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        private string name; 
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= HealthLevelP.FLD_MASK0_NAME;
                this.name = value;
            }
        }
        private string txtlabel; 
        /// <summary>
        /// Limits the label to at most 512 characters, matching the 0 to 512 bounds in
        /// TxtlabelMeta.
        /// </summary>
        [StringLength(512, MinimumLength = 0)]
        public string Txtlabel
        {
            get
            {
                return this.txtlabel;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Txtlabel" });
                dirtyMask0 |= HealthLevelP.FLD_MASK0_TXTLABEL;
                this.txtlabel = value;
            }
        }
        private ushort uid; 
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        /// <summary>
        /// These bits start at 16 because WriteXml tests 1, 2, 4 and 8 directly for dn, rn, status
        /// and extra properties.
        /// </summary>
        private const uint FLD_MASK0_COLOR = 16;

        private const uint FLD_MASK0_DESCR = 32;

        private const uint FLD_MASK0_HIGH = 64;

        private const uint FLD_MASK0_NAME = 128;

        private const uint FLD_MASK0_TXTLABEL = 256;
        /// <summary>
        /// 511 is the sum of all nine bits 1 through 256, so it marks every tracked attribute at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 511;
        /// <summary>
        /// Holds the same two privileges that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","fabric-protocol-ops"};
        public HealthLevelP()
        {
        }
        public HealthLevelP(ManagedObject pMo)
        {
            // The parent is recorded before this object is added to the parent's children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Setting every bit makes a later Dirty write emit all tracked attributes, not just
            // those changed through setters.
            dirtyMask0 = FLD_MASK0;
        }
        public static readonly AciPropertyMeta ColorMeta = new AciPropertyMeta("Color", "color", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// High is the naming property, which is why Meta's rn format is lvl-{high}.
        /// </summary>
        public static readonly AciPropertyMeta HighMeta = new AciPropertyMeta("High", "high", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {"0-100"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LowMeta = new AciPropertyMeta("Low", "low", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-100"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxtlabelMeta = new AciPropertyMeta("Txtlabel", "txtlabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// The property list includes Dn, Rn and Status, which are not declared in this class but
        /// are written and read by WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HealthLevelP", "healthLevelP", "lvl-{high}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"HealthRtHealthLevelP"}, new string[] {"admin","fabric-protocol-ops"}, new AciPropertyMeta[] {ColorMeta, DescrMeta, DnMeta, HighMeta, LcOwnMeta, LowMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TxtlabelMeta, UidMeta});
        /// <summary>
        /// Unlike the parent constructor, this only appends to child and records no parent link on
        /// mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name healthLevelP.
            WriteXml(w, "healthLevelP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and no set bits, nothing is written, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // no dirty property, don't write anything
                return;
            }
            w.WriteStartElement(localName);
            // Options other than All skip read-only attributes such as childAction, lcOwn, low,
            // modTs and uid.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_COLOR) != 0)
                w.WriteAttributeString("color", this.color);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", this.dn);
			// When LoadFromXml could not parse high, the raw text sits in xtraProperty under High
			// and is written by the loop at the end, so the attribute appears once and keeps its
			// original text.
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_HIGH) != 0) && !xtraProperty.ContainsKey("High"))
                w.WriteAttributeString("high", XmlConvert.ToString(this.high));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Low"))
                w.WriteAttributeString("low", XmlConvert.ToString(this.low));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
			// With no rn but a dn, the regex strips everything up to the last slash outside square
			// brackets: dn uni/fabric/hsPols/lvls/lvl-80 gives lvl-80, and a slash inside brackets
			// is kept.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", this.status);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TXTLABEL) != 0)
                w.WriteAttributeString("txtlabel", this.txtlabel);
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Bit 8 controls all extra properties together; their keys were stored with the first
            // letter upper-cased, so lowering it restores the original attribute name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
                foreach (string key in this.xtraProperty.Keys)
                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            // Children are written inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
             SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly, so values read here skip the setters'
                    // validation and set no dirty bits.
                    switch(r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "color": this.color = r.Value; break;
                        case "descr": this.descr = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        // XmlConvert.ToByte throws for text such as 300 or abc, which sends the
                        // value to the catch block.
                        case "high": this.high = XmlConvert.ToByte(r.Value); break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "low": this.low = XmlConvert.ToByte(r.Value); break;
                        case "modTs": this.modTs = r.Value; break;
                        case "name": this.name = r.Value; break;
                        // Deriving rn from dn works only if the dn attribute was read earlier;
                        // WriteXml emits dn before rn.
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "txtlabel": this.txtlabel = r.Value; break;
                        case "uid": this.uid = XmlConvert.ToUInt16(r.Value); break;
                        // Unknown attributes are stored with the first letter upper-cased, and
                        // WriteXml lowers it again, so round-tripping keeps the XML name.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch 
                {
                    // The indexer overwrites instead of adding, so this also covers a second
                    // unknown attribute with a key that Add already stored.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so there is nothing more to read.
            if (isEmpty) return;
            while(r.Read())
            {
                // Reaching an end element means this element's content is finished, because each
                // child's LoadFromXml consumes its own subtree.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class; the child is added to the list before it
                // loads itself from the same reader.
                AciBase c = ClassFactory.CreateObject(r.Name);
                this.child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For high 80 this returns lvl-80.
            string rn = string.Format("lvl-{0}", this.high.ToString());
            return rn;
         }

        public string MakePDn()
        {
            // The parent dn is constant and does not depend on any field of this object.
            string pDn = string.Format(@"uni/fabric/hsPols/lvls");
            return pDn;
         }
    }
}
