/*
 * Holds one infraRsResLldpIfPol object as a set of strings read from XML and written back to XML.
 * LoadFromXml copies each known attribute into a private field, puts unknown attributes into
 * xtraProperty, then builds nested child elements through ClassFactory, and each child reads its
 * own subtree. WriteXml writes the same attributes and then asks childWriteXml for the children.
 * Within this class the private fields are set only in LoadFromXml, so every getter returns null
 * until a load has run. The static meta fields list each attribute's XML name, access type and
 * allowed values.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Linq;
    using System.Web;
    using System.Text.RegularExpressions;
    /// <summary>
    /// Every private field holds the attribute text exactly as read; nothing here parses it,
    /// converts it or checks it against the meta patterns below.
    /// </summary>
    public class InfraRsResLldpIfPol : ManagedObject {
        /// <summary>
        /// Leaves the object without a parent; a caller that needs one links it later or uses the
        /// other constructor.
        /// </summary>
        public InfraRsResLldpIfPol()  : base()  {
        }
        /// <summary>
        /// Links this object to pMo and then registers it in pMo's own collection, so pMo cannot be
        /// null, because AddManagedObject is called on it.
        /// </summary>
        public InfraRsResLldpIfPol(ManagedObject pMo)  : base()  {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Copies the four-bit mask into dirtyMask0; a later WriteXml call with
        /// WriteXmlOption.Dirty writes this element only if IsDirty then reports true.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Unlike the other getters, this one is visible only to derived types and to code in the
        /// same assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string ForceResolve {
            get {
                return this.forceResolve;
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
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        public string RType {
            get {
                return this.rType;
            }
        }
        public string State {
            get {
                return this.state;
            }
        }
        public string StateQual {
            get {
                return this.stateQual;
            }
        }
        public string TCl {
            get {
                return this.tCl;
            }
        }
        public string TContextDn {
            get {
                return this.tContextDn;
            }
        }
        public string TDn {
            get {
                return this.tDn;
            }
        }
        public string TRn {
            get {
                return this.tRn;
            }
        }
        public string TType {
            get {
                return this.tType;
            }
        }
        public string TnLldpIfPolName {
            get {
                return this.tnLldpIfPolName;
            }
        }
        /// <summary>
        /// Casts to AciBase before adding, so an object that is not an AciBase makes the cast throw
        /// InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(((AciBase)(mo)));
        }
        /// <summary>
        /// Uses the element name that matches the second name in Meta, so output written here can
        /// be read back by LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "infraRsResLldpIfPol", option);
        }
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty)) {
                if (!this.IsDirty()) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so a Dirty write (or any other option)
            // produces the bare element with only its children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((option == WriteXmlOption.All)) {
                // If rn is empty but dn is set, the rn is taken from dn by removing everything up
                // to the last '/' that lies outside square brackets. The balancing group d counts
                // open brackets, so a slash inside brackets is kept. For example,
                // "uni/infra/rsresLldpIfPol" gives "rsresLldpIfPol", and "uni/a/rx-[p/q]" gives
                // "rx-[p/q]". A dn with no such slash does not match and is written unchanged.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("state", this.state);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tType", this.tType);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tnLldpIfPolName", this.tnLldpIfPolName);
            }
            // Children must come after all attributes, because XmlWriter cannot add an attribute
            // to an element once child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader is expected to be on this object's start element. On return it sits on this
        /// element's end tag, or on its last attribute if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader is on an attribute
            // node IsEmptyElement no longer describes the element.
            Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attribute names are matched exactly and case-sensitively; a name with different
            // casing goes to the default branch.
            while (r.MoveToNextAttribute()) {
                try {
                        switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The fallback here uses this.dn, so it only works if dn came before
                            // rn in the attribute order. If rn is empty and dn has not been read
                            // yet, rn stays empty.
                            this.rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tContextDn":
                            this.tContextDn = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tRn":
                            this.tRn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "tnLldpIfPolName":
                            this.tnLldpIfPolName = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with the first letter of the name in
                            // upper case, so "fooBar" is stored under "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                }
                catch {
                    // If the switch throws, for example when Add rejects a key, the value is
                    // stored again through the indexer under the same key, and the loop goes on to
                    // the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag to read, so the child loop must be skipped or
            // it would consume the parent's following nodes.
            if (empty) {
                return;
            }
            // Each child's LoadFromXml reads up to that child's own end tag. The first EndElement
            // seen at this level therefore closes this element, and text, comments and whitespace
            // are skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The child is added before it loads, so it is already in the list even if its
                // load throws partway through.
                AciBase aciMo = ClassFactory.CreateObject(r.Name);
                child.Add(aciMo);
                aciMo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns the fixed parent dn "uni/infra", whatever this object's own dn is.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"uni/infra");
        }
        /// <summary>
        /// Holds the same two privilege names that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l1", "admin"};
        /// <summary>
        /// Dn, MonPolDn, Rn, TContextDn and TDn all pass the same 0U and 256U pair, and TRn below
        /// differs only in its second number.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
                    new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta =
                    new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta =
                    new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts timestamps such as "2016-05-01T12:30:00.000+00:00"; the millisecond
        /// part and the "+hh:mm" offset are optional, and only '+' offsets fit.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
                    new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta =
                    new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta =
                    new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta =
                    new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta =
                    new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta =
                    new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". The pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
                    new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta =
                    new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "lldpIfPol", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta =
                    new AciPropertyMeta("TContextDn", "tContextDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta =
                    new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// TRn passes 512U where the other dn-like strings pass 256U.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta =
                    new AciPropertyMeta("TRn", "tRn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 512U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta =
                    new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows up to 64 characters from letters, digits and "-.:_"; for instance "lldp-on" fits,
        /// while "lldp on" has no match for its space.
        /// </summary>
        public static readonly AciPropertyMeta TnLldpIfPolNameMeta =
                    new AciPropertyMeta("TnLldpIfPolName", "tnLldpIfPolName", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Of the sixteen property entries, only Status and TnLldpIfPolName are ReadWrite, and
        /// "rsresLldpIfPol" is the relative-name prefix passed alongside the class names.
        /// </summary>
        public static readonly AciMoMeta Meta =
                    new AciMoMeta("InfraRsResLldpIfPol", "infraRsResLldpIfPol", "rsresLldpIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnLldpIfPolNameMeta});
        /// <summary>
        /// These fields are backing stores only; the class exposes no setters, and values arrive
        /// through LoadFromXml.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnLldpIfPolName;
        /// <summary>
        /// Has the low four bits set (binary 1111); MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFU;
    }
}
