/*
 * Holds one relation record, its target dn, class, state and ownership, and moves it to and from
 * XML. The two attaching constructors link the object into a parent's tree through
 * SetParentManagedObject and AddManagedObject. After that, LoadFromXml fills the private fields
 * from attributes and builds child objects recursively through ClassFactory. WriteXml writes the
 * same fields back as attributes and then hands the children to childWriteXml. The relative name
 * is built from tDn, and the static meta objects list each property's XML name, access type,
 * pattern and named values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
    public class DbgacRsToLDevForEpgToIp : ManagedObject
    {
        public DbgacRsToLDevForEpgToIp() :
            base() {
        }

        /// <summary>
        /// The parent link is set before the object adds itself to the parent, so both directions
        /// of the tree relation exist once construction ends.
        /// </summary>
        public DbgacRsToLDevForEpgToIp(ManagedObject pMo)
            : this() {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject (this);
        }

        /// <summary>
        /// tDn is the naming property that MakeRn reads. For example, a tDn of "uni/tn-a/lDevVip-b"
        /// gives an rn of "rstoLDevForEpgToIp-[uni/tn-a/lDevVip-b]".
        /// </summary>
        public DbgacRsToLDevForEpgToIp(ManagedObject pMo, string tDn)
            : this() {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject (this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 rather than OR-ing it in, so any earlier bits outside
        /// that constant are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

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

        public string TDn {
            get {
                return this.tDn;
            }
        }

        public string TType {
            get {
                return this.tType;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, and in that case nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name that also appears as the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml (w, "dbgacRsToLDevForEpgToIp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option a clean object writes nothing, not even its children. A dirty
            // object under Dirty writes only the start tag, its children and the end tag, because
            // every attribute below is guarded by option == All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rType", this.rType);
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is set, rn is taken as the last segment of dn: for
                // "uni/tn-a/rstoLDevForEpgToIp-[x]" it writes "rstoLDevForEpgToIp-[x]". Slashes
                // inside the brackets are kept.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("state", this.state);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children are written after all attributes and before the end tag, with the same
            // option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. It reads the attributes, then
        /// consumes the element's content up to and including its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // node IsEmptyElement reports false.
            bool isEmptyElement = (r.IsEmptyElement);
            // The same handle is passed to every child's LoadFromXml below, so the whole subtree
            // shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        // The rn case reads dn, so rn is derived from dn only when the dn
                        // attribute comes earlier in attribute order. Attributes dn="uni/tn-a/x"
                        // then rn="" give rn "x"; with rn first, dn is still unset and rn stays
                        // "".
                        case "dn":
                            dn = r.Value;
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
                            // The balancing group d counts open square brackets, and the
                            // conditional (?(d)(?!)) fails any candidate slash while a bracket is
                            // still open. The greedy prefix therefore ends at the last slash
                            // outside brackets, and that prefix is removed.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        // Unknown attributes are kept in xtraProperty, keyed by
                        // Utils.FirstCharUpper of the attribute name.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If Add throws, as a dictionary's Add does for a key already present, the
                    // value is stored through the indexer instead, so loading continues with the
                    // later value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // siblings that follow it.
            if (isEmptyElement) return;
            // Each child element becomes an object chosen by its element name and is added to
            // child before it loads. The recursive LoadFromXml consumes the child's whole subtree
            // and its end tag, so the next EndElement seen here is this element's own.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    AciBase a = ClassFactory.CreateObject (r.Name);
                    child.Add(a);
                    a.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Reads tDn as it stands, so a null or empty tDn yields "rstoLDevForEpgToIp-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rstoLDevForEpgToIp-[{0}]", this.tDn);
        }

        /// <summary>
        /// Returns the literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same three privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new String[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" };

        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

        #region Property Meta
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, type, access type, an
        /// optional pattern and a list of named values. TDn is the only Naming property, which
        /// matches its use in MakeRn, and Status is the only ReadWrite one.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes a four-digit year, a two-digit month from 01 to 12, an hour from 00 to
        /// 23, an optional three-digit fraction of a second and an optional +hh:mm offset. "never"
        /// is listed as a named value besides the timestamp form.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified". Because every part is optional, the pattern also matches the
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsALDev", "vnsLDevVip" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        #endregion
        #region Mo Meta
        /// <summary>
        /// The rn template "rstoLDevForEpgToIp-{[TDn]}" mirrors MakeRn, and the class is marked
        /// OutputOnly. The property list includes Dn, Rn and Status, which have no private field
        /// here and are read through the base members dn, rn and status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsToLDevForEpgToIp", "dbgacRsToLDevForEpgToIp", "rstoLDevForEpgToIp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new AciPropertyMeta[] {
            DnMeta, 
            ForceResolveMeta, 
            LcOwnMeta, 
            ModTsMeta, 
            MonPolDnMeta, 
            RTypeMeta, 
            RnMeta, 
            StateMeta, 
            StateQualMeta, 
            StatusMeta, 
            TClMeta, 
            TDnMeta, 
            TTypeMeta});
        #endregion

        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0, and IsDirty decides whether a Dirty write
        /// emits anything.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
    }
}
