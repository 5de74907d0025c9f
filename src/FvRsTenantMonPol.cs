/*
 * Two managed-object classes hold relation records as string attributes plus a ushort uid. Each
 * can write itself as an XML element and rebuild itself, with nested children, from an XmlReader.
 * LoadFromXml copies attributes straight into fields, sends unknown or unparsable ones to the
 * inherited xtraProperty store, and hands each child element to an object built by ClassFactory.
 * WriteXml writes the same attribute names, filtered by a WriteXmlOption and by bits of the
 * inherited dirtyMask0: assigning the one writable property (TnMonEPGPolName in the first class,
 * TDn in the second) sets bit 16, and MarkDirty sets all five bits. Static AciPropertyMeta and
 * AciMoMeta fields record each attribute's XML name, type, access kind and listed values.
 */
namespace Calranex.Aci {

/// <summary>
/// Has no naming property of its own, since its Meta gives the fixed name "rsTenantMonPol". Apart
/// from status, only TnMonEPGPolName can be changed by callers.
/// </summary>
public class FvRsTenantMonPol : ManagedObject {
    /// <summary>
    /// Bit 16 of dirtyMask0 marks tnMonEPGPolName as changed. WriteXml tests the literal 16 rather
    /// than this constant, so the two must be changed together.
    /// </summary>
    private const uint FLD_MASK0_TNMONEPGPOLNAME = 16;
    /// <summary>
    /// 31 is bits 1, 2, 4, 8 and 16 combined. WriteXml reads these as dn, rn, status, the extra
    /// properties and tnMonEPGPolName.
    /// </summary>
    private const uint FLD_MASK0 = 31;
    /// <summary>
    /// An object built this way has no parent, null string fields and uid 0 until LoadFromXml or a
    /// setter fills it.
    /// </summary>
    public FvRsTenantMonPol() {
    }
    /// <summary>
    /// Links both ways: records the parent on this object first, then registers this object with
    /// the parent.
    /// </summary>
    public FvRsTenantMonPol(ManagedObject pMo) { //Create managed object as parent
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Replaces the mask rather than merging into it. A following Dirty-mode WriteXml then writes
    /// dn, rn, status, the extra properties and tnMonEPGPolName even if none was assigned.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    #region Managed-Object-field-declaration
    //Managed-Object-field-declaration
            private  string childAction;
        //GetValue generator Start
        protected internal string ChildAction {
            // Read-only to callers. This field is filled only by LoadFromXml and written back only
            // when WriteXml runs with WriteXmlOption.All; the same holds for the other getter-only
            // string properties below.
            get {
                return childAction;
            }
        }
        //GetValue generator End
            private  string forceResolve;
        //GetValue generator Start
        public string ForceResolve {
            get {
                return forceResolve;
            }
        }
        //GetValue generator End
            private  string lcOwn;
        //GetValue generator Start
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        //GetValue generator End
            private  string modTs;
        //GetValue generator Start
        public string ModTs {
            get {
                return modTs;
            }
        }
        //GetValue generator End
            private  string monPolDn;
        //GetValue generator Start
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        //GetValue generator End
        
        private  string rType;
        //GetValue generator Start
        public string RType {
            get {
                return rType;
            }
        }
        //GetValue generator End

        private  string state;
        //GetValue generator Start
        public string State {
            get {
                return state;
            }
        }
        //GetValue generator End
            private  string stateQual;
        //GetValue generator Start
        public string StateQual {
            get {
                return stateQual;
            }
        }
        //GetValue generator End
        
        private  string tCl;
        //GetValue generator Start
        public string TCl {
            get {
                return tCl;
            }
        }
        //GetValue generator End
            private  string tContextDn;
        //GetValue generator Start
        public string TContextDn {
            get {
                return tContextDn;
            }
        }
        //GetValue generator End
            private  string tDn;
        //GetValue generator Start
        public string TDn {
            get {
                return tDn;
            }
        }
        //GetValue generator End
            private  string tRn;
        //GetValue generator Start
        public string TRn {
            get {
                return tRn;
            }
        }
        //GetValue generator End

        private  string tType;
        //GetValue generator Start
        public string TType {
            get {
                return tType;
            }
        }
        //GetValue generator End

        private  string tnMonEPGPolName;
        //SetValue generator Start
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnMonEPGPolName {
            get {
                return tnMonEPGPolName;
            }
            // Validates before touching any state. The RegularExpression attribute allows 0 to 64
            // characters drawn from hyphen, dot, colon, underscore, letters and digits, and
            // ValidateProperty throws ValidationException otherwise, so a rejected value leaves
            // both the field and dirtyMask0 unchanged. For example "mon-pol_1" passes, while "mon
            // pol" (with a space) throws.
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                    MemberName = "TnMonEPGPolName"
                });
                // The bit is set even when the new value equals the old one, so any assignment
                // includes the property in the next Dirty-mode write.
                dirtyMask0 |= FLD_MASK0_TNMONEPGPOLNAME;
                tnMonEPGPolName = value;
            }
        }
        //SetValue generator End

        private  ushort uid;
        //GetValue generator Start
        public ushort Uid {
            // Stays 0 until a uid attribute parses. Non-numeric text, or a number outside 0 to
            // 65535, is kept in xtraProperty instead (see LoadFromXml).
            get {
                return uid;
            }
        }
        //GetValue generator End
        #endregion

    #region ChildMo
    public void AddChild(ManagedObject mo) {
        // The cast throws InvalidCastException when mo is not an AciBase. Unlike the parent-taking
        // constructor, this only appends to child and records no parent on mo.
        child.Add((AciBase) mo);
    }
    #endregion

    /// <summary>
    /// Uses "fvRsTenantMonPol" as the element name, which is also the XML name given in Meta.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "fvRsTenantMonPol", option);
    }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode, an object with nothing to report writes no element at all, so none of its
        // children are written either, since childWriteXml is reached only inside the element.
        if (option==WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // With All, every attribute is written. With Dirty, only attributes whose bit is set are
        // written. Any other option writes dn, rn, status, tnMonEPGPolName and the extra
        // properties, and skips the read-only attributes, which are guarded by option == All.
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        // Bit 1 guards dn.
        if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 1)>0)) {
            w.WriteAttributeString("dn", dn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("forceResolve", forceResolve);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("rType", rType);
        }
        // Bit 2 guards rn. When rn is empty but dn is known, rn is derived from dn: a balancing
        // group d is pushed on "[" and popped on "]", so the regex matches the longest prefix
        // ending at a "/" outside brackets, and Replace deletes that prefix. For dn
        // "uni/tn-a/ap-b/epg-c/rsTenantMonPol" the result is "rsTenantMonPol"; a dn with no such
        // "/" is returned unchanged.
        if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 2)>0)) {
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("state", state);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", stateQual);
        }
        // Bit 4 guards status.
        if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 4)>0)) {
            w.WriteAttributeString("status", status);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("tCl", tCl);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("tContextDn", tContextDn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("tDn", tDn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("tRn", tRn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("tType", tType);
        }
        // Bit 16 is FLD_MASK0_TNMONEPGPOLNAME, which the TnMonEPGPolName setter sets.
        if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 16)>0)) {
            w.WriteAttributeString("tnMonEPGPolName", tnMonEPGPolName);
        }
        // Skipped when xtraProperty holds the key "Uid", as happens when LoadFromXml stored an
        // unparsable uid under that key. The raw text is then written by the extra-property loop
        // below, so the element never carries two uid attributes.
        if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
        }
        // Bit 8 guards all extra properties together. Each key goes through Utils.FirstCharLower
        // to form its attribute name, matching the FirstCharUpper applied to the key when loading.
        if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 8)>0)) {
            foreach(var item in xtraProperty.Keys)
                w.WriteAttributeString(Utils.FirstCharLower(item), xtraProperty[item]);
        }
        // Children are written after every attribute and before the end tag, and the same option
        // is passed on to them.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on this element's start tag. When the element has content, it returns
    /// with the reader on the element's end tag, so a parent's read loop carries on with the next
    /// sibling.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
        // Must be read before moving to the attributes, because IsEmptyElement is false on an
        // attribute node. Checking later would treat a self-closing element as having content and
        // read past its end.
        bool isEmptyElement = r.IsEmptyElement;
        // The handle is stored before any attribute is read, and the same handle is passed to
        // every child below.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            // The try wraps each attribute separately, so one bad value does not stop the
            // remaining attributes from loading.
            try {
                switch(r.Name) {
                //GetValue generator Start
                case "childAction":
                    childAction = (string) r.Value;
                    break;
                case "dn":
                    dn = (string) r.Value;
                    break;
                case "forceResolve":
                    forceResolve = (string) r.Value;
                    break;
                case "lcOwn":
                    lcOwn = (string) r.Value;
                    break;
                case "modTs":
                    modTs = (string) r.Value;
                    break;
                case "monPolDn":
                    monPolDn = (string) r.Value;
                    break;
                case "rType":
                    rType = (string) r.Value;
                    break;
                case "rn":
                    // Deriving rn depends on dn having appeared earlier in the attribute list. If
                    // an empty rn attribute comes before dn, dn is still unset and rn stays empty.
                    rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "state":
                    state = (string) r.Value;
                    break;
                case "stateQual":
                    stateQual = (string) r.Value;
                    break;
                case "status":
                    status = (string) r.Value;
                    break;
                case "tCl":
                    tCl = (string) r.Value;
                    break;
                case "tContextDn":
                    tContextDn = (string) r.Value;
                    break;
                case "tDn":
                    tDn = (string) r.Value;
                    break;
                case "tRn":
                    tRn = (string) r.Value;
                    break;
                case "tType":
                    tType = (string) r.Value;
                    break;
                case "tnMonEPGPolName":
                    // Assigned directly, which skips the setter's pattern check and leaves bit 16
                    // clear, so a loaded value is not reported by a Dirty-mode write.
                    tnMonEPGPolName = (string) r.Value;
                    break;
                case "uid":
                    // XmlConvert.ToUInt16 throws on text that is not an integer or lies outside 0
                    // to 65535, for example "70000". The catch below then keeps the raw text as an
                    // extra property.
                    uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                //GetValue generator End
                //LoadFromXml Start
                default:
                    // Attributes without a matching field are kept under their name with
                    // FirstCharUpper applied, so WriteXml can write them back.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), (string) r.Value);
                    break;
                //LoadFromXml End
                }
            } catch {
                // Reached for a failed parse or a throwing Add. The indexer stores the raw text
                // and replaces any value already under that key, so loading continues.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = (string) r.Value;
            }
        }
        // An empty element has no children and no end tag to consume.
        if (isEmptyElement)
            return;
        while (r.Read()) {
            // Only this element's own end tag stops the loop, because each child consumes its own
            // end tag inside its own LoadFromXml.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
            // The child's class is chosen from its element name. The child is attached before it
            // loads, and it then reads its whole subtree before control returns here.
            AciBase mo = (AciBase) ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// string.Format with no arguments simply returns the literal "None".
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
    /// <summary>
    /// Each property meta pairs a property name with its XML attribute name, its CLR type and its
    /// access kind. Meta collects DnMeta through UidMeta in the same order WriteXml writes the
    /// attributes; childAction has no meta entry.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    /// <summary>
    /// The first string array lists the words named for this attribute. The trailing "0-4294967295"
    /// array is identical on every meta in this file.
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "false",
            "no",
            "true",
            "yes",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    /// <summary>
    /// The pattern accepts yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an
    /// optional +hh:mm offset; "never" is listed alongside it.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue",
            "never",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "local",
            "mo",
            "service",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "formed",
            "invalid-target",
            "missing-target",
            "unformed",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "default-target",
            "defaultValue",
            "mismatch-target",
            "none",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    /// <summary>
    /// One of two ReadWrite metas in this class, along with TnMonEPGPolNameMeta. These are the
    /// attributes, besides dn and rn, that WriteXml sends in modes other than All.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "monEPGPol",
            "unspecified",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "all",
            "defaultValue",
            "mo",
            "name",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    /// <summary>
    /// Uses the same character class and 0-to-64 length as the property's RegularExpression
    /// attribute, but without the ^ and $ anchors. Keep the two in step when changing either.
    /// </summary>
    public static readonly AciPropertyMeta TnMonEPGPolNameMeta = new AciPropertyMeta("TnMonEPGPolName", "tnMonEPGPolName", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    /// <summary>
    /// The only property whose type is not string; it is ushort to match the uid field.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    /// <summary>
    /// Ties the class name, the XML element name and the fixed name "rsTenantMonPol" to the
    /// property list. The second name array holds the same three names as AccessPrivilege below.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FvRsTenantMonPol", "fvRsTenantMonPol", "rsTenantMonPol", global::Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
            "FaultCounts",
            "FaultInst",
            "HealthInst",
            }
        , new string[] {
            "admin",
            "tenant-epg",
            "tenant-network-profile",
            }
        , new AciPropertyMeta[] {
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
            TnMonEPGPolNameMeta,
            UidMeta,
            });
    /// <summary>
    /// Duplicates the names in Meta's second array, so a change to one should be made to both.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin","tenant-epg","tenant-network-profile"};
}

}

