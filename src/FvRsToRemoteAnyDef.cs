/*
 * Models an object keyed by a target dn, with attributes held as strings and moved to and from
 * XML. LoadFromXml fills fields from attributes and recursively loads nested children through
 * ClassFactory, while WriteXml writes the same names back and passes children to childWriteXml.
 * Its rn comes from tDn through MakeRn, matching the "rstoRemoteAnyDef-{[TDn]}" template in Meta,
 * and MakePDn returns a constant parent path. The dn, rn and status fields are inherited, and rn
 * is derived from dn when a read or write finds it empty.
 */
#pragma warning disable

namespace Calranex.Aci {
using System;
using System.Text.RegularExpressions;
using System.Xml;

public class FvRsToRemoteAnyDef : ManagedObject {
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
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern asks for a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
    /// seconds, then optional milliseconds and an optional "+hh:mm" offset, for example
    /// "2016-03-01T10:20:30.123+00:00".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
    /// <summary>
    /// Allows up to three comma-joined words from created, modified and deleted, such as
    /// "modified,deleted"; the empty string fits as well.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzAnyDef" }, new string[] { "0-4294967295" });
    /// <summary>
    /// Marked Naming, unlike the other properties, because the rn is built from this value.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

    /// <summary>
    /// MarkDirty assigns this value to dirtyMask0 as a whole.
    /// </summary>
    private const uint FLD_MASK0 = 0x0f;
    public static string[] AccessPrivilege = {"admin"};
    /// <summary>
    /// The rn template contains TDn in brackets, which MakeRn fills in; "FvCons" is the one entry
    /// in the first list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToRemoteAnyDef", "fvRsToRemoteAnyDef", "rstoRemoteAnyDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FvCons" }, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});

    public FvRsToRemoteAnyDef() {
    }

    /// <summary>
    /// Leaves tDn null, so MakeRn gives "rstoRemoteAnyDef-[]" until LoadFromXml supplies it.
    /// </summary>
    public FvRsToRemoteAnyDef (ManagedObject pMo) : this() {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Registers with the parent before assigning tDn, so tDn is still null while AddManagedObject
    /// runs; a null pMo fails by that call at the latest.
    /// </summary>
    public FvRsToRemoteAnyDef(ManagedObject pMo, string tDn):this() {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }

    public override void MarkDirty() {
        // Plain assignment rather than OR, so any earlier mask value is replaced.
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

    /// <summary>
    /// Only this constructor and LoadFromXml write the field, since the property has no setter.
    /// </summary>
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

    public void AddChild(ManagedObject mo) {
        // Appends without setting the parent of mo, unlike the constructors.
        this.child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "fvRsToRemoteAnyDef", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // Under Dirty a clean object writes nothing, and a dirty one writes an attribute-less element
    // and its children, since each attribute below is written only under All.
    if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
        // An empty rn is derived from the text after the last slash in dn that lies outside
        // brackets, so a dn such as "x/rstoRemoteAnyDef-[uni/tn-a]" yields
        // "rstoRemoteAnyDef-[uni/tn-a]".
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
        if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
        // Children go inside the element, before its end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader rdr, AciHandle Acihandle = null) {
        // Captured first, because after MoveToNextAttribute the reader is on an attribute and
        // IsEmptyElement no longer describes the element.
        bool empty = rdr.IsEmptyElement;
        this.SetHandle (Acihandle);
        while (rdr.MoveToNextAttribute()) {
            try {
                switch (rdr.Name) {
                    case "childAction":  childAction = rdr.Value; break;
                    // The empty-rn branch reads dn, so that rebuild happens only when dn precedes
                    // rn among the attributes; otherwise an empty rn stays empty.
                    case "dn":  dn = rdr.Value; break;
                    case "forceResolve":  forceResolve = rdr.Value; break;
                    case "lcOwn":  lcOwn = rdr.Value; break;
                    case "modTs":  modTs = rdr.Value; break;
                    case "rType":  rType = rdr.Value; break;
                    // "[" pushes group d, "]" pops it, and the conditional fails while a "[" is
                    // open, so the slashes inside "[uni/tn-a]" are never taken as the cut point.
                    case "rn":  rn = string.IsNullOrEmpty(rdr.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rdr.Value; break;
                    case "state":  state = rdr.Value; break;
                    case "stateQual":  stateQual = rdr.Value; break;
                    case "status":  status = rdr.Value; break;
                    case "tCl":  tCl = rdr.Value; break;
                    case "tDn":  tDn = rdr.Value; break;
                    case "tType":  tType = rdr.Value; break;
                    default:
                        // Unknown names are kept with the first letter upper-cased, so "fooBar" is
                        // stored under "FooBar".
                        this.xtraProperty.Add(Utils.FirstCharUpper(rdr.Name), rdr.Value);
                        break;
                }
            } catch {
                // Any throw from the switch ends here, and the indexer stores the value by
                // overwriting instead of adding.
                this.xtraProperty[Utils.FirstCharUpper(rdr.Name)] = rdr.Value;
            }
        }

        if (empty) return;
        // Nested LoadFromXml calls consume their own end tags, so the first EndElement seen here
        // belongs to this element; non-element nodes are skipped.
        while (rdr.Read()) {
            if (rdr.NodeType == XmlNodeType.EndElement) {
                return;
            } else if (rdr.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase childItem = ClassFactory.CreateObject(rdr.Name);
            // The child is listed before it loads, so a failed load leaves it in the list.
            child.Add(childItem);
            childItem.LoadFromXml(rdr, Acihandle);
        }
    }

    public override string MakeRn() {

        // Brackets wrap the target dn so its slashes stay inside one rn segment; tDn
        // "uni/tn-a/ap-b" gives "rstoRemoteAnyDef-[uni/tn-a/ap-b]", and a null tDn gives empty
        // brackets.
        return String.Format("rstoRemoteAnyDef-[{0}]", this.tDn);
    }

    public string MakePDn() {
        // Returns the same path every time; no field of the object takes part.
        return String.Format("remotepolholder/pndgAnyDefCont");
    }
}
}
