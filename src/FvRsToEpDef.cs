/*
 * Models an object whose attributes, mostly marked ReadOnly in their metadata, are held as strings
 * and moved to and from XML. LoadFromXml fills the private fields from the element's attributes
 * and then builds nested children through ClassFactory. WriteXml emits the same attribute names
 * and hands the children to childWriteXml. The static AciPropertyMeta fields each pair a property
 * name with its XML attribute name, and Meta collects all twelve under the class, XML and rn
 * names. The dn, rn and status fields are inherited, so deriving rn from dn works only once dn is
 * set.
 */
#pragma warning disable

namespace Calranex.Aci {
using System;
using System.Text.RegularExpressions;
using System.Xml;

public class FvRsToEpDef : ManagedObject {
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
    /// The pattern asks for a four-digit year, month 01-12, day 00-31, hour 00-23, then minutes and
    /// seconds, with optional milliseconds and an optional "+hh:mm" offset; for example
    /// "2016-03-01T10:20:30.123+00:00" fits, and an offset written with "-" has no branch here.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
    /// <summary>
    /// Allows up to three comma-joined words from created, modified and deleted, such as
    /// "created,modified"; the empty string also fits, since every part is optional.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvEpDef", "unspecified" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

    /// <summary>
    /// MarkDirty assigns this value to dirtyMask0 as a whole.
    /// </summary>
    private const uint FLD_MASK0 = 0x0f;
    public static string[] AccessPrivilege = {"admin"};
    /// <summary>
    /// The rn is the fixed text "rstoEpDef" with no naming property in it, which is why this class
    /// has no MakeRn override.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToEpDef", "fvRsToEpDef", "rstoEpDef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});

    public FvRsToEpDef() {
    }

    /// <summary>
    /// Links both ways: the child records its parent, then the parent registers the child; a null
    /// pMo fails by the pMo.AddManagedObject call at the latest.
    /// </summary>
    public FvRsToEpDef (ManagedObject pMo) : this() {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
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
    /// The field behind this getter is written only in LoadFromXml in this class, even though
    /// TDnMeta is ReadWrite.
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

    /// <summary>
    /// Appends to the child list only; unlike the pMo constructor it does not set the parent of mo.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "fvRsToEpDef", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    // Under Dirty a clean object writes nothing, and a dirty one writes an element with no
    // attributes, since each attribute below is written only under All, followed by its children.
    if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
        // When rn is empty it is rebuilt from the last segment of dn; the pattern strips
        // everything up to the final slash, so "uni/tn-a/rstoEpDef" gives "rstoEpDef".
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
        if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
        // Children are written before the end tag so they nest inside this element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader rdr, AciHandle Acihandle = null) {
        // Read before moving onto attributes, because IsEmptyElement is false once the reader sits
        // on an attribute node.
        bool empty = rdr.IsEmptyElement;
        this.SetHandle (Acihandle);
        while (rdr.MoveToNextAttribute()) {
            try {
                switch (rdr.Name) {
                    case "childAction":  childAction = rdr.Value; break;
                    // rn derivation reads this field, so for an empty rn to be rebuilt, dn has to
                    // come earlier among the attributes; with rn first, dn is still null and rn
                    // keeps the empty value.
                    case "dn":  dn = rdr.Value; break;
                    case "forceResolve":  forceResolve = rdr.Value; break;
                    case "lcOwn":  lcOwn = rdr.Value; break;
                    case "modTs":  modTs = rdr.Value; break;
                    case "rType":  rType = rdr.Value; break;
                    // In the pattern "[" pushes group d and "]" pops it, and the conditional fails
                    // while any "[" is open, so the greedy prefix stops at the last slash with
                    // balanced brackets.
                    case "rn":  rn = string.IsNullOrEmpty(rdr.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rdr.Value; break;
                    case "state":  state = rdr.Value; break;
                    case "stateQual":  stateQual = rdr.Value; break;
                    case "status":  status = rdr.Value; break;
                    case "tCl":  tCl = rdr.Value; break;
                    case "tDn":  tDn = rdr.Value; break;
                    case "tType":  tType = rdr.Value; break;
                    default:
                        // Unknown attribute names are kept with the first letter upper-cased, so
                        // "fooBar" is stored under "FooBar".
                        this.xtraProperty.Add(Utils.FirstCharUpper(rdr.Name), rdr.Value);
                        break;
                }
            } catch {
                // Any throw in the switch, the Add above included, ends here and the value is
                // stored through the indexer, which replaces rather than adds.
                this.xtraProperty[Utils.FirstCharUpper(rdr.Name)] = rdr.Value;
            }
        }

        if (empty) return;
        // Each child's LoadFromXml consumes its own end tag, so the first EndElement met here
        // closes this element; text and other non-element nodes are skipped.
        while (rdr.Read()) {
            if (rdr.NodeType == XmlNodeType.EndElement) {
                return;
            } else if (rdr.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase childItem = ClassFactory.CreateObject(rdr.Name);
            // The child joins the list before it loads, so it stays there even if its load throws.
            child.Add(childItem);
            childItem.LoadFromXml(rdr, Acihandle);
        }
    }

    public string MakePDn() {
        // A format string with no placeholders returns as written, so the result is always "None".
        return String.Format("None");
    }
}
}