namespace Calranex.Aci {

/// <summary>
/// Unlike the first class, this one is named by its target: TDnMeta marks tDn as a naming property
/// and MakeRn embeds it. It has no tContextDn, tRn or tnMonEPGPolName, and tDn is its one writable
/// field.
/// </summary>
public class FvRsTnDenyRule : ManagedObject {
    /// <summary>
    /// Bit 16 here marks tDn. WriteXml tests the literal 16 for the tDn attribute, so the two must
    /// stay in step.
    /// </summary>
    private const uint FLD_MASK0_TDN = 16;
    /// <summary>
    /// Same five bits as in the first class, with bit 16 standing for tDn.
    /// </summary>
    private const uint FLD_MASK0 = 31;
    public FvRsTnDenyRule() {
    }
    /// <summary>
    /// Makes the same two-way parent link as the constructor below, but leaves tDn unset, so MakeRn
    /// would produce "rstnDenyRule-[]".
    /// </summary>
    public FvRsTnDenyRule(ManagedObject pMo) { //Create managed object as parent
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
    /// </summary>
    public FvRsTnDenyRule(ManagedObject pMo, string  tDn) { //Create managed object as parent
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        
        this.TDn = tDn;
    }
    /// <summary>
    /// Same effect as in the first class, except that bit 16 now brings tDn into the next
    /// Dirty-mode write.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    #region Managed-Object-field-declaration
    //Managed-Object-field-declaration
            private  string childAction;
        //GetValue generator Start
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        //GetValue generator End
            private  string forceResolve;
        //GetValue generator Start
        public string ForceResolve {
            get {
                return forceResolve;
            }
        }
        //GetValue generator End
            private  string lcOwn;
        //GetValue generator Start
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        //GetValue generator End
            private  string modTs;
        //GetValue generator Start
        public string ModTs {
            get {
                return modTs;
            }
        }
        //GetValue generator End
            private  string monPolDn;
        //GetValue generator Start
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        //GetValue generator End
        
        private  string rType;
        //GetValue generator Start
        public string RType {
            get {
                return rType;
            }
        }
        //GetValue generator End

        private  string state;
        //GetValue generator Start
        public string State {
            get {
                return state;
            }
        }
        //GetValue generator End
            private  string stateQual;
        //GetValue generator Start
        public string StateQual {
            get {
                return stateQual;
            }
        }
        //GetValue generator End
        
        private  string tCl;
        //GetValue generator Start
        public string TCl {
            get {
                return tCl;
            }
        }
        //GetValue generator End
            private  string tDn;
        //SetValue generator Start
        public string TDn {
            get {
                return tDn;
            }
            // No format check is made: any string, including null, is stored and sets bit 16. A
            // change after dn is known alters what MakeRn returns, but not the stored dn or rn.
            set {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }
        //SetValue generator End
            private  string tType;
        //GetValue generator Start
        public string TType {
            get {
                return tType;
            }
        }
        //GetValue generator End

        private  ushort uid;
        //GetValue generator Start
        public ushort Uid {
            get {
                return uid;
            }
        }
        //GetValue generator End
        #endregion

    #region ChildMo
    public void AddChild(ManagedObject mo) {
        // Appends to child only, and throws InvalidCastException when mo is not an AciBase.
        child.Add((AciBase) mo);
    }
    #endregion

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Uses "fvRsTnDenyRule", the XML name given in this class's Meta.
        WriteXml(w, "fvRsTnDenyRule", option);
    }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Applies the same early exit and option filtering as the first class's WriteXml.
        if (option==WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 1)>0)) {
            w.WriteAttributeString("dn", dn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("forceResolve", forceResolve);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("rType", rType);
        }
        if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 2)>0)) {
            // For dn "uni/tn-a/ap-b/epg-c/rstnDenyRule-[uni/tn-a/flt-x]", the slashes inside the
            // brackets sit at depth 1. The match therefore ends at the "/" before "rstnDenyRule",
            // leaving "rstnDenyRule-[uni/tn-a/flt-x]", the same form MakeRn builds.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("state", state);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", stateQual);
        }
        if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 4)>0)) {
            w.WriteAttributeString("status", status);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("tCl", tCl);
        }
        // The naming value is written in every mode except Dirty, and in Dirty only after the TDn
        // setter or MarkDirty has set bit 16.
        if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 16)>0)) {
            w.WriteAttributeString("tDn", tDn);
        }
        if (option==WriteXmlOption.All) {
            w.WriteAttributeString("tType", tType);
        }
        // As in the first class, a uid kept as raw text in xtraProperty is written by the loop
        // below instead of here.
        if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
        }
        if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 8)>0)) {
            foreach(var item in xtraProperty.Keys)
                w.WriteAttributeString(Utils.FirstCharLower(item), xtraProperty[item]);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute walk for the same reason as in the first class: on an
        // attribute node IsEmptyElement reads false.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                //GetValue generator Start
                case "childAction":
                    childAction = (string) r.Value;
                    break;
                case "dn":
                    dn = (string) r.Value;
                    break;
                case "forceResolve":
                    forceResolve = (string) r.Value;
                    break;
                case "lcOwn":
                    lcOwn = (string) r.Value;
                    break;
                case "modTs":
                    modTs = (string) r.Value;
                    break;
                case "monPolDn":
                    monPolDn = (string) r.Value;
                    break;
                case "rType":
                    rType = (string) r.Value;
                    break;
                case "rn":
                    // Derived from dn only when the dn attribute was read before an empty rn
                    // attribute.
                    rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "state":
                    state = (string) r.Value;
                    break;
                case "stateQual":
                    stateQual = (string) r.Value;
                    break;
                case "status":
                    status = (string) r.Value;
                    break;
                case "tCl":
                    tCl = (string) r.Value;
                    break;
                case "tDn":
                    // Bypasses the TDn setter, so a loaded object does not write tDn in Dirty mode
                    // until it is assigned again or MarkDirty is called.
                    tDn = (string) r.Value;
                    break;
                case "tType":
                    tType = (string) r.Value;
                    break;
                case "uid":
                    // An unparsable or out-of-range uid throws here and ends up in xtraProperty
                    // through the catch.
                    uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                //GetValue generator End
                //LoadFromXml Start
                default:
                    // Unknown attribute names are stored with FirstCharUpper applied, ready to be
                    // written back.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), (string) r.Value);
                    break;
                //LoadFromXml End
                }
            } catch {
                // Replaces any existing value under the key instead of throwing, so the remaining
                // attributes still load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = (string) r.Value;
            }
        }
        if (isEmptyElement)
            return;
        // Each child element is created by name, attached, and left to consume its own subtree.
        // Non-element nodes are skipped, and this element's end tag ends the load.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
            AciBase mo = (AciBase) ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
        }
    }
