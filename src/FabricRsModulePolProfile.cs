/*
 * Models one fabricRsModulePolProfile object as a node in a tree of managed objects that is read
 * from XML and written back to it. LoadFromXml copies known attributes into private string fields,
 * keeps any other attribute in xtraProperty, and builds a child object through ClassFactory for
 * each nested element. WriteXml emits the fields as attributes and then hands the children to
 * childWriteXml. The relative name is built from tDn, the only naming property, and the fields are
 * exposed through read-only getters. Static AciPropertyMeta and AciMoMeta objects list each
 * property's access type, allowed values and patterns.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;

    public class FabricRsModulePolProfile : ManagedObject {
        public FabricRsModulePolProfile():base() {}

        /// <summary>
        /// Links the new object both ways: it records pMo as its parent and asks pMo to add it. pMo
        /// must not be null, because the call on it would throw.
        /// </summary>
        public FabricRsModulePolProfile(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links the object to its parent in the same way as the one-argument constructor, then
        /// stores tDn, which MakeRn needs to form the relative name. Apart from LoadFromXml, this
        /// is the only place in the class that sets tDn.
        /// </summary>
        public FabricRsModulePolProfile(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Sets dirtyMask0 to the four low bits (0xF), replacing any earlier value rather than
        /// OR-ing into it. WriteXml in this class never tests a single bit of the mask itself.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Readable only inside the assembly and by subclasses. Like the other getters below, it
        /// returns whatever LoadFromXml last stored, or null if that attribute never arrived.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string DeplSt {
            get {
                return deplSt;
            }
        }

        public string ForceResolve {
            get {
                return forceResolve;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public string RType {
            get {
                return rType;
            }
        }

        public string State {
            get {
                return state;
            }
        }

        public string StateQual {
            get {
                return stateQual;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }

        /// <summary>
        /// Adds mo to the child list through a cast to AciBase, which throws InvalidCastException
        /// if mo's runtime type is not an AciBase. Unlike the constructors, nothing here records
        /// this object as mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the element name fabricRsModulePolProfile. The overload below takes the
        /// name, so a caller can write the same content under another tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsModulePolProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so
            // its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                 // Every attribute, including dn, rn and status, is written only in All mode. A
                 // dirty object written in Dirty mode therefore yields an element with no
                 // attributes, only its children.
                 w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("deplSt", deplSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is known, rn is taken as the text after the last '/' of
                // dn outside brackets. For example, dn "topology/pod-1/node-101" gives rn "node-101".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("stateQual", stateQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                 // tDn is the naming value; the same string appears inside the brackets of the rn
                 // that MakeRn builds.
                 w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("tType", tType);
            }
            // Children are written after every attribute and before the end tag, because XmlWriter
            // cannot add attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads one element: first its attributes, then each nested element as a child. It returns
        /// with the reader on this element's end tag, or, for an empty element, still on its last
        /// attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute. An empty element would then send the child loop
            // reading into the parent's content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any child is built and is passed down unchanged to every
            // child load.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "deplSt":
                            deplSt = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // The fallback depends on attribute order: it works only if dn came
                            // earlier in the same element, otherwise an empty rn stays empty. A
                            // non-empty rn is kept exactly as given.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // raised, so fooBar is stored as FooBar. If this Add throws, the catch
                            // below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Swallows any exception from the switch, so one bad attribute never stops the
                    // load, and the raw text is kept in xtraProperty rather than lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content, and reading on would consume the parent's following
            // nodes as if they were children.
            if (isEmpty) {
                return;
            }
            // Text, whitespace and comment nodes are skipped. The first end tag seen here is this
            // element's own, because each child call consumes its own subtree up to its end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {continue; }
                // The child is added to the list before it loads itself, so it stays in the list
                // even if its own load throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps tDn in brackets after a fixed prefix: tDn uni/a gives rsmodulePolProfile-[uni/a].
        /// A null tDn gives rsmodulePolProfile-[], because string.Format prints null as empty. The
        /// brackets also keep slashes inside tDn from being taken as rn separators.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsmodulePolProfile-[{0}]", tDn);
        }

        /// <summary>
        /// Returns the literal text None for every object, since string.Format with no arguments
        /// just copies its format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same privilege as the list given to Meta below, but as a separate array, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new[]{"admin"};

        // Property metadata
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Each descriptor passes the property name, the XML attribute name, the type, the access
        /// type, two values (0 and 256 for DN-style strings, null otherwise), an optional pattern
        /// and a list of named values. DeplStMeta above accepts a comma-separated list of up to
        /// twelve deployment states.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes the form YYYY-MM-DDThh:mm:ss with optional .mmm and an optional +hh:mm
        /// offset. A minus-sign offset does not match, and never is listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only read-write property here. Its pattern allows up to three of created,
        /// modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricCardP", "fabricLeCardP", "fabricSpCardP", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is the only property with Naming access, matching the {[TDn]} slot in Meta's rn
        /// template and the value that MakeRn wraps.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class descriptor with OutputOnly access. Its rn template matches MakeRn's format, and
        /// its property list follows the same order as WriteXml's attributes after childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsModulePolProfile", "fabricRsModulePolProfile", "rsmodulePolProfile-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
             new string[] {"FabricCreatedBy", "FaultCounts", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {
            DeplStMeta,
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
            TTypeMeta,
 }
        );
        /// <summary>
        /// Backing fields for the getters. In this class only LoadFromXml writes them, except tDn,
        /// which the two-argument constructor also sets. childAction has no descriptor in Meta.
        /// </summary>
        private string childAction;
        private string deplSt;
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
        /// <summary>
        /// Four bits, 0x1 through 0x8, all of which MarkDirty sets together.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0xFUL;
    }
}
