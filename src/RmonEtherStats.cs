/*
 * Holds a set of unsigned 64-bit counters, two timestamp strings and identity attributes as a
 * managed object that is filled from XML and written back to XML. LoadFromXml reads each attribute
 * into its typed field, sends unknown names or values that fail to parse into xtraProperty, then
 * builds child objects from nested elements through ClassFactory. WriteXml reverses this: in All
 * mode it writes every field, skipping a typed counter when xtraProperty holds a raw value under
 * its name, while Dirty mode writes only dn, rn, status and the extra properties whose bits are
 * set in dirtyMask0. Static AciPropertyMeta and AciMoMeta objects describe each attribute, and
 * read-only getters expose the loaded values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
/// <summary>
/// Every counter and timestamp has a getter but no setter, so after construction these values
/// change only through LoadFromXml.
/// </summary>
public class RmonEtherStats : ManagedObject {
public RmonEtherStats() {}
/// <summary>
/// Links both ways: the parent is recorded first, then this object is added to the parent's child
/// list, so the parent can reach it when it walks its children.
/// </summary>
public RmonEtherStats(ManagedObject pMo) {
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}



/// <summary>
/// Counter fields stay at zero until LoadFromXml assigns them from attributes of the same name with
/// a lowercase first letter.
/// </summary>
private  ulong broadcastPkts; 
private  ulong cRCAlignErrors; 
private  string childAction; 
private  string clearTs; 
private  ulong collisions; 
private  ulong dropEvents; 
private  ulong fragments; 
private  ulong jabbers; 
private  string modTs; 
private  ulong multicastPkts; 
private  ulong octets; 
private  ulong oversizePkts; 
private  ulong pkts; 
private  ulong pkts1024to1518Octets; 
private  ulong pkts128to255Octets; 
private  ulong pkts256to511Octets; 
private  ulong pkts512to1023Octets; 
private  ulong pkts64Octets; 
private  ulong pkts65to127Octets; 
private  ulong rXNoErrors; 
private  ulong rxOversizePkts; 
private  ulong tXNoErrors; 
private  ulong txOversizePkts; 
private  ulong undersizePkts; 
/// <summary>
/// The four low bits of dirtyMask0 are tested in WriteXml as 0x1 for dn, 0x2 for rn, 0x4 for status
/// and 0x8 for the xtraProperty entries, so this value marks all four as changed.
/// </summary>
private const uint FLD_MASK0 = (uint)0xf;



/// <summary>
/// Holds a single empty string.
/// </summary>
public static string[] AccessPrivilege = { ""};

/// <summary>
/// Each property meta passes the property name, the XML attribute name, the CLR type, a version, an
/// access type, two numeric slots, an optional pattern, a list of named values and a range string;
/// every counter here is read-only with no pattern.
/// </summary>
public static readonly AciPropertyMeta BroadcastPktsMeta = new AciPropertyMeta("BroadcastPkts", "broadcastPkts",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta CRCAlignErrorsMeta = new AciPropertyMeta("CRCAlignErrors", "cRCAlignErrors",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
/// <summary>
/// Pattern describes year-month-day, a 'T', hour:minute:second, an optional three-digit fraction
/// and an optional +hh:mm offset; the named values list pairs "defaultValue" with "never".
/// </summary>
public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta CollisionsMeta = new AciPropertyMeta("Collisions", "collisions",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
/// <summary>
/// Dn and Rn are the only metas that pass 0u and 256u in the two numeric slots where every other
/// meta passes null.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta DropEventsMeta = new AciPropertyMeta("DropEvents", "dropEvents",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta FragmentsMeta = new AciPropertyMeta("Fragments", "fragments",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta JabbersMeta = new AciPropertyMeta("Jabbers", "jabbers",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta MulticastPktsMeta = new AciPropertyMeta("MulticastPkts", "multicastPkts",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta OctetsMeta = new AciPropertyMeta("Octets", "octets",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta OversizePktsMeta = new AciPropertyMeta("OversizePkts", "oversizePkts",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta PktsMeta = new AciPropertyMeta("Pkts", "pkts",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta Pkts1024to1518OctetsMeta = new AciPropertyMeta("Pkts1024to1518Octets", "pkts1024to1518Octets",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta Pkts128to255OctetsMeta = new AciPropertyMeta("Pkts128to255Octets", "pkts128to255Octets",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta Pkts256to511OctetsMeta = new AciPropertyMeta("Pkts256to511Octets", "pkts256to511Octets",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta Pkts512to1023OctetsMeta = new AciPropertyMeta("Pkts512to1023Octets", "pkts512to1023Octets",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta Pkts64OctetsMeta = new AciPropertyMeta("Pkts64Octets", "pkts64Octets",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta Pkts65to127OctetsMeta = new AciPropertyMeta("Pkts65to127Octets", "pkts65to127Octets",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta RXNoErrorsMeta = new AciPropertyMeta("RXNoErrors", "rXNoErrors",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta RxOversizePktsMeta = new AciPropertyMeta("RxOversizePkts", "rxOversizePkts",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
/// <summary>
/// Status is the only property declared ReadWrite; its pattern accepts up to three comma-joined
/// words from created, modified and deleted, for example "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta TXNoErrorsMeta = new AciPropertyMeta("TXNoErrors", "tXNoErrors",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta TxOversizePktsMeta = new AciPropertyMeta("TxOversizePkts", "txOversizePkts",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
public static readonly AciPropertyMeta UndersizePktsMeta = new AciPropertyMeta("UndersizePkts", "undersizePkts",typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"} );
/// <summary>
/// Lists 26 property metas, one per serialized attribute except childAction, which has no meta of
/// its own; element name "rmonEtherStats" matches the name used by the one-argument WriteXml.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("RmonEtherStats", "rmonEtherStats", "dbgEtherStats", _VersionMeta.Version102j,  AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "" }, new AciPropertyMeta[] {BroadcastPktsMeta,CRCAlignErrorsMeta,ClearTsMeta,CollisionsMeta,DnMeta,DropEventsMeta,FragmentsMeta,JabbersMeta,ModTsMeta,MulticastPktsMeta,OctetsMeta,OversizePktsMeta,PktsMeta,Pkts1024to1518OctetsMeta,Pkts128to255OctetsMeta,Pkts256to511OctetsMeta,Pkts512to1023OctetsMeta,Pkts64OctetsMeta,Pkts65to127OctetsMeta,RXNoErrorsMeta,RnMeta,RxOversizePktsMeta,StatusMeta,TXNoErrorsMeta,TxOversizePktsMeta,UndersizePktsMeta }) { }; 


/// <summary>
/// Sets every bit the Dirty branch of WriteXml tests, so a following Dirty-mode write emits dn, rn,
/// status and all extra properties.
/// </summary>
public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;
}

// Property Name : BroadcastPkts
public ulong BroadcastPkts { get { return broadcastPkts; } }
// Property Name : CRCAlignErrors
public ulong CRCAlignErrors { get { return cRCAlignErrors; } }
// Property Name : ChildAction
protected internal string ChildAction { get { return childAction; } }
// Property Name : ClearTs
public string ClearTs { get { return clearTs; } }
// Property Name : Collisions
public ulong Collisions { get { return collisions; } }
// Property Name : DropEvents
public ulong DropEvents { get { return dropEvents; } }
// Property Name : Fragments
public ulong Fragments { get { return fragments; } }
// Property Name : Jabbers
public ulong Jabbers { get { return jabbers; } }
// Property Name : ModTs
public string ModTs { get { return modTs; } }
// Property Name : MulticastPkts
public ulong MulticastPkts { get { return multicastPkts; } }
// Property Name : Octets
public ulong Octets { get { return octets; } }
// Property Name : OversizePkts
public ulong OversizePkts { get { return oversizePkts; } }
// Property Name : Pkts
public ulong Pkts { get { return pkts; } }
// Property Name : Pkts1024to1518Octets
public ulong Pkts1024to1518Octets { get { return pkts1024to1518Octets; } }
// Property Name : Pkts128to255Octets
public ulong Pkts128to255Octets { get { return pkts128to255Octets; } }
// Property Name : Pkts256to511Octets
public ulong Pkts256to511Octets { get { return pkts256to511Octets; } }
// Property Name : Pkts512to1023Octets
public ulong Pkts512to1023Octets { get { return pkts512to1023Octets; } }
// Property Name : Pkts64Octets
public ulong Pkts64Octets { get { return pkts64Octets; } }
// Property Name : Pkts65to127Octets
public ulong Pkts65to127Octets { get { return pkts65to127Octets; } }
// Property Name : RXNoErrors
public ulong RXNoErrors { get { return rXNoErrors; } }
// Property Name : RxOversizePkts
public ulong RxOversizePkts { get { return rxOversizePkts; } }
// Property Name : TXNoErrors
public ulong TXNoErrors { get { return tXNoErrors; } }
// Property Name : TxOversizePkts
public ulong TxOversizePkts { get { return txOversizePkts; } }
// Property Name : UndersizePkts
public ulong UndersizePkts { get { return undersizePkts; } }



/// <summary>
/// The cast to AciBase throws InvalidCastException when mo is a ManagedObject that is not an
/// AciBase.
/// </summary>
public void AddChild( ManagedObject mo) {
    child.Add((AciBase)mo);
}

/// <summary>
/// Uses "rmonEtherStats" as the element name; callers that nest this object under another name use
/// the overload below.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
    WriteXml(w, "rmonEtherStats", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // In Dirty mode an object that reports no changes writes nothing at all, not even an empty
    // element.
    if(option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
    }
    w.WriteStartElement(localName);
    // Counters are written only in All mode; when LoadFromXml stored a raw value under this name
    // the typed field is skipped, because the xtraProperty loop below writes the same attribute
    // name and it would otherwise appear twice.
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("BroadcastPkts")) {
    w.WriteAttributeString("broadcastPkts", XmlConvert.ToString( broadcastPkts));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("CRCAlignErrors")) {
    w.WriteAttributeString("cRCAlignErrors", XmlConvert.ToString( cRCAlignErrors));
    }
    // childAction, clearTs and modTs skip the xtraProperty check: their LoadFromXml cases are
    // plain string assignments, which do not throw, so they never land in xtraProperty under these
    // names.
    if(option == WriteXmlOption.All) {
    w.WriteAttributeString("childAction", childAction);
    }
    if(option == WriteXmlOption.All) {
    w.WriteAttributeString("clearTs", clearTs);
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Collisions")) {
    w.WriteAttributeString("collisions", XmlConvert.ToString( collisions));
    }
    // dn is written in every mode except Dirty, where bit 0x1 of dirtyMask0 decides.
    if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
    w.WriteAttributeString("dn", dn);
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("DropEvents")) {
    w.WriteAttributeString("dropEvents", XmlConvert.ToString( dropEvents));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Fragments")) {
    w.WriteAttributeString("fragments", XmlConvert.ToString( fragments));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Jabbers")) {
    w.WriteAttributeString("jabbers", XmlConvert.ToString( jabbers));
    }
    if(option == WriteXmlOption.All) {
    w.WriteAttributeString("modTs", modTs);
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("MulticastPkts")) {
    w.WriteAttributeString("multicastPkts", XmlConvert.ToString( multicastPkts));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Octets")) {
    w.WriteAttributeString("octets", XmlConvert.ToString( octets));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("OversizePkts")) {
    w.WriteAttributeString("oversizePkts", XmlConvert.ToString( oversizePkts));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Pkts")) {
    w.WriteAttributeString("pkts", XmlConvert.ToString( pkts));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Pkts1024to1518Octets")) {
    w.WriteAttributeString("pkts1024to1518Octets", XmlConvert.ToString( pkts1024to1518Octets));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Pkts128to255Octets")) {
    w.WriteAttributeString("pkts128to255Octets", XmlConvert.ToString( pkts128to255Octets));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Pkts256to511Octets")) {
    w.WriteAttributeString("pkts256to511Octets", XmlConvert.ToString( pkts256to511Octets));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Pkts512to1023Octets")) {
    w.WriteAttributeString("pkts512to1023Octets", XmlConvert.ToString( pkts512to1023Octets));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Pkts64Octets")) {
    w.WriteAttributeString("pkts64Octets", XmlConvert.ToString( pkts64Octets));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Pkts65to127Octets")) {
    w.WriteAttributeString("pkts65to127Octets", XmlConvert.ToString( pkts65to127Octets));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("RXNoErrors")) {
    w.WriteAttributeString("rXNoErrors", XmlConvert.ToString( rXNoErrors));
    }
    if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
    // When rn is empty but dn is set, rn is derived by removing everything up to the last slash
    // outside square brackets; the balancing group d counts open brackets and the conditional
    // refuses a slash while any remain open. Example: "a/b-[x/y]/c" gives "c", and "a/b-[x/y]"
    // gives "b-[x/y]" because its last slash is inside brackets.
    w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("RxOversizePkts")) {
    w.WriteAttributeString("rxOversizePkts", XmlConvert.ToString( rxOversizePkts));
    }
    // status uses bit 0x4 and, unlike the counters, is written in every mode other than Dirty.
    if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
    w.WriteAttributeString("status", status);
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("TXNoErrors")) {
    w.WriteAttributeString("tXNoErrors", XmlConvert.ToString( tXNoErrors));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("TxOversizePkts")) {
    w.WriteAttributeString("txOversizePkts", XmlConvert.ToString( txOversizePkts));
    }
    if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("UndersizePkts")) {
    w.WriteAttributeString("undersizePkts", XmlConvert.ToString( undersizePkts));
    }
    // Extra properties share one bit, 0x8, so they are written all together or not at all; each
    // key's first letter is lowered with Utils.FirstCharLower, the counterpart of the
    // FirstCharUpper call used when LoadFromXml stored it.
    if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
    foreach (string key in xtraProperty.Keys) {
        w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
    }
    }

    // Children are written after all attributes, since an XmlWriter accepts attributes only before
    // an element's content starts.
    childWriteXml(w, option);
    w.WriteEndElement();
}
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
    // Read before the attribute loop, because afterwards the reader sits on an attribute node
    // rather than on the element.
    bool empty = r.IsEmptyElement;

    // The handle is set before anything is parsed and is passed on unchanged to every child
    // created below.
    SetHandle(Acihandle);

    // Attributes are handled in document order, which matters for the rn case, which reads dn.
    while (r.MoveToNextAttribute()) {
        try {
        switch (r.Name) {
            case "broadcastPkts" :
                // XmlConvert.ToUInt64 throws on text that is not a number or exceeds ulong; the
                // catch then stores the raw text, so "abc" ends up as
                // xtraProperty["BroadcastPkts"] while the field keeps its earlier value.
                broadcastPkts = XmlConvert.ToUInt64(r.Value);
                break;
            case "cRCAlignErrors" :
                cRCAlignErrors = XmlConvert.ToUInt64(r.Value);
                break;
            case "childAction" :
                childAction = r.Value;
                break;
            case "clearTs" :
                clearTs = r.Value;
                break;
            case "collisions" :
                collisions = XmlConvert.ToUInt64(r.Value);
                break;
            case "dn" :
                dn = r.Value;
                break;
            case "dropEvents" :
                dropEvents = XmlConvert.ToUInt64(r.Value);
                break;
            case "fragments" :
                fragments = XmlConvert.ToUInt64(r.Value);
                break;
            case "jabbers" :
                jabbers = XmlConvert.ToUInt64(r.Value);
                break;
            case "modTs" :
                modTs = r.Value;
                break;
            case "multicastPkts" :
                multicastPkts = XmlConvert.ToUInt64(r.Value);
                break;
            case "octets" :
                octets = XmlConvert.ToUInt64(r.Value);
                break;
            case "oversizePkts" :
                oversizePkts = XmlConvert.ToUInt64(r.Value);
                break;
            case "pkts" :
                pkts = XmlConvert.ToUInt64(r.Value);
                break;
            case "pkts1024to1518Octets" :
                pkts1024to1518Octets = XmlConvert.ToUInt64(r.Value);
                break;
            case "pkts128to255Octets" :
                pkts128to255Octets = XmlConvert.ToUInt64(r.Value);
                break;
            case "pkts256to511Octets" :
                pkts256to511Octets = XmlConvert.ToUInt64(r.Value);
                break;
            case "pkts512to1023Octets" :
                pkts512to1023Octets = XmlConvert.ToUInt64(r.Value);
                break;
            case "pkts64Octets" :
                pkts64Octets = XmlConvert.ToUInt64(r.Value);
                break;
            case "pkts65to127Octets" :
                pkts65to127Octets = XmlConvert.ToUInt64(r.Value);
                break;
            case "rXNoErrors" :
                rXNoErrors = XmlConvert.ToUInt64(r.Value);
                break;
            case "rn" :
                // An empty rn falls back to the same dn-derived name as WriteXml, but only when dn
                // appeared earlier in the attribute list; if rn comes first, dn is still unset and
                // rn stays empty.
                rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            case "rxOversizePkts" :
                rxOversizePkts = XmlConvert.ToUInt64(r.Value);
                break;
            case "status" :
                status = r.Value;
                break;
            case "tXNoErrors" :
                tXNoErrors = XmlConvert.ToUInt64(r.Value);
                break;
            case "txOversizePkts" :
                txOversizePkts = XmlConvert.ToUInt64(r.Value);
                break;
            case "undersizePkts" :
                undersizePkts = XmlConvert.ToUInt64(r.Value);
                break;
            default :
                // Unknown attributes are kept under a name with an uppercased first letter; Add
                // throws on a duplicate key, and the catch then overwrites the entry instead.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;

        }
        }
        catch {
            // Any failure in the switch, whether a parse error or a duplicate key, keeps the
            // attribute as a raw string rather than aborting the load; the indexer adds or
            // replaces the entry.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }
    // A self-closing element has no children and no end tag, so reading further would consume the
    // parent's content.
    if (empty) {
        return;
    }

    // Text and other non-element nodes are skipped; the first end tag reached at this level is
    // this element's own, which ends the load.
    while(r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) {
            return;
        }

        if (r.NodeType != XmlNodeType.Element) {
            continue;
        }

        // The element name picks the class through ClassFactory, and the child is added before it
        // loads so that it is in the list even if its own load throws.
        AciBase ch = ClassFactory.CreateObject(r.Name);
        child.Add(ch);
        ch.LoadFromXml(r, Acihandle);
    }
}


/// <summary>
/// String.Format with no arguments returns the format text unchanged, so this always yields the
/// literal "None".
/// </summary>
public string MakePDn() { return String.Format("None"); }

}
}
