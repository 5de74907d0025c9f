/*
 * Models one managed object that reads and writes the XML element vmmRsVxlanNs. It holds a
 * writable target DN, a set of read-only state strings and a numeric uid. LoadFromXml fills the
 * fields from attributes, keeps any unknown or unparseable attribute in the inherited
 * extra-property map, and builds child objects recursively through the class factory. WriteXml
 * sends the same data back, either in full or, in dirty mode, only the parts whose bit is set in
 * dirtyMask0. Setting TDn or calling MarkDirty sets those bits, so either must happen before a
 * dirty-mode write for that write to include the changes.
 */
using System;
using System.Collections.Generic;
using System.Xml;


namespace Calranex.Aci
{

/// <summary>
/// The static metadata near the end describes each attribute, while the instance fields hold the
/// values last loaded or set.
/// </summary>
public class VmmRsVxlanNs:ManagedObject
{
    public VmmRsVxlanNs()                         {}
    /// <summary>
    /// Links both ways: it records pMo as the parent and then adds this object to pMo, so pMo must
    /// not be null.
    /// </summary>
    public VmmRsVxlanNs(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets all five dirty bits, 0x1f: dn is 1, rn 2, status 4, extra properties 8 and tDn 0x10. A
    /// dirty-mode write after this emits every one of those attributes.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
    protected internal string ChildAction {
        get { return childAction; }
    }
    public string ForceResolve {
        get { return forceResolve; }
    }
    public string LcOwn {
        get { return lcOwn; }
    }
    public string ModTs {
        get { return modTs; }
    }
    public string MonPolDn {
        get { return monPolDn; }
    }
    public string RType {
        get { return rType; }
    }
    public string State {
        get { return state; }
    }
    public string StateQual {
        get { return stateQual; }
    }
    public string TCl {
        get { return tCl; }
    }
    public string TDn {
        get { return tDn; }
        // ORs in only the tDn bit and leaves earlier bits intact, so a later dirty-mode write
        // includes tDn alongside whatever was already marked.
        set { dirtyMask0 = FLD_MASK0_TDN | dirtyMask0; tDn = value; }
    }
    public string TType {
        get { return tType; }
    }
    public ushort Uid {
        get { return uid; }
    }
    /// <summary>
    /// Casts to AciBase before adding, so an argument that is not an AciBase throws
    /// InvalidCastException.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses vmmRsVxlanNs as the element name and leaves all the work to the overload below.
        WriteXml(w, "vmmRsVxlanNs", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In dirty mode an object that is not dirty writes nothing at all, not even its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Only All writes the read-only attributes. Any option other than Dirty still writes dn,
        // rn, status, tDn and the extras, while Dirty writes each of those only when its bit is
        // set.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1)) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
        // When rn is empty but dn is set, rn is derived from dn by dropping everything up to the
        // last slash that lies outside square brackets. The balancing group d counts open
        // brackets, and the conditional refuses a slash while any are open. For example, dn
        // a/b/rsvxlanNs-[x/y] gives rsvxlanNs-[x/y], because the slash inside the brackets cannot
        // end the match.
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 2)) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 4)) { w.WriteAttributeString("status", status); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_TDN)) { w.WriteAttributeString("tDn", tDn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
        // Skipped when an extra property keyed Uid exists, which is the key LoadFromXml stores
        // when a uid value fails to parse. The kept value is then written by the loop below
        // instead of by this line.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 8))
        {
            // Lowers the first letter of each key to rebuild the attribute name that LoadFromXml
            // raised when it stored it.
            foreach (string key in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); }
        }
        // Writes the children inside this element, with the same option, before the element is
        // closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);

        // Copies each known attribute into its field as-is, with no check against the property
        // metadata.
        while (r.MoveToNextAttribute()) {
            try {
                // Any exception in a case is caught below, such as a parse failure or a duplicate
                // extra key rejected by Add. The catch then stores the value under the raised name
                // through the indexer, which overwrites instead of throwing.
                switch (r.Name) {
                    case "childAction": childAction = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "forceResolve": forceResolve = r.Value; break;
                    case "lcOwn": lcOwn = r.Value; break;
                    case "modTs": modTs = r.Value; break;
                    case "monPolDn": monPolDn = r.Value; break;
                    case "rType": rType = r.Value; break;
                    // Uses the same derivation as WriteXml, but it depends on dn having been read
                    // first. An empty rn that appears before dn in the element therefore stays
                    // empty.
                    case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "state": state = r.Value; break;
                    case "stateQual": stateQual = r.Value; break;
                    case "status": status = r.Value; break;
                    case "tCl": tCl = r.Value; break;
                    case "tDn": tDn = r.Value; break;
                    case "tType": tType = r.Value; break;
                    // XmlConvert.ToUInt16 throws for text that is not an integer from 0 to 65535,
                    // for example 70000. The catch then keeps the text as extra property Uid, and
                    // uid keeps its previous value.
                    case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
               // Unknown attributes are kept under their name with the first letter raised, so
               // WriteXml can send them back.
               default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            }
            catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        // A self-closing element has no end tag, so reading on would consume nodes that belong to
        // the parent.
        if (isEmptyElement) return;
        // Reads until this element's end tag. A child loaded the same way returns at its own end
        // tag, so its nested elements never reach this switch. Text, comments and whitespace are
        // skipped.
        while (r.Read()) {
            switch (r.NodeType) {
                case XmlNodeType.EndElement: return;
                case XmlNodeType.Element:
                {
                    // The factory picks the class from the element name. The child is added to the
                    // list before it loads and receives the same handle.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
                break;
                    }
            }
        }
    }
    /// <summary>
    /// Returns the fixed text None, whatever the object's state.
    /// </summary>
    public string MakePDn() { return String.Format("None"); }
    /// <summary>
    /// Holds the same two privileges that are passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", "vmm-policy" };
    /// <summary>
    /// Each property meta gives the property name, the XML attribute name, the CLR type and the
    /// access, plus a pattern and a list of named values where they apply.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForceResolveMeta =
            new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern accepts a date and time with optional three-digit fractions and an optional
    /// +hh:mm offset, and never is listed as a named value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta =
            new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta =
            new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { "defaultValue", "local", "mo", "service" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta =
            new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta =
            new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {"0-4294967295"});
    /// <summary>
    /// Status and TDn are the only ReadWrite properties here. Its pattern accepts up to three of
    /// created, modified and deleted joined by commas, for example created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta =
            new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { "defaultValue", "fvnsVxlanInstP", "unspecified" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta =
            new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, 0, 256, null,
                new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TTypeMeta =
            new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { "all", "defaultValue", "mo", "name" }, new string[] {"0-4294967295"});
    /// <summary>
    /// Uid is the only property that is not a string, and its value is held in a ushort.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta =
            new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Hides an inherited Meta and lists all fourteen property metas above, along with three class
    /// names and the same privileges as AccessPrivilege.
    /// </summary>
    public new static readonly AciMoMeta Meta =
        new AciMoMeta("VmmRsVxlanNs", "vmmRsVxlanNs", "rsvxlanNs", _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new[] { "admin", "vmm-policy" },
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });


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
    /// Dirty bit for tDn, the only bit with a named constant. WriteXml tests the others as the
    /// literals 1, 2, 4 and 8.
    /// </summary>
    private const uint FLD_MASK0_TDN = 0x00000010;
    /// <summary>
    /// Union of all five dirty bits, which MarkDirty assigns.
    /// </summary>
    private const uint FLD_MASK0     = 0x0000001f;
 
    private static Dictionary<string, int> propertyIndex;
}
}
