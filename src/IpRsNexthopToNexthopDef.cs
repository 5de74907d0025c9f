/*
 * Holds one relation object whose only naming value is a target DN, with every attribute kept as a
 * string that is filled from XML and written back to XML. The static metadata objects describe
 * each attribute and the class as a whole, and the rn template in Meta matches the string MakeRn
 * builds from tDn. LoadFromXml copies known attributes into the private fields and puts unknown
 * ones into xtraProperty. It then creates child objects through ClassFactory until it reaches its
 * own end element. WriteXml emits the same attribute names followed by the children. Apart from
 * tDn, which a constructor can set, the fields change only through LoadFromXml.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;

namespace Calranex.Aci {
    public class IpRsNexthopToNexthopDef : ManagedObject {

        /// <summary>
        /// The backing fields hold attribute text exactly as read, because LoadFromXml assigns
        /// r.Value directly and never checks it against the value lists in the property metadata.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        /// <summary>
        /// tDn is the naming value: MakeRn embeds it, and it is the only field that a constructor
        /// can set.
        /// </summary>
        private string tDn;
        private string tType;
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0, so 15 sets the four low bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Holds the same five privilege names that Meta receives as its privilege list. The two
        /// are separate literals, so a change to one has to be repeated in the other.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };
        /// <summary>
        /// Every property is typed as string. Status is ReadWrite, TDn is Naming, and the rest are
        /// ReadOnly, which matches the getter-only properties further down.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                                "Dn",
                                "dn",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                0,
                                256,
                                null,
                                new string[] {  },
                                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
                                "ForceResolve",
                                "forceResolve",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[] { "defaultValue", "false", "no", "true", "yes" },
                                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                                "LcOwn",
                                "lcOwn",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
                                new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a four-digit year, month and day, a T, a 24-hour time, optional
        /// three-digit fractional seconds and an optional +hh:mm offset. The string list also names
        /// defaultValue and never for this property.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                                "ModTs",
                                "modTs",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                                new string[] { "defaultValue", "never" },
                                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
                                "RType",
                                "rType",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[] { "defaultValue", "local", "mo", "service" },
                                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                                "Rn",
                                "rn",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                0,
                                256,
                                null,
                                new string[] {  },
                                new string[] { "0-4294967295" });
        /// <summary>
        /// These listed values are declarations only, because LoadFromXml stores State without
        /// comparing it to them.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
                                "State",
                                "state",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
                                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
                                "StateQual",
                                "stateQual",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
                                new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the one writable property. Its pattern takes up to three of created, modified
        /// or deleted joined by commas, as in created,modified. Every part is optional, so an empty
        /// string also fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                                "Status",
                                "status",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadWrite,
                                null,
                                null,
                                "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                new string[] {  },
                                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
                                "TCl",
                                "tCl",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[] { "defaultValue", "ipNexthopDef", "unspecified" },
                                new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the only property with Naming access, and the rn template in Meta refers to it by
        /// name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                                "TDn",
                                "tDn",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.Naming,
                                0,
                                256,
                                null,
                                new string[] {  },
                                new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
                                "TType",
                                "tType",
                                typeof(string),
                                _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly,
                                null,
                                null,
                                null,
                                new string[] { "all", "defaultValue", "mo", "name" },
                                new string[] { "0-4294967295" });
        /// <summary>
        /// Meta ties together the class name, the element name that WriteXml uses and the rn
        /// template, whose {[TDn]} slot matches the brackets that MakeRn puts around tDn. The last
        /// array lists all twelve property metas. childAction is not among them, although WriteXml
        /// writes it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                                "IpRsNexthopToNexthopDef",
                                "ipRsNexthopToNexthopDef",
                                "rsnexthopToNexthopDef-{[TDn]}",
                                _VersionMeta.Version102j,
                                AciMoMeta.AccessType.OutputOnly,
                                new string[] {  },
                                new string[] { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" },
                                new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });



        /// <summary>
        /// Creates a detached object with every field null and no parent, ready for LoadFromXml to
        /// fill.
        /// </summary>
        public IpRsNexthopToNexthopDef()  {
        }


        /// <summary>
        /// Sets the parent link first and then registers with the parent. tDn stays null, so MakeRn
        /// yields rsnexthopToNexthopDef-[] until tDn is loaded.
        /// </summary>
        public IpRsNexthopToNexthopDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Attaches in the same order as the one-argument constructor and then stores tDn. The
        /// parent's AddManagedObject therefore runs while tDn is still null. With tDn uni/a/b,
        /// MakeRn later gives rsnexthopToNexthopDef-[uni/a/b].
        /// </summary>
        public IpRsNexthopToNexthopDef(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 ends up exactly 15 whatever bits it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction is only protected internal, yet WriteXml writes it and LoadFromXml reads it
        /// just like the public attributes.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// None of these getters supplies a default, so each returns null until LoadFromXml meets
        /// the matching attribute.
        /// </summary>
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
        /// Appends to child without calling SetParentManagedObject, so unlike the parent-taking
        /// constructors it leaves the parent link of mo as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Delegates using the element name that Meta also records for this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "ipRsNexthopToNexthopDef", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing, while a dirty one writes a bare element with
        /// children but no attributes, because every attribute line needs All. Any option other
        /// than All or Dirty also produces an element without attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // When rn is empty but dn is set, the written rn is derived from dn and this.rn is
            // left as it is. The regex counts [ and ] in a balancing group and strips everything
            // up to the last slash outside brackets. For example,
            // uni/tn-a/out-b/rsnexthopToNexthopDef-[uni/tn-a/nh] becomes
            // rsnexthopToNexthopDef-[uni/tn-a/nh], since the slashes inside the brackets are at
            // depth one and cannot end the match.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
            // Children are written after all attributes and inside this element, so the single
            // WriteEndElement closes both.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes first and
        /// then the child elements, returning once this element's end tag is reached.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read before MoveToNextAttribute, because the reader reports
            // false once it sits on an attribute. b then decides whether any content follows.
            bool b = r.IsEmptyElement;
            // The handle is stored here and passed unchanged to every child that is loaded below.
            SetHandle(Acihandle);
            // Each attribute gets its own try, so one failing attribute does not stop the others
            // from being read.
            while (r.MoveToNextAttribute()) try {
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
                case "rType":
                    this.rType = r.Value;
                    break;
                case "rn":
                    // This uses dn as already read, so deriving rn works only when the dn
                    // attribute comes before rn in the element. Otherwise the empty rn value is
                    // kept. The regex is the same one that WriteXml uses.
                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                case "tDn":
                    // A tDn from XML overwrites any value that was passed to the constructor.
                    this.tDn = r.Value;
                    break;
                case "tType":
                    this.tType = r.Value;
                    break;
                default:
                    // An unrecognised attribute is kept under its name with the first character
                    // upper-cased by Utils.FirstCharUpper.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            } catch {
                // Any exception raised while handling an attribute lands here, and the value is
                // then stored through the indexer instead of Add.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            // An empty element has neither children nor an end tag, so returning here keeps the
            // loop below from reading into the node that follows.
            if (b) return;
            while (r.Read()) {
                // This treats the first end element at this level as this object's own, which
                // relies on each child's LoadFromXml stopping on its own end element as this
                // method does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The factory picks the type from the element name. The new object is added to
                // child before it loads, so it stays in the list even if its own load throws.
                AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name by putting tDn in brackets, matching the template in Meta. A
        /// null tDn gives rsnexthopToNexthopDef-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsnexthopToNexthopDef-[{0}]", this.tDn);
        }

        /// <summary>
        /// Always returns the fixed text None, whatever the parent or dn, because string.Format
        /// with no arguments returns the format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
