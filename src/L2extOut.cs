namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;


    ///<summary>
    ///<para>Class for Layer 2 Outside</para>
    ///<para>-----------------------------------</para>
    ///<para>L2Outside Sharable End-point Group.  </para>
    ///<para>This represents a Layer 2 outside level network object.</para>
    /// 
    ///</summary>
    public class L2extOut : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string targetDscp;
        /// <summary>
        /// Uid is the only non-string field. It is parsed as an unsigned 16-bit value, from 0 to
        /// 65535.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bits 0 to 3, values 1, 2, 4 and 8, mark dn, rn, status and extra properties in WriteXml.
        /// The per-field bits below start at 0x10 so they don't collide with those.
        /// </summary>
        private const uint FLD_MASK0_DESCR     = 0x10u;
        private const uint FLD_MASK0_NAME      = 0x20u;
        private const uint FLD_MASK0_OWNERKEY  = 0x40u;
        private const uint FLD_MASK0_OWNERTAG  = 0x80u;
        private const uint FLD_MASK0_TARGETDSCP = 0x100u;
        /// <summary>
        /// 0x1ff is bits 0 to 8 together: the four shared bits plus the five field bits 0x10 to
        /// 0x100.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ffu;
        private static Dictionary<string, int> attributeMap;

        /// <summary>
        ///<para>constructor for child class.</para>
        ///<para>-----------------------------------</para>
        ///<para>Use this constructor if you are writing a child class</para>
        ///<para>and need to assign a parent reference</para>
        /// </summary>
        public L2extOut() {
        }

        /// <summary>
        ///<para>constructor for non-child class.</para>
        ///<para>-----------------------------------</para>
        ///<para>Use this constructor for any class that is not a child of another class.</para>
        ///<para>In other cases this constructor will not be accessible.</para>
        ///<para>Including this constructor allows adding a unit test as a M0 test class</para>
        /// </summary>
        public L2extOut(ManagedObject pMo) {
            // The parent reference is set first, then the parent records this object as its child.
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
            // This sets every bit, so a following Dirty write emits all writable attributes, dn,
            // rn, status and the extra properties.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        ///<para> </para>
        ///<para> Property cardinality:1-N</para>
        /// <para> properties: unit=N/A Format=[0 - 4294967295]</para>
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        ///<para>An the object's description</para>
        ///<para> Property cardinality:0-1</para>
        /// <para> properties: unit=N/A Format=[ !#$%&'()*+,\-./:;?@\\_{|}~a-zA-Z0-9]{0,128} Length=[0 - 128]</para>
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                // Validation runs before the dirty bit is set and the value is stored. A value
                // that fails the pattern throws ValidationException, leaving the field and the
                // mask unchanged. RegularExpressionAttribute treats null as valid, so null is
                // stored and marked dirty.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});                this.dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;

            }
        }
        /// <summary>
        ///<para> </para>
        ///<para> Property cardinality:1-N</para>
        /// <para> properties: unit=N/A Format=[0 - 4294967295]</para>
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        /// <summary>
        ///<para> </para>
        ///<para> Property cardinality:1-N</para>
        /// <para> properties: unit=N/A Format=[0 - 4294967295]</para>
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        ///<para>The monitoring policy attached to this observable object.</para>
        ///<para> Property cardinality:1-N</para>
        /// <para> properties: unit=N/A Format=[0 - 4294967295]</para>
        /// </summary>
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        /// <summary>
        ///<para>a name of the object</para>
        ///<para> Property cardinality:1-N</para>
        /// <para> properties: unit=N/A Format=[-\.:_a-zA-Z0-9]{1,64} Length=[0 - 255]</para>
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                // The pattern requires 1 to 64 characters, so an empty name throws, but null
                // passes. Changing the name changes what MakeRn returns.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});                this.dirtyMask0 |= FLD_MASK0_NAME;
                name = value;

            }
        }
        /// <summary>
        ///<para>A free form text set by the controller owner, that can be used for correlation and ownership</para>
        ///<para> Property cardinality:0-1</para>
        /// <para> properties: unit=N/A Format=[ !#$%&'()*+,\-./:;?@\\_{|}~a-zA-Z0-9]{0,128} Length=[0 - 128]</para>
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                // This allows 0 to 128 characters from the set in the attribute pattern. An empty
                // string is accepted.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;

            }
        }
        /// <summary>
        ///<para>tag value</para>
        ///<para> Property cardinality:0-1</para>
        /// <para> properties: unit=N/A Format=[ !#$%&'()*+,\-./:;?@\\_{|}~a-zA-Z0-9]{0,64} Length=[0 - 64]</para>
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                // The limit here is 64 characters, half the limit on OwnerKey.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;

            }
        }
        /// <summary>
        ///<para>Target DSCP <br />
        ///Allows to mark the traffic according to the required QoS marking level</para>
        ///<para> Property cardinality:0-1</para>
        /// <para> properties: unit=N/A Format=[0 - 4294967295]</para>
        /// </summary>
        [RegularExpression(@"^(AF11|AF12|AF13|AF21|AF22|AF23|AF31|AF32|AF33|AF41|AF42|AF43|CS0|CS1|CS2|CS3|CS4|CS5|CS6|CS7|EF|VA|defaultValue|unspecified)$")]
        public string TargetDscp {
            get {
                return targetDscp;
            }
            set {
                // Only the exact listed tokens are accepted, and they are case-sensitive, so
                // "af11" throws. Both "defaultValue" and "unspecified" are valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "TargetDscp"});                this.dirtyMask0 |= FLD_MASK0_TARGETDSCP;
                targetDscp = value;

            }
        }
        /// <summary>
        ///<para> </para>
        ///<para> Property cardinality:1-N</para>
        /// <para> properties: unit=N/A Format=[0 - 65535]</para>
        /// </summary>
        public ushort Uid {
            // This is read-only. It is set only by LoadFromXml and written only for
            // WriteXmlOption.All.
            get {
                return uid;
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
            // The cast throws for a ManagedObject that is not an AciBase.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "l2extOut", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object is skipped completely, including its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction); 
            }
            // The descr attribute is written for every option except Dirty. In Dirty mode it is
            // written only if its setter was used or MarkDirty was called.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr); 
            }
            // Bit 1 gates dn in Dirty mode. No setter in this class sets it, so only MarkDirty or
            // base code can.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", this.dn); 
            }
            // Read-only fields such as lcOwn, modTs, monPolDn and uid are written only for All and
            // never in a Dirty update.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs); 
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn); 
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name); 
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString("ownerKey", this.ownerKey); 
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString("ownerTag", this.ownerTag); 
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0)) {
                // An empty rn is derived from the text after the last '/' in dn. For example,
                // "uni/tn-a/l2out-x" gives "l2out-x".
                w.WriteAttributeString("rn", System.String.IsNullOrEmpty(this.rn) && !System.String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0)) {
                w.WriteAttributeString("status", this.status); 
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_TARGETDSCP) != 0)) {
                w.WriteAttributeString("targetDscp", this.targetDscp); 
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                // XmlConvert writes the ushort in invariant format, such as "42", and a field that
                // was never loaded is written as "0".
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); 
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0)) {
                // Extra properties are written back with their first letter lowered again, so
                // "FooBar" goes out as "fooBar", reversing the change made in LoadFromXml.
                foreach (string key in this.xtraProperty.Keys) 
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        ///<para> Generate an Managed Object from XML  </para>
        ///<para> Used for unit testing and Acicookbook (UCSM does not use xml for transport)</para>
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement is captured before the reader moves onto attributes, where it would
            // always read false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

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
                        case "lcOwn": {
                            this.lcOwn = r.Value;
                            break;
                        }
                        case "modTs": {
                            this.modTs = r.Value;
                            break;
                        }
                        case "monPolDn": {
                            this.monPolDn = r.Value;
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
                            // The rn is derived from dn only when the dn attribute came before rn
                            // in the element.
                            this.rn = System.String.IsNullOrEmpty(r.Value) && !System.String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
                            break;
                        }
                        case "status": {
                            this.status = r.Value;
                            break;
                        }
                        case "targetDscp": {
                            this.targetDscp = r.Value;
                            break;
                        }
                        case "uid": {
                            // A uid that is not a valid value from 0 to 65535 throws here. The
                            // catch below then keeps it as an extra property "Uid", and this.uid
                            // is not updated.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                        default: {
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                } catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Returning here keeps the reader on this element instead of reading past it into the
            // parent's content.
            if (isEmpty) { return; }

            while (r.Read()) {
                // Each nested LoadFromXml reads up to its own end tag, so the EndElement reached
                // here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The element name picks the child class. Children are appended in document order.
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
            // For example, name "x" gives "l2out-x", matching the pattern "l2out-{name}" in Meta.
            return System.String.Format("l2out-{0}", this.name);
        }

        /// <summary>
        ///<para>This method constructs RN starting parent MO. Used internally for URI resolution.</para>
        /// </summary>
        public string MakePDn() {
            // This always returns the literal text "None".
            return System.String.Format("None");
        }
        /// <summary>
        /// The privileges here match the list passed to Meta below, so a change to one needs the
        /// same change to the other.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","tenant-ext-connectivity-l2"};

        /// <summary>Descr property meta</summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[]{"0-4294967295"});

        /// <summary>Dn property meta</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});


        /// <summary>LcOwn property meta</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>ModTs property meta</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>MonPolDn property meta</summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{"0-4294967295"});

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

        /// <summary>TargetDscp property meta</summary>
        public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});

        /// <summary>Uid property meta</summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// Meta marks this class as InputOutput, unlike the OutputOnly node definition. The child
        /// class list names the types this object may contain. The order of the property metas
        /// follows the attribute order in WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2extOut", "l2extOut", "l2out-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultDelegate", "HealthInst", "L2extInstP", "L2extLNodeP", "L2extRsEBd", "L2extRsL2DomAtt", "TagAliasDelInst", "TagAliasInst", "TagInst"}, new string[]{"admin","tenant-ext-connectivity-l2"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TargetDscpMeta, UidMeta});
        }
    }