////Naming Path
        ////[VIP RnFmt: rstnDenyRule-[tDn]]

    public override string MakeRn() {
        // Wraps tDn in brackets: tDn "uni/tn-a/flt-x" gives "rstnDenyRule-[uni/tn-a/flt-x]". A
        // null tDn formats as empty text, giving "rstnDenyRule-[]".
        return string.Format("rstnDenyRule-[{0}]", tDn);
    }
    public string MakePDn() {
        // Returns the literal "None", as in the first class.
        return string.Format("None");
    }
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "false",
            "no",
            "true",
            "yes",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue",
            "never",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "local",
            "mo",
            "service",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "formed",
            "invalid-target",
            "missing-target",
            "unformed",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "default-target",
            "defaultValue",
            "mismatch-target",
            "none",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    /// <summary>
    /// Lists vzFilter where the first class's TClMeta lists monEPGPol.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "unspecified",
            "vzFilter",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    /// <summary>
    /// The only meta in this file with Naming access, matching the {[TDn]} placeholder in Meta's
    /// name pattern and the text MakeRn builds.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "all",
            "defaultValue",
            "mo",
            "name",
            }
        , new string[] {
            "0-4294967295",
            }
        );
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }
        , new string[] {
            "0-4294967295",
            }
        );
    /// <summary>
    /// The name pattern "rstnDenyRule-{[TDn]}" corresponds to MakeRn's format. The second name
    /// array holds the same two names as AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FvRsTnDenyRule", "fvRsTnDenyRule", "rstnDenyRule-{[TDn]}", global::Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
            "FaultCounts",
            "FaultInst",
            "HealthInst",
            }
        , new string[] {
            "admin",
            "tenant-security",
            }
        , new AciPropertyMeta[] {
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
            UidMeta,
            });
    /// <summary>
    /// Duplicates Meta's second name array, so both should be edited together.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin","tenant-security"};
}

}
