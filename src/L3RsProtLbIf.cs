/*
 * Represents one read-only object kind as a ManagedObject that is filled from an XML element and
 * can write itself back out. LoadFromXml copies each known attribute into a private string field
 * and stores unknown ones in xtraProperty. It then builds a child object through ClassFactory for
 * every nested element. WriteXml does the reverse: it emits the same attributes plus status and an
 * rn derived from dn, then hands the children to childWriteXml. The static AciPropertyMeta fields
 * describe each property, and Meta gathers them with the element name and the fixed rn rsprotLbIf.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci {
public class L3RsProtLbIf : ManagedObject {
    /// <summary>
    /// Each value field stays null until LoadFromXml meets the matching attribute, and the getters
    /// below have no setters, so a newly constructed instance reports null for every one of them.
    /// </summary>
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string mode;
    private string parentSKey;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tType;
    /// <summary>
    /// MarkDirty copies this mask into the base dirtyMask0; the other classes here use the same
    /// value.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;

    public L3RsProtLbIf()
        : base() {
    }

    /// <summary>
    /// Links the new object to pMo in both directions: SetParentManagedObject records the parent
    /// here, and AddManagedObject registers this object with it. pMo must not be null, since a
    /// method is called on it.
    /// </summary>
    public L3RsProtLbIf(ManagedObject pMo)
        : base() {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns the mask rather than OR-ing it in, so dirtyMask0 ends up equal to FLD_MASK0 whatever
    /// it held before.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Kept protected internal, so outside code sees the loaded childAction only through the XML
    /// that WriteXml produces.
    /// </summary>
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

    public string Mode {
        get {
            return mode;
        }
    }

    public string ParentSKey {
        get {
            return parentSKey;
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

    public string TDn {
        get {
            return tDn;
        }
    }

    public string TType {
        get {
            return tType;
        }
    }

    /// <summary>
    /// Only appends to the child list; unlike the pMo constructor, it does not call
    /// SetParentManagedObject on mo.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses the fixed element name l3RsProtLbIf, the same XML name passed to Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "l3RsProtLbIf", option);
    }

    /// <summary>
    /// With WriteXmlOption.All every attribute is written. With Dirty, an object that IsDirty
    /// reports clean writes nothing, and a dirty one writes a bare element holding only its
    /// children, because every attribute below is guarded by option == All. Any other option also
    /// gets an element without attributes. Children receive the same option.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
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
            w.WriteAttributeString("mode", mode);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("parentSKey", parentSKey);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rType", rType);
        }
        if (option == WriteXmlOption.All) {
            // When rn is null or empty but dn is set, rn is derived from dn. The balancing group
            // counts '[' up and ']' down, and (?(d)(?!)) fails unless that count is back to zero,
            // so the greedy match ends at the last '/' outside brackets and removing it leaves the
            // final segment. For a/b/rsprotLbIf this gives rsprotLbIf; for a/x-[c/d] it gives
            // x-[c/d]. A dn with no such '/' is written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("state", state);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", stateQual);
        }
        if (option == WriteXmlOption.All) {
            // dn, rn and status are base-class fields rather than fields declared in this class.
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
        // Children come after every attribute because XmlWriter does not accept attributes once
        // element content has been written.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    /// <summary>
    /// Expects r on this object's start element. It reads the attributes, then the nested elements
    /// up to the matching end element, and leaves r on that end element for the caller's loop. For
    /// an empty element it returns with r still on the last attribute.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before MoveToNextAttribute, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element.
        bool empty = r.IsEmptyElement;
        // The same handle is passed to every child created in the loop below.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
        // The try wraps the whole switch, so an exception for one attribute does not stop the
        // remaining attributes from loading.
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

              case "mode":
                mode = r.Value;
                break;

              case "parentSKey":
                parentSKey = r.Value;
                break;

              case "rType":
                rType = r.Value;
                break;

              case "rn":
                // Falls back to dn only when dn already holds a value. Attributes are handled in
                // document order, so this works only if the dn attribute came before rn. The
                // derivation is the same as in WriteXml.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                // Unknown attributes are kept under their name with the first character
                // upper-cased by Utils.FirstCharUpper, so an attribute fooBar is stored under
                // FooBar.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
        } catch (Exception) {
            // If Add throws, the value is assigned through the indexer under the same key instead.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
        }
        // An empty element has no content or end tag, so reading further would consume nodes that
        // belong to the parent.
        if (empty) {
            return;
        }
        // Text, whitespace and comments are skipped. The first EndElement reached here is this
        // object's own, because each nested element's LoadFromXml reads through its own end tag
        // before control returns.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            
            // The element name alone chooses the type. The object is added to child before it
            // loads, so it stays in the list even if its loading throws.
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// string.Format with no placeholders returns its format unchanged, so this always yields the
    /// text None.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// Holds the same five privilege names that Meta receives, but as a separate array, so changing
    /// one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
        "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"
    };

    /// <summary>
    /// Dn and Rn pass the numeric pair 0, 256 where most properties here pass null, and neither has
    /// a pattern or named values.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Allows true and false in both spellings, true/false and yes/no, plus defaultValue.
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern takes a four-digit year, month, day, a T, then hours, minutes and seconds, an
    /// optional three-digit fraction and an optional +hh:mm offset; never is listed as a named
    /// value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Accepts up to thirteen comma-terminated keywords followed by at most one more, for example
    /// vpc,pervasive, so a list of up to fourteen.
    /// </summary>
    public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|ptep|ftep|vpc|anycast-v4|anycast-v6|anycast-mac|infra-vtep|pervasive|external|proxy-v4|proxy-v6|proxy-mac),){0,13}(defaultValue|unspecified|ptep|ftep|vpc|anycast-v4|anycast-v6|anycast-mac|infra-vtep|pervasive|external|proxy-v4|proxy-v6|proxy-mac){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Status is ReadWrite, and its pattern allows up to three of created, modified and deleted
    /// joined by commas, such as created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricAProtGEp", "fabricAutoGEp", "selbeRiaxplicitGEp", "fabricIPV4AutoG", "fabricIPV4ExpG", "fabricIPV6AutoG", "fabricIPV6ExpG", "fabricMacAutoG", "fabricMacExpG", "unspecified" }, new string[] { "0-4294967295" });

    /// <summary>
    /// TDn is marked ReadWrite, while the other value properties of this class are ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Combines the class name, the XML element name used by WriteXml, the fixed rn rsprotLbIf, the
    /// OutputOnly access type, the privileges and the property list into one description of the
    /// class.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L3RsProtLbIf", "l3RsProtLbIf", "rsprotLbIf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ModeMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
}
}
