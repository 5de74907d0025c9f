/*
 * Models a managed object that reads and writes the XML element vmmRsVxlanNsDef, with the same
 * attributes as VmmRsVxlanNs except monPolDn and uid. LoadFromXml fills the fields from
 * attributes, keeps unknown or failing ones in the inherited extra-property map, and builds child
 * objects recursively through the class factory. WriteXml emits attributes only for the All
 * option. With any other option it writes just the element and its children, and in dirty mode
 * only if the object counts as dirty. No property has a setter, so in this class the fields change
 * only through LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;


namespace Calranex.Aci
{

/// <summary>
/// Unlike VmmRsVxlanNs, no attribute here is tied to its own dirty bit.
/// </summary>
public class VmmRsVxlanNsDef:ManagedObject
{
    public VmmRsVxlanNsDef()                         {}
    /// <summary>
    /// Records pMo as the parent and then registers with it, so pMo must not be null.
    /// </summary>
    public VmmRsVxlanNsDef(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns all four bits of FLD_MASK0. WriteXml here tests no individual bit, so marking dirty
    /// cannot add attributes to a dirty-mode write.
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
    /// <summary>
    /// tDn has no setter and is assigned only by LoadFromXml.
    /// </summary>
    public string TDn {
        get { return tDn; }
    }
    public string TType {
        get { return tType; }
    }
    /// <summary>
    /// Casts to AciBase before adding, so an argument that is not an AciBase throws
    /// InvalidCastException.
    /// </summary>
    public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses vmmRsVxlanNsDef as the element name and leaves all the work to the overload below.
        WriteXml(w, "vmmRsVxlanNsDef", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In dirty mode an object that is not dirty writes nothing, not even its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Every attribute, dn, rn and status included, is gated on All. Dirty or any other option
        // therefore produces an element that carries only its children.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
        // When rn is empty but dn is set, rn becomes the part of dn after the last slash outside
        // square brackets. For example, a/x/rsvxlanNsDef-[a/b] gives rsvxlanNsDef-[a/b].
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
        // Writes the children with the same option before the element is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);

        while (r.MoveToNextAttribute()) {
            try {
                // An exception from any case is caught below, such as a duplicate key rejected by
                // Add in the default case. The value is then stored through the indexer, which
                // overwrites the earlier one.
                switch (r.Name) {
                    case "childAction": childAction = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "forceResolve": forceResolve = r.Value; break;
                    case "lcOwn": lcOwn = r.Value; break;
                    case "modTs": modTs = r.Value; break;
                    case "rType": rType = r.Value; break;
                    // Derives rn from dn only if dn has already been read, so an empty rn that
                    // comes first stays empty.
                    case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "state": state = r.Value; break;
                    case "stateQual": stateQual = r.Value; break;
                    case "status": status = r.Value; break;
                    case "tCl": tCl = r.Value; break;
                    case "tDn": tDn = r.Value; break;
                    case "tType": tType = r.Value; break;
               default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            }
            catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        // A self-closing element has no end tag, so reading on would consume the parent's nodes.
        if (isEmptyElement) return;
        // Reads until this element's end tag. Each child loaded the same way consumes its own
        // subtree, and other node types are skipped.
        while (r.Read()) {
            switch (r.NodeType) {
                case XmlNodeType.EndElement: return;
                case XmlNodeType.Element:
                {
                    // Creates the child by element name, adds it to the list, then loads it with
                    // the same handle.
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
    public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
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
    /// The pattern accepts up to three of created, modified and deleted joined by commas, for
    /// example created,deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Lists more named values than VmmRsVxlanNs does, including fvnsVxlanInstDef and
    /// stpEncapInstDef.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta =
            new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { "defaultValue", "fvnsAInstP", "fvnsVlanInstP", "fvnsVxlanInstDef", "fvnsVxlanInstP", "stpEncapInstDef", "unspecified" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta =
            new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, 0, 256, null,
                new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TTypeMeta =
            new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { "all", "defaultValue", "mo", "name" }, new string[] {"0-4294967295"});

    /// <summary>
    /// Hides an inherited Meta, is marked OutputOnly, passes an empty class-name list, and lists
    /// all twelve property metas above.
    /// </summary>
    public new static readonly AciMoMeta Meta =
        new AciMoMeta("VmmRsVxlanNsDef", "vmmRsVxlanNsDef", "rsvxlanNsDef", _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly, new string[] {  }, new[] { "admin", "vmm-policy" },
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });


    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tType;
 
    /// <summary>
    /// Four bits, 0x0f, with none reserved for tDn. In this class only MarkDirty assigns the mask.
    /// </summary>
    private const uint FLD_MASK0     = 0x0000000f;
 
    private static Dictionary<string, int> propertyIndex;
}
}
