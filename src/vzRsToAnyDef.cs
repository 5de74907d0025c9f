/*
 * Holds one vzRsToAnyDef object's values as strings that callers can only read, and moves them to
 * and from XML. LoadFromXml fills the fields from an element's attributes, keeps any attribute it
 * does not know in xtraProperty, and builds each nested element as a child object through
 * ClassFactory. WriteXml writes the same attributes back in a fixed order, then the children;
 * under the Dirty option it first checks the object's dirty state, which MarkDirty sets. The
 * static meta fields at the end describe each property and the class as a whole, including its
 * fixed rn, rstoAnyDef.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {


/// <summary>
/// Consumer Contract Attachment to any EPG
/// vzRsToAnyDef, class info.
/// write access: [admin]
/// </summary>
public class VzRsToAnyDef : ManagedObject {
    /// <summary>
    /// CONSTRUCTOR
    /// </summary>
    public VzRsToAnyDef() {
    }

    /// <summary>
    /// CONSTRUCTOR
    /// Creates child and set parent.
    /// </summary>
    /// <param name="pMo">Parent Managed Object to attach to</param>
    public VzRsToAnyDef(ManagedObject pMo) {
        // The parent is recorded before the parent's AddManagedObject runs, so by the time the
        // parent adds this object it already refers back to that parent. A null pMo makes
        // pMo.AddManagedObject throw.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Mark object as dirty by setting dirty mask
    /// </summary>
    public override void MarkDirty() {
        // FLD_MASK0 is 1|2|4|8 = 15, so this sets bits 0 through 3 and replaces, rather than adds
        // to, whatever dirtyMask0 held before.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// In this class each of these fields is set only by LoadFromXml, from the attribute of the
    /// same name, and stays null until then; the properties below only read them.
    /// </summary>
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
    /// Four low bits combined, 1|2|4|8 = 15; MarkDirty copies this whole value into dirtyMask0 at
    /// once.
    /// </summary>
    private const uint FLD_MASK0 = 1<<0 | 1<<1 | 1<<2 | 1<<3;
    private static new Dictionary<string, int> metaLookup;


    /// <summary>
    /// Property: childAction, type="readonly", inlined=False.
    /// </summary>
    protected internal string ChildAction {
        // Unlike the other properties, childAction is visible only to derived classes and this
        // assembly, though WriteXml and LoadFromXml still carry it like any other attribute.
        get { return childAction; }
    }


    /// <summary>
    /// Property: forceResolve, type="readonly", inlined=False.
    /// </summary>
    public string ForceResolve {
        get { return forceResolve; }
    }


    /// <summary>
    /// Property: lcOwn, type="readonly", inlined=False.
    /// </summary>
    public string LcOwn {
        get { return lcOwn; }
    }


    /// <summary>
    /// Property: modTs, type="readonly", inlined=False.
    /// </summary>
    public string ModTs {
        get { return modTs; }
    }


    /// <summary>
    /// Property: rType, type="readonly", inlined=False.
    /// </summary>
    public string RType {
        get { return rType; }
    }


    /// <summary>
    /// Property: state, type="readonly", inlined=False.
    /// </summary>
    public string State {
        get { return state; }
    }


    /// <summary>
    /// Property: stateQual, type="readonly", inlined=False.
    /// </summary>
    public string StateQual {
        get { return stateQual; }
    }


    /// <summary>
    /// Property: tCl, type="readonly", inlined=False.
    /// </summary>
    public string TCl {
        get { return tCl; }
    }


    /// <summary>
    /// Property: tDn, type="readonly", inlined=False.
    /// </summary>
    public string TDn {
        // TDnMeta marks tDn ReadWrite, but in this class its value arrives only through
        // LoadFromXml, since no constructor or setter here assigns it.
        get { return tDn; }
    }


    /// <summary>
    /// Property: tType, type="readonly", inlined=False.
    /// </summary>
    public string TType {
        get { return tType; }
    }


    /// <summary>
    /// Appends to the child list without calling SetParentManagedObject, unlike the one-argument
    /// constructor, so the added object's parent is not changed by this call.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Serialize managed object to XML
    /// </summary>
    /// <param name="w"></param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        // Supplies this class's element name, so the plain overload always writes a vzRsToAnyDef
        // element; the overload that takes localName is the way to write it under another name.
        WriteXml(w, "vzRsToAnyDef", option);
    }

    /// <summary>
    /// Serialize managed object to XML
    /// </summary>
    /// <param name="w"></param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // Under Dirty, an object that is not dirty writes nothing, not even its children, since
        // the early return also skips childWriteXml.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);

        // Each attribute is written only under All, so any other option, Dirty included, emits a
        // start tag with no attributes followed by the children. Null fields still pass through
        // WriteAttributeString, which writes them as empty attribute values.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("forceResolve", forceResolve);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rType", rType);
        // When rn is empty and dn is set, rn is taken as the text after the last '/' in dn.
        // For example, dn "uni/tn-a/rstoAnyDef" gives "rstoAnyDef", and a dn with no '/' is
        // used whole.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("state", state);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("stateQual", stateQual);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tType", tType);
        // Children come after every attribute because an XmlWriter cannot add attributes to an
        // element once child content has begun; the same option is handed on to childWriteXml.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Deserialize XML and set managed object
    /// </summary>
    /// <param name="r"></param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Captured before the attribute loop: once the reader sits on an attribute, IsEmptyElement
        // no longer describes the element, so checking it afterwards would miss a self-closing
        // tag.
        bool isEmptyElement = r.IsEmptyElement;
        // The handle is stored on this object and the same handle is passed to every child loaded
        // below; it is null when the caller gives none.
        SetHandle(Acihandle);
        // Visits each attribute of the current element once, in document order. Order matters only
        // for rn, which looks at dn as it stands when rn is reached.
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
                        // An empty rn is rebuilt from dn only if dn was read earlier, so when rn
                        // precedes dn it stays empty. The pattern drops everything up to the last
                        // '/' that lies outside square brackets, so a bracketed part is never
                        // split: dn uni/tn-a/x-[uni/tn-b] gives x-[uni/tn-b].
                        rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                        // Any other name is kept in xtraProperty under the key
                        // Utils.FirstCharUpper makes from it; if Add throws, the catch below
                        // stores the value through the indexer instead, replacing any entry with
                        // that key.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // if errors due to version difference, mo will be loaded as a unknown mo
                // put in dictionary
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // returns if current elemnt is emtpy
        if (isEmptyElement) return;

        // Each Read moves one node; text, whitespace and other non-element nodes are skipped. The
        // first end element met here is this element's own end tag, because each child's
        // LoadFromXml stops on its own end tag, which the next Read here steps past.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;

            // The element name alone selects the class to create; the new object is added to the
            // child list before it loads, and this method does not set it a parent.
            AciBase c = ClassFactory.CreateObject(r.Name);
            child.Add(c);
            c.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn() {
        // String.Format with no arguments returns its format text unchanged, so this gives None
        // whatever the object holds.
        return String.Format("None");
    }

    /// <summary>
    /// Holds the same privilege list, admin alone, that is passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};
    /// <summary>
    /// Of the twelve property metas, only StatusMeta and TDnMeta are ReadWrite; every other one, dn
    /// included, is ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The string array lists the named values given for forceResolve; LoadFromXml copies whatever
    /// value arrives without comparing it to this list.
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

    /// <summary>
    /// The pattern describes a stamp of the form YYYY-MM-DDThh:mm:ss with an optional three-digit
    /// fraction and an optional +hh:mm offset; it has no ^ or $ anchors, and nothing in this class
    /// applies it.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});

    /// <summary>
    /// The status pattern accepts up to three comma-separated words from created, modified and
    /// deleted, for example created,modified; LoadFromXml still copies status as it arrives.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "unspecified", "vzAnyDef"}, new string[]{"0-4294967295"});

    /// <summary>
    /// The 0 and 256 given here repeat the values given for dn and rn.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});

    /// <summary>
    /// Ties the class together: element name vzRsToAnyDef, the fixed rn rstoAnyDef (this class has
    /// no MakeRn of its own), OutputOnly access, the admin privilege, and all twelve property metas
    /// in the order listed.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRsToAnyDef", "vzRsToAnyDef", "rstoAnyDef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});
}

}
