namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;


    /// <summary>
    ///<para> Label node policy definition</para>
    ///<para>-----------------------------------</para>
    ///<para>A Label node definition  </para>
    /// 
    /// </summary>
    public class L2extLNodePDef : ManagedObject {
        /// <summary>
        /// Every field is held as the raw attribute text read from XML, and no setter in this class
        /// changes any of them.
        /// </summary>
        private string childAction;
        private string descr;
        private string encap;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string tag;
        /// <summary>
        /// This mask covers bits 0 to 3. MarkDirty sets all of them at once, so IsDirty reports
        /// true, but WriteXml in this class checks no single bit.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;
        private static Dictionary<string, int> attributeMap;

        /// <summary>
        ///<para>constructor for child class.</para>
        ///<para>-----------------------------------</para>
        ///<para>Use this constructor if you are writing a child class</para>
        ///<para>and need to assign a parent reference</para>
        /// </summary>
        public L2extLNodePDef() {
        }

        /// <summary>
        ///<para>constructor for non-child class.</para>
        ///<para>-----------------------------------</para>
        ///<para>Use this constructor for any class that is not a child of another class.</para>
        ///<para>In other cases this constructor will not be accessible.</para>
        ///<para>Including this constructor allows adding a unit test as a M0 test class</para>
        /// </summary>
        public L2extLNodePDef(ManagedObject pMo) {
            // The parent reference is set before the parent registers this object, so the parent
            // sees a child that already points back to it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        ///<para> Mark the dirty flag.  This enables the object to be written</para>
        ///<para>------------------------------------</para>
        ///<para>
        ///This marker indicates that an information of this object has changed.
        ///This information will be added when its parent object is written to xml.
        ///</para>
        /// </summary>
        public override void MarkDirty() {
            // This replaces the whole mask rather than OR-ing into it, so any earlier state is
            // overwritten with the full field set.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        ///<para> </para>
        ///<para> Property cardinality:1-N</para>
        /// <para> properties: unit=N/A Format=[0 - 4294967295]</para>
        /// </summary>
        protected internal string ChildAction {
            // This is read-only and only filled by LoadFromXml. WriteXml emits it only for
            // WriteXmlOption.All.
            get {
                return this.childAction;
            }
        }
        /// <summary>
        ///<para>An the object's description</para>
        ///<para> Property cardinality:0-1</para>
        /// <para> properties: unit=N/A Format=[ !#$%&'()*+,\-./:;?@\\_{|}~a-zA-Z0-9]{0,128} Length=[0 - 128]</para>
        /// </summary>
        public string Descr {
            get {
                return this.descr;
            }
        }
        /// <summary>
        /// This is read-only and its value comes only from XML. EncapMeta limits it to "unknown" or
        /// a vlan-, vxlan- or nvgre- prefix followed by a number with no leading zero, such as
        /// "vlan-10".
        /// </summary>
        public string Encap {
            get {
                return this.encap;
            }
        }
        /// <summary>
        /// This is read-only and loaded from XML. LcOwnMeta lists the values it may hold.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        /// <summary>
        /// This is read-only and loaded from XML. ModTsMeta accepts a timestamp such as
        /// "2020-01-31T23:59:59.123+00:00", or the words "defaultValue" and "never".
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        /// <summary>
        ///<para>a name of the object</para>
        ///<para> Property cardinality:1-N</para>
        /// <para> properties: unit=N/A Format=[-\.:_a-zA-Z0-9]{1,64} Length=[0 - 255]</para>
        /// </summary>
        public string Name {
            // The name is the naming property. MakeRn embeds it, so changing it changes the rn and
            // dn the object resolves to.
            get {
                return this.name;
            }
        }
        /// <summary>
        ///<para>A free form text set by the controller owner, that can be used for correlation and ownership</para>
        ///<para> Property cardinality:0-1</para>
        /// <para> properties: unit=N/A Format=[ !#$%&'()*+,\-./:;?@\\_{|}~a-zA-Z0-9]{0,128} Length=[0 - 128]</para>
        /// </summary>
        public string OwnerKey {
            get {
                return this.ownerKey;
            }
        }
        /// <summary>
        ///<para>tag value</para>
        ///<para> Property cardinality:0-1</para>
        /// <para> properties: unit=N/A Format=[ !#$%&'()*+,\-./:;?@\\_{|}~a-zA-Z0-9]{0,64} Length=[0 - 64]</para>
        /// </summary>
        public string OwnerTag {
            get {
                return this.ownerTag;
            }
        }
        /// <summary>
        ///<para>Tag</para>
        ///<para> Property cardinality:0-1</para>
        /// <para> properties: unit=N/A Format=[ a-f0-9]+</para>
        /// </summary>
        public string Tag {
            // TagMeta gives no pattern for this tag; it lists the allowed color names instead.
            get {
                return this.tag;
            }
        }

        /// <summary>
        ///<para>Method adds a child to this object.
        /// All children within Model need to be added by this method
        ///to make sure overhead such as dn, child context are properly
        ///populated.
        ///</para>
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException for a ManagedObject that is not an AciBase.
            // Children are written in the order they were added.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// This writes under the element name "l2extLNodePDef", which matches the class name given
        /// in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "l2extLNodePDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its element or children. Every
            // attribute below is gated on All alone, so a dirty object in Dirty mode writes a bare
            // element followed by its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // WriteAttributeString with a null value writes an empty attribute, so fields
                // never loaded still appear as "".
                w.WriteAttributeString("childAction", this.childAction); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("encap", this.encap); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", this.ownerKey); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", this.ownerTag); 
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the rn is derived by stripping everything up to
                // the last '/' in the dn. For example, "uni/tn-a/lnodep-n1" gives "lnodep-n1". If
                // both are empty, the empty rn is written as is.
                w.WriteAttributeString("rn", System.String.IsNullOrEmpty(this.rn) && !System.String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tag", this.tag); 
            }
            // Children are written inside this element and pass on the same option. They must come
            // after all attributes, because XmlWriter cannot add attributes once content has
            // started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        ///<para> Generate an Managed Object from XML  </para>
        ///<para> Used for unit testing and Acicookbook (UCSM does not use xml for transport)</para>
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
            // on an attribute it reports false. Reading it late would make a self-closing element
            // run the child loop into its parent's content.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // The order of attributes matters only for rn, which can only be derived from a dn
            // that appeared earlier in the element.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": {
                            this.childAction = r.Value;
                            break;
                        }
                        case "descr": {
                            this.descr = r.Value;
                            break;
                        }
                        case "dn": {
                            this.dn = r.Value;
                            break;
                        }
                        case "encap": {
                            this.encap = r.Value;
                            break;
                        }
                        case "lcOwn": {
                            this.lcOwn = r.Value;
                            break;
                        }
                        case "modTs": {
                            this.modTs = r.Value;
                            break;
                        }
                        case "name": {
                            this.name = r.Value;
                            break;
                        }
                        case "ownerKey": {
                            this.ownerKey = r.Value;
                            break;
                        }
                        case "ownerTag": {
                            this.ownerTag = r.Value;
                            break;
                        }
                        case "rn": {
                            // If rn is empty and dn was already read, the rn falls back to the
                            // last path segment of dn. If dn comes later, rn stays empty.
                            this.rn = System.String.IsNullOrEmpty(r.Value) && !System.String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; ;
                            break;
                        }
                        case "status": {
                            this.status = r.Value;
                            break;
                        }
                        case "tag": {
                            this.tag = r.Value;
                            break;
                        }

                        default: {
                            // Unknown attributes are kept under the name with its first letter
                            // capitalized, such as "fooBar" becoming "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                } catch (Exception) {
                    // Any attribute whose handling throws is kept as an extra property under its
                    // raw text instead of ending the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (isEmpty) { return; }

            while (r.Read()) {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The child type is chosen from the element name through ClassFactory, and the new
                // child is added before it loads its own content.
                AciBase aciBase = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        ///<para>This method constructs the relative name of the object.</para>
        ///<para> Used internally  for URI resolution.</para>
        /// </summary>
        public override string MakeRn() {
            // For example, name "n1" gives "lnodep-n1". A null name gives "lnodep-", matching the
            // pattern "lnodep-{name}" in Meta.
            return System.String.Format("lnodep-{0}", this.name);
        }

        /// <summary>
        ///<para>This method constructs RN starting parent MO. Used internally for URI resolution.</para>
        /// </summary>
        public string MakePDn() {
            // This always returns the literal text "None".
            return System.String.Format("None");
        }
        /// <summary>
        /// This is a mutable public static array, so a change through it affects every user of the
        /// class.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>Descr property meta</summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[]{"0-4294967295"});

        /// <summary>Dn property meta</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});


        /// <summary>Encap property meta</summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[0], new string[]{"0-4294967295"});

        /// <summary>LcOwn property meta</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>ModTs property meta</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>Name property meta</summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[0], new string[]{"0-4294967295"});

        /// <summary>OwnerKey property meta</summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[]{"0-4294967295"});

        /// <summary>OwnerTag property meta</summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new string[]{"0-4294967295"});

        /// <summary>Rn property meta</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});

        /// <summary>Status property meta</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});

        /// <summary>Tag property meta</summary>
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Meta marks this class as OutputOnly and lists FaultDelegate and L2extLIfPDef as the
        /// child classes it may hold. The order of the property metas follows the attribute order
        /// in WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2extLNodePDef", "l2extLNodePDef", "lnodep-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultDelegate", "L2extLIfPDef"}, new string[]{"admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, EncapMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta});
        }
    }
