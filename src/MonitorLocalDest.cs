/*
 * Holds one read-only record whose string and byte fields are filled from the attributes of an XML
 * element and written back out as attributes of a "monitorLocalDest" element. LoadFromXml copies
 * each known attribute into its field, and stores unknown or unparseable attributes in
 * xtraProperty. It then builds nested child objects through ClassFactory and loads each one
 * recursively from the same reader. WriteXml mirrors this by writing the fields in a fixed order
 * and then delegating to childWriteXml for the children. The static metadata objects at the end
 * describe each property's XML name, access type, pattern, enumerated values and range.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
public class MonitorLocalDest : ManagedObject {
    public MonitorLocalDest() {
    }
    /// <summary>
    /// Links both ways: records pMo as the parent and registers this object in pMo's own
    /// collection, so the parent's serialization can reach it.
    /// </summary>
    public MonitorLocalDest(ManagedObject pMo){
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Sets every bit of FLD_MASK0 (15, the four low bits) at once, so a later Dirty-mode write no
    /// longer skips this object.
    /// </summary>
    public override void MarkDirty(){
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction{
        get {
            return childAction;
        }
    }
    public string Descr{
        get {
            return descr;
        }
    }
    public string LcOwn{
        get {
            return lcOwn;
        }
    }
    public string ModTs{
        get {
            return modTs;
        }
    }
    public string Mtu{
        get {
            return mtu;
        }
    }
    public string Name{
        get {
            return name;
        }
    }
    public string OperSt{
        get {
            return operSt;
        }
    }
    public string OperStQual{
        get {
            return operStQual;
        }
    }
    public string Port{
        get {
            return port;
        }
    }
    public string SpanCfgFailedBmp{
        get {
            return spanCfgFailedBmp;
        }
    }
    public string SpanCfgFailedTs{
        get {
            return spanCfgFailedTs;
        }
    }
    public byte SpanCfgState{
        get {
            return spanCfgState;
        }
    }
    /// <summary>
    /// The cast throws InvalidCastException when mo is a ManagedObject that does not derive from
    /// AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo){ 
        child.Add((AciBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "monitorLocalDest", option);
    }

    /// <summary>
    /// Every attribute write is guarded by option == All, so with Dirty the element is emitted with
    /// no attributes and only its children follow. With Dirty and IsDirty() false, nothing at all
    /// is written, not even the element.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("childAction", childAction);
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("descr", descr);
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("dn", dn);
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("modTs", modTs);
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("mtu", mtu);
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("name", name);
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("operSt", operSt);
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("operStQual", operStQual);
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("port", port);
        }
        if(option == WriteXmlOption.All){ 
            // When rn is empty but dn is set, rn is derived from dn. The regex tracks
            // square-bracket depth with the balancing group d and deletes the longest prefix that
            // ends in a slash outside brackets. For example, "a/b/ldst-[x/y]" becomes
            // "ldst-[x/y]", because the slash inside the brackets leaves d non-empty and fails the
            // (?(d)(?!)) check. If dn has no top-level slash, the regex does not match and dn is
            // written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("spanCfgFailedBmp", spanCfgFailedBmp);
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("spanCfgFailedTs", spanCfgFailedTs);
        }
        if(option == WriteXmlOption.All){ 
            // XmlConvert formats the byte as an invariant-culture decimal string, which matches
            // the XmlConvert.ToByte parse in LoadFromXml.
            w.WriteAttributeString("spanCfgState", XmlConvert.ToString(spanCfgState));
        }
        if(option == WriteXmlOption.All){ 
            w.WriteAttributeString("status", status);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    /// <summary>
    /// Reads the attributes first, then the child elements. It leaves the reader on this element's
    /// end tag, or on its last attribute for an empty element, so a parent's read loop can continue
    /// past it.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) { 
        // Captured before moving to the attributes, because IsEmptyElement only reports true while
        // the reader sits on the element node itself.
        bool c = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // Any exception inside the switch is caught per attribute, so one bad value does not
            // stop the remaining attributes from loading.
            try {
                switch (r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break;
                case "descr":
                    descr = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "lcOwn":
                    lcOwn = r.Value;
                    break;
                case "modTs":
                    modTs = r.Value;
                    break;
                case "mtu":
                    mtu = r.Value;
                    break;
                case "name":
                    name = r.Value;
                    break;
                case "operSt":
                    operSt = r.Value;
                    break;
                case "operStQual":
                    operStQual = r.Value;
                    break;
                case "port":
                    port = r.Value;
                    break;
                case "rn":
                    // The derivation only works if the dn attribute appears before rn in the
                    // element. Otherwise dn is still empty here and rn keeps the empty value.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "spanCfgFailedBmp":
                    spanCfgFailedBmp = r.Value;
                    break;
                case "spanCfgFailedTs":
                    spanCfgFailedTs = r.Value;
                    break;
                case "spanCfgState":
                    // A value outside 0-255 or a non-numeric value throws here. The catch then
                    // stores it in xtraProperty and spanCfgState keeps its previous value.
                    spanCfgState = XmlConvert.ToByte(r.Value);
                    break;
                case "status":
                    status = r.Value;
                    break;
                default:
                        // This Add may throw if the same key is already present. The catch then
                        // overwrites the entry through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            } catch (Exception) {
                // This is also reached for known attributes whose conversion failed, so
                // xtraProperty can hold a key that matches a typed field.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (c) {
            return;
        }
        // Each child's own LoadFromXml consumes its subtree through its end tag. As a result, the
        // first EndElement seen here belongs to this element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The child is added to the list before it is loaded. If its load throws, it stays in
            // child half-filled.
            AciBase _child = ClassFactory.CreateObject(r.Name);
            child.Add(_child);
            _child.LoadFromXml(r, Acihandle);
        }
    }
    public string MakePDn(){
        // Format with no arguments returns the literal unchanged, so the result is always "None".
        return string.Format("None");
    }
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string mtu;
    private string name;
    private string operSt;
    private string operStQual;
    private string port;
    private string spanCfgFailedBmp;
    private string spanCfgFailedTs;
    private byte spanCfgState;

    public static string[] AccessPrivilege = {"admin"};
    /// <summary>
    /// Value 15 sets exactly four mask bits. Changing it changes which bits MarkDirty sets.
    /// </summary>
    private const uint FLD_MASK0 = 15;
    /// <summary>
    /// Each property meta pairs a property name with its XML attribute name, type, access type,
    /// optional length bounds, validation pattern, enumerated values and allowed range. Descr
    /// allows up to 128 characters from the listed set.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    /// <summary>
    /// The only property whose range is narrowed, to 64-1518, with defaultValue as its only listed
    /// named value.
    /// </summary>
    public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta("Mtu", "mtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"64-1518"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "down", "failed", "up"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta SpanCfgFailedBmpMeta = new AciPropertyMeta("SpanCfgFailedBmp", "spanCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta SpanCfgFailedTsMeta = new AciPropertyMeta("SpanCfgFailedTs", "spanCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta SpanCfgStateMeta = new AciPropertyMeta("SpanCfgState", "spanCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Static initializers run in textual order, so every property meta above must be declared
    /// before Meta. Moving Meta higher would place null entries in its property array.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("MonitorLocalDest", "monitorLocalDest", "ldst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MtuMeta, NameMeta, OperStMeta, OperStQualMeta, PortMeta, RnMeta, SpanCfgFailedBmpMeta, SpanCfgFailedTsMeta, SpanCfgStateMeta, StatusMeta});
}
}
