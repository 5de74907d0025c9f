/*
 * Models three read-only relation records, each named by a target dn (tDn), and moves them to and
 * from XML. An object is filled either by a constructor that attaches it under a parent, or by
 * LoadFromXml. LoadFromXml copies known attributes into fields, keeps unknown ones in xtraProperty
 * and recursively builds child objects through ClassFactory. WriteXml emits the same attributes
 * back, then the children through childWriteXml, and derives rn from the last dn segment when rn
 * is empty. MakeRn builds the relative name from tDn, and static meta objects list each property's
 * access type and accepted values.
 */
namespace Calranex.Aci {
using System;

    /// <summary>
    /// Beyond the base class, all state is five string fields, and only the tDn constructor and
    /// LoadFromXml assign them.
    /// </summary>
    public class StpRtMstInstPol : ManagedObject {
        /// <summary>
        /// Read from the childAction attribute and written back only under WriteXmlOption.All;
        /// exposed only through the protected internal ChildAction getter.
        /// </summary>
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        /// <summary>
        /// MarkDirty stores this whole value into dirtyMask0, replacing any bits already set there
        /// rather than adding to them.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public StpRtMstInstPol() {
        }

        /// <summary>
        /// The parent link is set first, then pMo lists this object among its own children. pMo
        /// must not be null, since the second step dereferences it.
        /// </summary>
        public StpRtMstInstPol(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same as the one-argument constructor but also sets tDn, which MakeRn needs; tDn is
        /// assigned only after AddManagedObject has run, so it is still null during that call.
        /// </summary>
        public StpRtMstInstPol(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// No property in this class has a setter, so lcOwn, modTs, tCl and tDn change only through
        /// a constructor or LoadFromXml.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
        }

        /// <summary>
        /// Casts mo to AciBase and appends it to child, so a ManagedObject that is not an AciBase
        /// throws InvalidCastException; unlike the constructors, this does not set the parent link
        /// of mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }

        /// <summary>
        /// Uses the element name stpRtMstInstPol, the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "stpRtMstInstPol", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under WriteXmlOption.Dirty a clean object writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if ((option == WriteXmlOption.Dirty)
                        && (this.IsDirty() == false)) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All, so any other option, including
            // Dirty on a dirty object, emits only the bare element and its children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                // The balancing-group pattern removes the longest prefix ending in a slash at
                // bracket depth zero, so slashes inside brackets stay; dn
                // a/b/rtinfraMstInstPol-[x/y] yields rtinfraMstInstPol-[x/y], while a dn with no
                // slash outside brackets does not match and is kept whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (string.IsNullOrEmpty(this.dn) == false)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Children come after all attributes because XmlWriter needs an element's attributes
            // written before any of its content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element; on return it sits on the matching end element,
        /// or on this element's last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before walking the attributes, because once the reader moves onto an
            // attribute node IsEmptyElement no longer reports on the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child below, so the whole loaded subtree
            // shares it.
            this.SetHandle(Acihandle);
            while ((r.MoveToNextAttribute() == true)) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        // rn is derived from dn only if the dn attribute has already been read;
                        // when rn precedes dn in the element, an empty rn stays empty.
                        case "rn":
                            this.rn = ((string.IsNullOrEmpty(r.Value) && (string.IsNullOrEmpty(this.dn) == false)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        // Unrecognised attribute names are kept in xtraProperty under the name
                        // with its first character upper-cased by Utils.FirstCharUpper.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception thrown inside the switch lands here, whether from
                    // xtraProperty.Add or from the rn regex, and the value is then stored through
                    // the indexer; for a known name such as rn the value therefore ends up in
                    // xtraProperty rather than in its field.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            // Reads nodes until this element's end tag; text, comments and whitespace are skipped,
            // and each nested element becomes a child built by ClassFactory from its tag name.
            while ((r.Read() == true)) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                AciBase temp = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                // The child is listed before it loads, so it stays in child even if its own
                // LoadFromXml throws; its load consumes its whole subtree, leaving the next Read
                // on a sibling or on this element's end tag.
                this.child.Add(temp);
                temp.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps tDn in brackets, so tDn x/y gives rtinfraMstInstPol-[x/y], whose inner slash the
        /// rn regex leaves intact; a null tDn gives rtinfraMstInstPol-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtinfraMstInstPol-[{0}]", this.tDn);
        }

        /// <summary>
        /// Returns the fixed text None; no field is used to compute a parent dn.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Public, static and not readonly, so callers can replace or edit it; it is a separate
        /// array from the privilege list passed to Meta, so changes here do not reach Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-connectivity-l1",
                "access-protocol-l2",
                "admin"};

