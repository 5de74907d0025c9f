/*
 * Holds one managed object whose tDn callers can set, reads it from an XML element, and writes it
 * back either in full or as a dirty-only update. LoadFromXml fills the private fields from
 * attributes and converts uid to ushort. It keeps unknown or unparsable attributes in xtraProperty
 * and builds children through ClassFactory. With WriteXmlOption.Dirty, WriteXml writes only the
 * attributes whose bit is set in dirtyMask0: 1 for dn, 2 for rn, 4 for status, 8 for the extra
 * attributes, 16 for tDn. In this file only the TDn setter and MarkDirty set those bits.
 */
namespace Calranex.Aci {

public class TrigRsTriggerable : ManagedObject {
    /// <summary>
    /// All fields are assigned in LoadFromXml; tDn can also be changed through the TDn setter.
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
    private string tDn;
    private string tType;
    private ushort uid;
    /// <summary>
    /// The bit for tDn, set by the TDn setter and tested in WriteXml. The four lower bits are
    /// tested for dn, rn, status and the extra attributes.
    /// </summary>
    private const uint FLD_MASK0_TDN = 16u;
    /// <summary>
    /// 1+2+4+8+16 = 31, so after MarkDirty a dirty write includes dn, rn, status, every extra
    /// attribute and tDn.
    /// </summary>
    private const uint FLD_MASK0 = 31u;
    public TrigRsTriggerable() {
    }
    public TrigRsTriggerable(ManagedObject pMo) {

        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Assigns rather than ORs. Because 31 covers every bit WriteXml tests, nothing set earlier is
    /// lost.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Holds a single empty string, the same privilege list passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = new[]{""};

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,   new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",   new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,   new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {"defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,   new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",   new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {"callhomeInvTrig", "configExportJobTrig", "configImportJobTrig", "dbgexpTechSupTrig", "defaultValue", "maintMaintTrig", "trigTest", "trigTriggerable", "unspecified"}, new string[] { "0-4294967295" });
    /// <summary>
    /// Apart from Status, TDn is the only property described as ReadWrite, and it is the one with a
    /// public setter.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null,   new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {"all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295" });
    /// <summary>
    /// Described as ushort, so uid holds 0 to 65535; larger text cannot be parsed into it on load.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciMoMeta Meta = new AciMoMeta("TrigRsTriggerable", "trigRsTriggerable", "rsTriggerable",   _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[]{"FaultCounts","FaultInst","HealthInst"}, new[]{""}, new[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});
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
    /// <summary>
    /// Getter returns the field as loaded or last set.
    /// </summary>
    public string TDn {
        get {
            return tDn;
        }
        // ORs in bit 16 so that bits already set for other attributes survive, and a dirty write
        // then carries the new tDn.
        set {
            tDn = value;
            dirtyMask0 |= FLD_MASK0_TDN;
        }
    }
    public string TType {
        get {
            return tType;
        }
    }
    public ushort Uid {
        get {
            return uid;
        }
    }
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "trigRsTriggerable", option);
    }
    /// <summary>
    /// With WriteXmlOption.Dirty, nothing is written unless IsDirty() is true. Attributes with a
    /// mask test are written for any option other than Dirty, or under Dirty when their bit is set.
    /// The rest need WriteXmlOption.All.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        // Bit 1 covers dn.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 1)) != 0) {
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
        // Bit 2 covers rn. An empty rn is rebuilt from the text after dn's last slash outside
        // brackets, so "uni/a/b-[c/d]" yields "b-[c/d]".
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 2)) != 0) {
            if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) {
                w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            }
            else {
                w.WriteAttributeString("rn", rn);
            }
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("state", state);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", stateQual);
        }
        // Bit 4 covers status.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 4)) != 0) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", tCl);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
            w.WriteAttributeString("tDn", tDn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tType", tType);
        }
        // When LoadFromXml could not parse uid, the raw text sits in xtraProperty under "Uid" and
        // the field keeps 0 or an earlier value. This attribute is then skipped so the loop below
        // writes the raw text instead. For example, "70000" comes back out as uid="70000".
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
        }
        // Bit 8 covers all extra attributes at once. Lower-casing the first letter turns keys such
        // as "Uid" back into the names they were read under.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 8)) != 0) {
            foreach (var entry in xtraProperty) {
                w.WriteAttributeString(Utils.FirstCharLower(entry.Key), entry.Value);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
        // Taken before the attribute loop, because on an attribute the reader no longer reports
        // the element's emptiness.
        var isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {

            switch (r.Name) {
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
                // Uses dn only if the dn attribute preceded rn in the element; otherwise an empty
                // rn stays empty.
                if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) {
                    rn = System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                }
                else {
                    rn = r.Value;
}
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
            case "uid":
                // XmlConvert.ToUInt16 throws on text that is not an integer in 0-65535, such as
                // "-1" or "70000". The catch then stores the raw value under "Uid" and leaves uid
                // unchanged.
                uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
            default:
                // Names outside the list are kept with an upper-case first letter. A second
                // attribute with the same stored name makes Add throw.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            }
            catch {
                // Any exception in the switch lands here, and the indexer stores or overwrites the
                // raw value, so the attribute is kept rather than lost.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so the loop below must not run.
        if (isEmpty) {
            return;
        }
        // Ends at the first end tag at this level; that is this element's own as long as each
        // child's LoadFromXml reads through its own end tag.
        while (r.Read()) {
        // end tag
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                return;
            }
            // start tag
            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

                // Creates the child from the element name, adds it before loading, and passes the
                // same handle down.
                var _alocalChild = ClassFactory.CreateObject(r.Name);
    var _localChild = (AciBase) _alocalChild;
                child.Add(_localChild);
            _localChild.LoadFromXml(r, Acihandle);

        }
    }
    /// <summary>
    /// Returns the constant "None" without looking at dn or the parent.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
    private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
}
}
