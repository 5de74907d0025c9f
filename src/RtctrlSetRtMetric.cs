/*
 * Two managed-object classes map a route-control metric setting to and from XML attributes, with
 * child objects nested as XML elements. RtctrlSetRtMetric has validated setters for Descr, Metric,
 * Name and Type, and each setter records a bit in dirtyMask0 so that WriteXml with
 * WriteXmlOption.Dirty emits only changed attributes. RtctrlSetRtMetricDef exposes the same values
 * read-only and writes its attributes only under WriteXmlOption.All. LoadFromXml fills the private
 * fields from a reader positioned on the element, stores unknown or unparsable attributes in
 * xtraProperty, and builds children through ClassFactory. The static Meta objects describe each
 * property's XML name, type, access and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// Writable form: its four settable properties mark dirtyMask0 bits 4 to 7, while bits 0 to 3
    /// guard dn, rn, status and the extra attributes in WriteXml.
    /// </summary>
    public class RtctrlSetRtMetric : ManagedObject {
        public RtctrlSetRtMetric() { }
        /// <summary>
        /// The parent link is set first, then pMo registers this object in its own collection, so
        /// the new object is attached as soon as construction ends.
        /// </summary>
        public RtctrlSetRtMetric(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces the mask with 0xFF instead of adding bits, so every guarded bit 0 to 7 is set
        /// and the next Dirty write emits descr, dn, metric, name, rn, status, type and the extra
        /// attributes, but still not childAction, lcOwn, modTs or uid.
        /// </summary>
        public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0; }
        #region Properties
        /// <summary>
        /// Filled only by LoadFromXml and written back only when the option is All.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// The setter enforces this pattern: at most 128 characters from letters, digits, space and
        /// the listed punctuation; a value such as "a&lt;b" fails on the '&lt;'.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                // ValidateProperty throws a ValidationException before the field or the dirty bit
                // changes, so a rejected value leaves the object as it was; a null value passes
                // the pattern check.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                this.descr = value;
                // OR keeps bits set earlier; bit 4 (value 16) makes a Dirty write include descr.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }
        /// <summary>
        /// LcOwn, ModTs and Uid have no setters; in this class their fields change only through
        /// LoadFromXml.
        /// </summary>
        public string LcOwn { get { return this.lcOwn; } }
        /// <summary>
        /// Any uint from 0 to 4294967295 is accepted without validation; setting it marks bit 5
        /// (value 32).
        /// </summary>
        public uint Metric {
            get { return this.metric; }
            set {
                this.metric = value;
                this.dirtyMask0 |= FLD_MASK0_METRIC;
            }
        }
        public string ModTs { get { return this.modTs; } }
        /// <summary>
        /// Up to 64 characters of letters, digits, '-', '.', ':' and '_'; "rm-1" passes, while "rm
        /// 1" throws because of the space.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                this.name = value;
                // Bit 6 (value 64) makes a Dirty write include name.
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        /// <summary>
        /// The value must equal one of the nine listed words exactly; the match is case sensitive,
        /// so "Metric" fails while "metric" passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("^(community|defaultValue|ip-nh|local-pref|metric|ospf-fwd-addr|ospf-nssa|rt-tag|rt-weight)$")]
        public string Type {
            get {
                return this.type;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Type" });
                this.type = value;
                // Bit 7 (value 128) makes a Dirty write include type.
                this.dirtyMask0 |= FLD_MASK0_TYPE;
            }
        }
        /// <summary>
        /// Filled only from XML; a uid attribute above 65535 fails parsing and is kept in
        /// xtraProperty instead.
        /// </summary>
        public ushort Uid { get { return this.uid; } }
        #endregion
        #region Methods
        /// <summary>
        /// Only appends mo to child; unlike the constructor taking a parent, no
        /// SetParentManagedObject call is made. The child is later written inside this element by
        /// childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Uses the element name rtctrlSetRtMetric; the overload below does the work and lets
        /// callers choose another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "rtctrlSetRtMetric", option);
        }

        /// <summary>
        /// Three levels of output: All writes every attribute; Dirty writes nothing when IsDirty
        /// reports no change, and otherwise only attributes whose dirtyMask0 bit is set; any other
        /// option writes everything except childAction, lcOwn, modTs and uid. Children follow
        /// through childWriteXml with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returning before WriteStartElement means an unchanged object leaves no element at
            // all, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & RtctrlSetRtMetric.FLD_MASK0_DESCR))) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit value 1 guards dn; dn has no setter here, and within this class only MarkDirty
            // sets this bit.
            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 1u))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            // When metric failed to parse on load, its raw text is held in xtraProperty under
            // "Metric" and the loop at the end writes it instead; skipping here keeps the
            // attribute from being written twice.
            if ((option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & RtctrlSetRtMetric.FLD_MASK0_METRIC))) && !xtraProperty.ContainsKey("Metric")) {
                w.WriteAttributeString("metric", System.Xml.XmlConvert.ToString((System.UInt32)(this.metric)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & RtctrlSetRtMetric.FLD_MASK0_NAME))) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 2u))) {
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 4u))) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & RtctrlSetRtMetric.FLD_MASK0_TYPE))) {
                w.WriteAttributeString("type", this.type);
            }
            // uid is emitted only under All and only when it parsed; otherwise its raw text comes
            // out of the xtraProperty loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((System.UInt16)(this.uid)));
            }
            if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 8u))) {
                // Bit value 8 gates the whole group, so under Dirty the extra attributes are
                // written all together or not at all; keys pass through Utils.FirstCharLower to
                // form the attribute name.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children come after every attribute, since an XmlWriter cannot add attributes to an
            // element once its content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on the element's start tag; it reads the attributes, then the child elements,
        /// and returns after this element's end tag, or straight after the attributes when the
        /// element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reports false while
            // the reader sits on an attribute; an empty element would then send the child loop
            // past its own end into the following nodes.
            bool isSelfNodeEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any exception in a case, such as a FormatException or OverflowException from
                // XmlConvert or a failing xtraProperty.Add, drops to the catch, which keeps the
                // raw text; a bad attribute therefore never stops the load.
                try {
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "metric":
                            // "-1" or "4294967296" throw here and end up in xtraProperty under
                            // "Metric", leaving metric at its earlier value.
                            this.metric = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Deriving from dn works only if dn appeared earlier in the attribute
                            // order; when an empty rn comes first it stays empty here and WriteXml
                            // derives it later instead.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "uid":
                            // A value such as "70000" exceeds the ushort range and takes the same
                            // catch path as a bad metric.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // None of these assignments touches dirtyMask0, so loading does not
                            // mark any field as changed.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // The indexer overwrites an existing key, unlike Add, so a repeated attribute
                    // keeps its last raw value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither children nor an end tag to consume.
            if (isSelfNodeEmpty) return;
            // Each child element gets an object created from its element name and is added before
            // it loads; the child's LoadFromXml consumes the child's own end tag, so the next
            // EndElement seen here belongs to this element. Text, comments and whitespace are
            // passed over.
            while (r.Read()) {
                switch (r.NodeType) {
                    case System.Xml.XmlNodeType.EndElement:
                        return;
                    case System.Xml.XmlNodeType.Element:
                        AciBase childMo = ClassFactory.CreateObject(r.Name);
                        child.Add(childMo);
                        childMo.LoadFromXml(r, Acihandle);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        #endregion
        #region Access Control

        /// <summary>
        /// Lists the same two privileges as the class Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "tenant-ext-connectivity-l3",
        };
        #endregion
        #region Meta
        /// <summary>
        /// Each property meta gives the C# name, the XML attribute name, the value type, an access
        /// flag and an allowed pattern or list of constants; Descr and Name repeat the setter
        /// patterns without anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MetricMeta = new AciPropertyMeta("Metric", "metric", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "community", "defaultValue", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "rt-tag", "rt-weight" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Ties the element name rtctrlSetRtMetric to the ten property metas, with InputOutput
        /// access where the Def class uses OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlSetRtMetric", "rtctrlSetRtMetric", "smetric", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] {
            "admin",
            "tenant-ext-connectivity-l3",
            }, new AciPropertyMeta[] {
            DescrMeta,
            DnMeta,
            LcOwnMeta,
            MetricMeta,
            ModTsMeta,
            NameMeta,
            RnMeta,
            StatusMeta,
            TypeMeta,
            UidMeta,
        });
        /// <summary>
        /// Written only by the setters and by LoadFromXml.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private uint metric;
        private string modTs;
        private string name;
        private string type;
        private ushort uid;
        /// <summary>
        /// Bits 4 to 7 (16, 32, 64, 128) belong to this class's settable fields; bits 0 to 3 appear
        /// in WriteXml as the literals 1, 2, 4 and 8 for dn, rn, status and the extras.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1 << 4;
        private const uint FLD_MASK0_METRIC = 1 << 5;
        private const uint FLD_MASK0_NAME = 1 << 6;
        private const uint FLD_MASK0_TYPE = 1 << 7;
        /// <summary>
        /// 0xFF covers all eight bits, 0 to 7, which is what MarkDirty sets.
        /// </summary>
        private const uint FLD_MASK0 = 0xFF;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        #endregion
    }
    /// <summary>
    /// Read-only form with the same values except uid; it has no setters, and its WriteXml writes
    /// attributes only under All, so with Dirty it emits at most a bare element followed by its
    /// children.
    /// </summary>
    public class RtctrlSetRtMetricDef : ManagedObject {
        public RtctrlSetRtMetricDef() { }
        /// <summary>
        /// As in RtctrlSetRtMetric: the parent link is set, then pMo registers the object.
        /// </summary>
        public RtctrlSetRtMetricDef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// 0xF sets only bits 0 to 3; this class's WriteXml reads no bits directly, only the
        /// IsDirty result.
        /// </summary>
        public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0; }
        #region Properties
        protected internal string ChildAction { get { return this.childAction; } }
        public string Descr { get { return this.descr; } }
        public string LcOwn { get { return this.lcOwn; } }
        public uint Metric { get { return this.metric; } }
        public string ModTs { get { return this.modTs; } }
        public string Name { get { return this.name; } }
        public string Type { get { return this.type; } }
        #endregion
        #region Methods
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "rtctrlSetRtMetricDef", option);
        }

        /// <summary>
        /// Every attribute is guarded by option == All, so other options write no attributes here,
        /// though children still follow through childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            // Metric is skipped when its raw text was kept in xtraProperty; this method has no
            // loop over xtraProperty, so such a value is not written back.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Metric")) {
                w.WriteAttributeString("metric", System.Xml.XmlConvert.ToString((System.UInt32)(this.metric)));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", this.type);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Same reading rules as RtctrlSetRtMetric.LoadFromXml; with no uid case here, a uid
        /// attribute goes to xtraProperty through the default branch.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool isSelfNodeEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "metric":
                            this.metric = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Here too, deriving from dn needs dn to come before rn in the
                            // attribute order.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // A repeated unknown attribute makes Add throw, and the catch below
                            // then overwrites the stored value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isSelfNodeEmpty) return;
            // Children load recursively as above, and the first EndElement reached belongs to this
            // element.
            while (r.Read()) {
                switch (r.NodeType) {
                    case System.Xml.XmlNodeType.EndElement:
                        return;
                    case System.Xml.XmlNodeType.Element:
                        AciBase childMo = ClassFactory.CreateObject(r.Name);
                        child.Add(childMo);
                        childMo.LoadFromXml(r, Acihandle);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the fixed text "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        #endregion
        #region Access Control

        public static string[] AccessPrivilege = {
            "admin",
            "tenant-ext-connectivity-l3",
        };
        #endregion
        #region Meta
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MetricMeta = new AciPropertyMeta("Metric", "metric", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "community", "defaultValue", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "rt-tag", "rt-weight" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Class meta with OutputOnly access and nine property metas, without Uid.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlSetRtMetricDef", "rtctrlSetRtMetricDef", "smetric", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {
            "admin",
            "tenant-ext-connectivity-l3",
            }, new AciPropertyMeta[] {
            DescrMeta,
            DnMeta,
            LcOwnMeta,
            MetricMeta,
            ModTsMeta,
            NameMeta,
            RnMeta,
            StatusMeta,
            TypeMeta,
        });
        private string childAction;
        private string descr;
        private string lcOwn;
        private uint metric;
        private string modTs;
        private string name;
        private string type;
        /// <summary>
        /// Covers the four low bits, 0 to 3, which MarkDirty sets.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        #endregion
    }
}
