/*
 * Maps one managed object between XML and memory, keeping all of its attributes as strings.
 * LoadFromXml copies each known attribute into a field and keeps unknown attributes, or ones whose
 * handling throws, in xtraProperty. It then builds one child object through ClassFactory for each
 * nested element, up to this element's end tag. WriteXml writes the element back:
 * WriteXmlOption.All writes every attribute. Dirty writes nothing unless IsDirty() holds, and then
 * writes no attributes, only the children that childWriteXml emits. Static meta objects describe
 * each property and the class as a whole.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;

/// <summary>
/// Properties expose getters only, so the fields declared here change only inside LoadFromXml; dn,
/// rn and status are used here but not declared in this class.
/// </summary>
public class VzRsGraphDefToGraph : ManagedObject {

    public VzRsGraphDefToGraph() {
    }

    /// <summary>
    /// A null pMo throws no later than the AddManagedObject call. The parent is recorded first,
    /// then this object is added to the parent's collection, so the link runs both ways.
    /// </summary>
    public VzRsGraphDefToGraph(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns rather than ORs. The whole mask becomes 0x0F, the four low bits, and any bits set
    /// earlier are replaced.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Visible only inside the assembly and to subclasses. It holds the last childAction attribute
    /// loaded, or null if none was read.
    /// </summary>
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
    /// Single privilege entry, repeated as the second array argument of Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
        "admin",
    };

    /// <summary>
    /// Dn, Rn and TDn pass 0 and 256 where the enumerated properties pass null, which sets the
    /// three name-holding strings apart from the rest.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                                        new string[] {},
                                                                        new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j,
                                                                                  AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                                  new string[] {"defaultValue", "false", "no", "true", "yes", },
                                                                                  new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                           new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
                                                                           new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern expects a four-digit year, month 01-12, day 00-31 and hour 00-23, then minutes
    /// and seconds. An optional three-digit fraction and an optional +hh:mm offset may follow.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                           new string[] {"defaultValue", "never", },
                                                                           new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                           new string[] {"defaultValue", "local", "mo", "service", },
                                                                           new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                                        new string[] {},
                                                                        new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                           new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed", },
                                                                           new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j,
                                                                               AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                               new string[] {"default-target", "defaultValue", "mismatch-target", "none", },
                                                                               new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern accepts up to three comma-separated words from created, modified and deleted,
    /// e.g. "created,modified". Status and TDn are the only properties marked ReadWrite here.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                                            new string[] {},
                                                                            new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                         new string[] {"defaultValue", "unspecified", "vnsAbsGraph", },
                                                                         new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadWrite, 0, 256, null,
                                                                         new string[] {},
                                                                         new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                           new string[] {"all", "defaultValue", "mo", "name", },
                                                                           new string[] {"0-4294967295"});

    /// <summary>
    /// Collects all twelve property metas under AccessType.OutputOnly with an empty first array.
    /// VzRsIf's Meta fills that array and uses InputOutput instead.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRsGraphDefToGraph", "vzRsGraphDefToGraph", "rsgraphDefToGraph", _VersionMeta.Version102j,
                                                          AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},
                                                          new AciPropertyMeta[] {
                                                              DnMeta,
                                                              ForceResolveMeta,
                                                              LcOwnMeta,
                                                              ModTsMeta,
                                                              RTypeMeta,
                                                              RnMeta,
                                                              StateMeta,
                                                              StateQualMeta,
                                                              StatusMeta,
                                                              TClMeta,
                                                              TDnMeta,
                                                              TTypeMeta,
                                                          });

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
    /// Only mask constant in this class, and only MarkDirty uses it. Nothing here sets a single
    /// bit.
    /// </summary>
    private const uint FLD_MASK0 = 0x0Fu;

    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Appends straight to the inherited child list. Unlike the parent constructor, it records no
    /// parent link on mo.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses the element name that matches this class's XML tag, so callers need not pass one.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vzRsGraphDefToGraph", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName,
                                  WriteXmlOption option = WriteXmlOption.All) {
        // A Dirty pass with nothing dirty writes nothing, not even the children, since it returns
        // before the start element.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }

        w.WriteStartElement(localName);

        // Every attribute below is guarded by option == All. Any other option therefore yields an
        // element with no attributes, only children.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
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
            w.WriteAttributeString("rType", rType);
        }

        if (option == WriteXmlOption.All) {
            // When rn is empty and dn is set, rn is cut from dn. The pattern greedily consumes up
            // to the last '/' outside square brackets: group d counts open brackets, and
            // (?(d)(?!)) refuses a match while one is open. For dn "a/b/c[d/e]" the inner '/' is
            // rejected, "a/b/" is removed and rn becomes "c[d/e]". A dn with no such '/' is
            // written whole.
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            w.WriteAttributeString("tDn", tDn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tType", tType);
        }

        // Children follow all attributes because XmlWriter accepts no attribute once child content
        // has started. The same option is passed down to them.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    /// <summary>
    /// Expects r on this object's start element. On return, a non-empty element leaves r on its end
    /// tag and an empty one leaves it on its last attribute.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

        // Captured before moving onto the attributes, because IsEmptyElement no longer describes
        // the element once the reader sits on an attribute.
        bool isEmpty = r.IsEmptyElement;

        // The handle is set before any attribute is read and passed unchanged to every child
        // loaded below.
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
                    case "rType":
                        rType = r.Value;
                        break;
                    case "rn":
                        // Derives rn from dn only if the dn attribute came earlier in the element.
                        // If rn comes first, dn is still unset here and the empty value is kept.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Stored under Utils.FirstCharUpper of the name. If Add throws, e.g. on a
                        // key already present, the catch below overwrites the entry through the
                        // indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                // When a case throws, the raw value is stored as an extra property instead.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // An empty element has no children and no end tag. Reading on would walk into the elements
        // that follow it.
        if (isEmpty) {
            return;
        }

        // Children that load as this class does stop on their own end tag, or after their
        // attributes if empty. The next Read moves past them, so the first EndElement seen here is
        // this element's own.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name chooses the class. The child joins the list before its own load
            // runs, so it stays there even if that load throws.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Always returns the literal text "None", whatever the object's state; String.Format with no
    /// arguments returns the format string itself.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }
}
#pragma warning restore 1591
}
