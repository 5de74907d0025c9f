/*
 * Models one fabricRsMonIfFabricPol object in the same managed-object tree, reading itself from
 * XML and writing itself back either in full or as a change set. LoadFromXml fills private fields
 * from known attributes, keeps unknown or unparsable ones in xtraProperty, and builds children
 * through ClassFactory. One property, TnMonFabricPolName, can be set; its setter validates the
 * value and raises a bit in dirtyMask0. In Dirty mode WriteXml then emits only the attribute
 * groups whose bits are set, while All mode emits everything. MarkDirty sets every bit, so a Dirty
 * write resends dn, rn, status, the extra properties and the name.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;

    public class FabricRsMonIfFabricPol : ManagedObject {
        public FabricRsMonIfFabricPol():base() {}

        /// <summary>
        /// Records pMo as parent and asks pMo to add this object, so pMo has to be non-null. There
        /// is no naming argument, since Meta gives this class a fixed rn.
        /// </summary>
        public FabricRsMonIfFabricPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets dirtyMask0 to 0x1F, covering every bit WriteXml tests in Dirty mode: 1 for dn, 2
        /// for rn, 4 for status, 8 for the extra properties and 0x10 for the policy name. It
        /// replaces the mask rather than OR-ing into it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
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

        public string TContextDn {
            get {
                return tContextDn;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }

        public string TRn {
            get {
                return tRn;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }

        /// <summary>
        /// Allows up to 64 characters drawn from letters, digits and - . : _. The empty string
        /// matches, and RegularExpressionAttribute treats null and empty values as valid.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnMonFabricPolName {
            get {
                return tnMonFabricPolName;
            }
            set {
                // Validation runs first. ValidateProperty throws ValidationException on a bad
                // value, such as a 65-character name, before the dirty bit or the field changes,
                // so a rejected set leaves the object as it was.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnMonFabricPolName" });
                // OR-ing keeps bits set by earlier changes. Only this bit is added, so a later
                // Dirty write sends this attribute but not dn or rn unless MarkDirty also ran.
                dirtyMask0 |= FLD_MASK0_TNMONFABRICPOLNAME;
                tnMonFabricPolName = value;
            }
        }

        /// <summary>
        /// Stays 0 if the uid attribute was missing or failed to parse; LoadFromXml then keeps the
        /// raw text in xtraProperty.
        /// </summary>
        public UInt16 Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Appends mo to the child list through a cast to AciBase and does not set this object as
        /// mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses fabricRsMonIfFabricPol as the element name; the overload below accepts any tag.
            WriteXml(w, "fabricRsMonIfFabricPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                 // Read-only attributes such as this one appear only in All mode. Any option other
                 // than Dirty still writes the five masked groups below, because their test is
                 // option != Dirty.
                 w.WriteAttributeString("childAction", childAction);
            }
            // In Dirty mode dn goes out only when bit 1 is set, which this class's own code sets
            // only in MarkDirty.
            if ((option != WriteXmlOption.Dirty)
            || ((dirtyMask0 & (uint)1) != 0)) {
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
            if ((option != WriteXmlOption.Dirty)
            || ((dirtyMask0 & (uint)2) != 0)) {
                // A balancing group tracks bracket depth, and everything up to the last slash at
                // depth zero is removed, so slashes inside [...] never count: dn x/y-[p/q] leaves
                // y-[p/q]. A dn with no such slash comes back whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("stateQual", stateQual);
            }
            if ((option != WriteXmlOption.Dirty)
            || ((dirtyMask0 & (uint)4) != 0)) {
                // status goes out in Dirty mode only with bit 4, which MarkDirty sets.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("tType", tType);
            }
            if ((option != WriteXmlOption.Dirty)
            || ((dirtyMask0 & FLD_MASK0_TNMONFABRICPOLNAME) != 0)) {
                // This is the one attribute a caller can change. After TnMonFabricPolName is set
                // on a loaded object, a Dirty write sends just this attribute plus the children,
                // provided IsDirty reports the object dirty.
                w.WriteAttributeString("tnMonFabricPolName", tnMonFabricPolName);
            }
            // Skipped when xtraProperty already holds Uid, because the loop below would write that
            // key as uid again, giving the element two uid attributes. XmlConvert.ToString writes
            // invariant digits, such as 42.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                 w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if ((option != WriteXmlOption.Dirty)
            || ((dirtyMask0 & (uint)8) != 0)) {
                // Each extra key is written with its first letter lowered, undoing the raise done
                // on load, so FooBar goes out as fooBar. In Dirty mode the whole set goes out only
                // with bit 8.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children follow all attributes, since XmlWriter rejects attributes after child
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before the attribute walk, because IsEmptyElement is false while the reader
            // sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            childAction = r.Value;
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
                            // An empty rn is derived from dn only if dn appeared earlier among the
                            // attributes; a non-empty rn is kept as given.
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
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnMonFabricPolName":
                            tnMonFabricPolName = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 throws on text that is not a number from 0 to 65535, and
                            // the catch then stores the raw text under Uid. For uid 70000 this
                            // gives xtraProperty Uid = 70000, uid stays 0 on a new object, and
                            // WriteXml later emits 70000 through the extra-property loop instead
                            // of 0.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unmatched names are stored with the first letter raised; if Add
                            // throws, the catch stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception from the switch, including a failed uid conversion, ends here,
                    // and the attribute's raw text is kept rather than dropped.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children, and reading further would consume the parent's
            // next nodes.
            if (isEmpty) {
                return;
            }
            // Stops at the first end tag, which is this element's own, since each child call
            // consumes its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {continue; }
                // The child joins the list before it loads, so it stays there even if its load
                // throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal text None; string.Format with no arguments copies the format
        /// string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same two privileges as Meta's privilege list below, as a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new[]{"admin", "fabric-protocol-ops"};

        // Property metadata
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ForceResolve is limited to its named values, with no pattern. DN-style descriptors
        /// instead pass 0 and 256, and TRnMeta passes 0 and 512.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts YYYY-MM-DDThh:mm:ss with optional .mmm and an optional +hh:mm offset, plus the
        /// named value never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Its pattern allows up to three of created, modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "monFabricPol", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Repeats the setter's pattern without the ^ and $ anchors. Status is the only other
        /// ReadWrite descriptor here.
        /// </summary>
        public static readonly AciPropertyMeta TnMonFabricPolNameMeta = new AciPropertyMeta("TnMonFabricPolName", "tnMonFabricPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only descriptor with a non-string type, matching the UInt16 field and the XmlConvert
        /// calls that read and write it.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class descriptor with a fixed rn rsmonIfFabricPol (no naming slot) and InputOutput
        /// access. Its properties follow the same order as WriteXml's attributes after childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsMonIfFabricPol", "fabricRsMonIfFabricPol", "rsmonIfFabricPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
             new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "fabric-protocol-ops"}, new AciPropertyMeta[] {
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
            TContextDnMeta,
            TDnMeta,
            TRnMeta,
            TTypeMeta,
            TnMonFabricPolNameMeta,
            UidMeta,
 }
        );
        /// <summary>
        /// Backing fields; within this class only LoadFromXml assigns them, except
        /// tnMonFabricPolName, which its setter also assigns.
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
        private string tnMonFabricPolName;
        private UInt16 uid;
        /// <summary>
        /// Sits above the four fixed bits 1, 2, 4 and 8 that WriteXml tests directly.
        /// </summary>
        private const UInt32 FLD_MASK0_TNMONFABRICPOLNAME = (UInt32)0x10UL;
        /// <summary>
        /// The union of all five bits, so MarkDirty covers every masked group in WriteXml.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x1FUL;
    }
}