        /// <summary>
        /// Each property meta repeats the XML attribute name used by WriteXml and LoadFromXml; dn,
        /// rn and tDn pass 0 and 256 in the slots where the other metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), default(string), new string[] {
                }, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Lists the six values lcOwn may take; LoadFromXml copies the raw attribute text without
        /// checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, default(string), new string[] {
                    "defaultValue",
                    "implicit",
                    "local",
                    "policy",
                    "replica",
                    "resolveOnBehalf"}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// The pattern wants a four-digit year, month, day, T, hours 00 to 23, minutes and seconds,
        /// an optional three-digit fraction and an optional offset written only with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][" +
                "0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), default(string), new string[] {
                }, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Status, held in a base-class field, is the only ReadWrite property; its pattern allows
        /// up to three comma-separated words from created, modified and deleted, and also matches
        /// an empty string since every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, default(string), new string[] {
                    "defaultValue",
                    "infraAccNodePGrp",
                    "unspecified"}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// tDn is the naming property, the one both MakeRn and the rn pattern in Meta are built
        /// from.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, ((uint)(0)), ((uint)(256)), default(string), new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Its rn pattern rtinfraMstInstPol-{[TDn]} mirrors MakeRn, and the property array holds
        /// seven metas, none of them for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StpRtMstInstPol", "stpRtMstInstPol", "rtinfraMstInstPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] {
                    "access-connectivity-l1",
                    "access-protocol-l2",
                    "admin"}, new AciPropertyMeta[] {
                    DnMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    RnMeta,
                    StatusMeta,
                    TClMeta,
                    TDnMeta});
    }

    /// <summary>
    /// Same fields and serialization as StpRtMstInstPol; it differs in element name, in the
    /// rtinfraStpIfPol prefix of its rn and in the tCl values its meta lists.
    /// </summary>
    public class StpRtStpIfPol : ManagedObject {
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        private const uint FLD_MASK0 = 15u;

        public StpRtStpIfPol() {
        }

        /// <summary>
        /// After this constructor the object is both linked to pMo and listed among pMo's children;
        /// a null pMo fails.
        /// </summary>
        public StpRtStpIfPol(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The tDn given here is what MakeRn uses; passing null gives an rn with empty brackets.
        /// </summary>
        public StpRtStpIfPol(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }

        /// <summary>
        /// Writes under the element name stpRtStpIfPol, the XML name given in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "stpRtStpIfPol", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under Dirty returns before WriteStartElement, so the writer is left
            // untouched.
            if ((option == WriteXmlOption.Dirty)
                        && (this.IsDirty() == false)) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, the last dn segment is written as rn.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (string.IsNullOrEmpty(this.dn) == false)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Passes the same option on to the children.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element node, before
            // MoveToNextAttribute moves it away.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while ((r.MoveToNextAttribute() == true)) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        // With dn a/rtinfraStpIfPol-[b/c] already read and an empty rn attribute,
                        // rn becomes rtinfraStpIfPol-[b/c]; a non-empty rn attribute is kept as
                        // given.
                        case "rn":
                            this.rn = ((string.IsNullOrEmpty(r.Value) && (string.IsNullOrEmpty(this.dn) == false)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        default:
                            // Unknown attributes are not dropped: they are kept in xtraProperty so
                            // they survive the load.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so returning here keeps the read loop from
            // consuming nodes that belong to the parent.
            if (isEmptyElement) {
                return;
            }
            while ((r.Read() == true)) {
                // This end tag can only be this element's, since each non-empty child's
                // LoadFromXml stops on its own end tag and the next Read steps past it.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The cast throws if ClassFactory returns something that is not an AciBase.
                AciBase temp = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(temp);
                temp.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// tDn x/y gives rtinfraStpIfPol-[x/y].
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtinfraStpIfPol-[{0}]", this.tDn);
        }

        /// <summary>
        /// Like the sibling classes, returns the literal None rather than a parent dn.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = new string[] {
                "access-connectivity-l1",
                "access-protocol-l2",
                "admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), default(string), new string[] {
                }, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, default(string), new string[] {
                    "defaultValue",
                    "implicit",
                    "local",
                    "policy",
                    "replica",
                    "resolveOnBehalf"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][" +
                "0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), default(string), new string[] {
                }, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// These five accepted tCl values differ from the three in StpRtMstInstPol's TClMeta.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, default(string), new string[] {
                    "defaultValue",
                    "infraAccBndlGrp",
                    "infraAccGrp",
                    "infraAccPortGrp",
                    "unspecified"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, ((uint)(0)), ((uint)(256)), default(string), new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// The rn pattern rtinfraStpIfPol-{[TDn]} matches what MakeRn produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StpRtStpIfPol", "stpRtStpIfPol", "rtinfraStpIfPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] {
                    "access-connectivity-l1",
                    "access-protocol-l2",
                    "admin"}, new AciPropertyMeta[] {
                    DnMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    RnMeta,
                    StatusMeta,
                    TClMeta,
                    TDnMeta});
    }

    /// <summary>
    /// Same pattern as the two classes above, plus a sixth string field, tSKey, which is loaded,
    /// written and described by a meta like the others but takes no part in the rn.
    /// </summary>
    public class StpRtStpIfPolCons : ManagedObject {
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        /// <summary>
        /// Assigned only by LoadFromXml from the tSKey attribute; no constructor takes it.
        /// </summary>
        private string tSKey;

        private const uint FLD_MASK0 = 15u;

        public StpRtStpIfPolCons() {
        }

        public StpRtStpIfPolCons(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public StpRtStpIfPolCons(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
        }

        /// <summary>
        /// Returns the raw tSKey attribute text, or null until LoadFromXml has seen that attribute.
        /// </summary>
        public string TSKey {
            get {
                return this.tSKey;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "stpRtStpIfPolCons", option);
        }

        /// <summary>
        /// Under WriteXmlOption.All this writes nine attributes in the fixed order childAction, dn,
        /// lcOwn, modTs, rn, status, tCl, tDn, tSKey.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty)
                        && (this.IsDirty() == false)) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                // An empty rn with a non-empty dn is written as dn minus everything up to its last
                // slash outside brackets; a stored rn is written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (string.IsNullOrEmpty(this.dn) == false)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // tSKey comes last, after tDn, the same place its meta holds in Meta.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tSKey", this.tSKey);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attribute order matters only for rn, which needs dn read first; the other eight fields
        /// do not depend on order.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while ((r.MoveToNextAttribute() == true)) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            this.rn = ((string.IsNullOrEmpty(r.Value) && (string.IsNullOrEmpty(this.dn) == false)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tSKey":
                            this.tSKey = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            // Nested elements of any tag are accepted; their type comes only from ClassFactory.
            while ((r.Read() == true)) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                AciBase temp = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(temp);
                temp.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Uses the rtl1StpIfPolCons prefix, unlike the rtinfra prefixes of the sibling classes;
        /// tSKey does not appear in the name.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtl1StpIfPolCons-[{0}]", this.tDn);
        }

        public string MakePDn() {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = new string[] {
                "access-connectivity-l1",
                "access-protocol-l2",
                "admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), default(string), new string[] {
                }, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, default(string), new string[] {
                    "defaultValue",
                    "implicit",
                    "local",
                    "policy",
                    "replica",
                    "resolveOnBehalf"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][" +
                "0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), default(string), new string[] {
                }, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Seven accepted tCl values, a different set from both sibling classes.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, default(string), new string[] {
                    "cnwAggrIf",
                    "cnwPhysIf",
                    "defaultValue",
                    "l1EthIf",
                    "l1PhysIf",
                    "pcAggrIf",
                    "unspecified"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, ((uint)(0)), ((uint)(256)), default(string), new string[] {
                }, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// ReadOnly, and carries the same 0 and 256 pair as the dn, rn and tDn metas.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), default(string), new string[] {
                }, new string[] {
                    "0-4294967295"});

        /// <summary>
        /// Eight property metas, one more than in the sibling classes, the extra one being
        /// TSKeyMeta; the rn pattern rtl1StpIfPolCons-{[TDn]} mirrors MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StpRtStpIfPolCons", "stpRtStpIfPolCons", "rtl1StpIfPolCons-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                }, new string[] {
                    "access-connectivity-l1",
                    "access-protocol-l2",
                    "admin"}, new AciPropertyMeta[] {
                    DnMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    RnMeta,
                    StatusMeta,
                    TClMeta,
                    TDnMeta,
                    TSKeyMeta});
    }
}
