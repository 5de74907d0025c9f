/*
 * Represents one read-only relation object whose name is built from its target dn (tDn); its state
 * lives in private fields that only have getters. The static property metadata and the class-level
 * Meta describe every XML attribute and the naming pattern. LoadFromXml fills the fields from an
 * element's attributes, parks unknown or unparsable ones in xtraProperty, then creates each child
 * element through ClassFactory and recurses into it. WriteXml does the reverse, writing the
 * attributes and then the children inside one element. MakeRn rebuilds the relative name from tDn
 * in the same shape as the Meta naming pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
/// <summary>
/// Field values arrive only through LoadFromXml or the tDn constructor, because every public
/// property has a getter and no setter.
/// </summary>
public class SpanRsSpanSrcToL1IfAtt : ManagedObject
{
    /// <summary>
    /// Readable only from this assembly or derived classes, and set only from the XML attribute of
    /// the same name.
    /// </summary>
    private string childAction;
    private string forceResolve;
    /// <summary>
    /// Holds 0 until loaded, and WriteXml then emits "0", although IdMeta lists the range 1-65535.
    /// </summary>
    private ushort id;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string operSt;
    private string operStQual;
    private string rType;
    private string spanCfgFailedBmp;
    private string spanCfgFailedTs;
    /// <summary>
    /// Parsed with XmlConvert.ToByte, so only 0-255 loads; "256" throws and goes to xtraProperty
    /// instead.
    /// </summary>
    private byte spanCfgState;
    private string state;
    private string stateQual;
    private string tCl;
    private string tDn;
    private string tSKey;
    private string tType;

    /// <summary>
    /// Sets the low four bits; MarkDirty copies this value into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0x0F;

    public static string[] AccessPrivilege = {
        "admin", "tenant-protocol-l2"
    };

    /// <summary>
    /// Each entry pairs a property name with its XML attribute name, value type and access mode.
    /// Dn, MonPolDn, Rn, TDn and TSKey pass 0 and 256 where the others pass null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
        "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve",
        "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Id is CreateOnly, TDn is Naming and Status is ReadWrite; every other property here is
    /// ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id",
        "id", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null,
        null, new string[] {  }, new string[] { "1-65535" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
        "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern accepts a date, a 'T', a time, an optional three-digit fraction and an optional
    /// +hh:mm offset; "never" is also listed as a value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
        "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",
        "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt",
        "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] { "defaultValue", "down", "failed", "partial", "unspecified", "up" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual",
        "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] { "active", "defaultValue", "error", "hw-err", "invalid-dst-mode", "invalid-ip", "invalid-src-mode", "invalid-vrf", "no-dst", "no-eg-intf", "no-hw-res", "no-oper-src-dst", "no-route", "no-src", "no-src-dst", "shut" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType",
        "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
        "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta SpanCfgFailedBmpMeta = new AciPropertyMeta("SpanCfgFailedBmp",
        "spanCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The '.' is required and the three digits after it are optional, so "12:03:04:05.678" and
    /// "12:03:04:05." both match.
    /// </summary>
    public static readonly AciPropertyMeta SpanCfgFailedTsMeta = new AciPropertyMeta("SpanCfgFailedTs",
        "spanCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta SpanCfgStateMeta = new AciPropertyMeta("SpanCfgState",
        "spanCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State",
        "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual",
        "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Allows up to three of created, modified or deleted, separated by commas, as in
    /// "created,modified,deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
        "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl",
        "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] { "cnwAggrIf", "cnwPhysIf", "defaultValue", "l1If", "l1PhysIf", "mgmtMgmtIf", "pcAggrIf", "unspecified" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",
        "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256,
        null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey",
        "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType",
        "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

    /// <summary>
    /// The naming pattern "rsspanSrcToL1IfAtt-{[TDn]}" has the same shape that MakeRn produces. The
    /// lists repeat the child class names, the two AccessPrivilege names and every property meta
    /// above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsSpanSrcToL1IfAtt",
        "spanRsSpanSrcToL1IfAtt", "rsspanSrcToL1IfAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
        new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-protocol-l2" }, new AciPropertyMeta [] { DnMeta, ForceResolveMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, OperStMeta, OperStQualMeta, RTypeMeta, RnMeta, SpanCfgFailedBmpMeta, SpanCfgFailedTsMeta, SpanCfgStateMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta });

    static Dictionary<string, int> propertyIndex;

    public SpanRsSpanSrcToL1IfAtt () : base()
    {
    }

    /// <summary>
    /// pMo must not be null, because AddManagedObject is called on it. The object gets a parent
    /// link and is also added to the parent.
    /// </summary>
    public SpanRsSpanSrcToL1IfAtt (ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public SpanRsSpanSrcToL1IfAtt (ManagedObject pMo, string tDn) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        // Assigned after attaching; this is the only way outside XML to set the value MakeRn
        // depends on.
        this.tDn = tDn;
    }

    public override void MarkDirty()
    {
        // Replaces the whole mask with FLD_MASK0 rather than OR-ing bits into it.
        this.dirtyMask0 = FLD_MASK0;
    }

    // Exposed Properties

    protected internal string ChildAction { get { return childAction; } }
    public string ForceResolve { get { return forceResolve; } }
    public ushort Id { get { return id; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string MonPolDn { get { return monPolDn; } }
    public string OperSt { get { return operSt; } }
    public string OperStQual { get { return operStQual; } }
    public string RType { get { return rType; } }
    public string SpanCfgFailedBmp { get { return spanCfgFailedBmp; } }
    public string SpanCfgFailedTs { get { return spanCfgFailedTs; } }
    public byte SpanCfgState { get { return spanCfgState; } }
    public string State { get { return state; } }
    public string StateQual { get { return stateQual; } }
    public string TCl { get { return tCl; } }
    public string TDn { get { return tDn; } }
    public string TSKey { get { return tSKey; } }
    public string TType { get { return tType; } }

    // Control manipulation of managed object within this class

    public void AddChild(ManagedObject mo)
    {
        // Throws InvalidCastException if mo is not an AciBase. Unlike the constructors, this sets
        // no parent link on mo.
        child.Add((AciBase)mo);
    }

    // Functions to write content of MO

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        // Uses the fixed element name that matches Meta's XML class name.
        WriteXml(w, "spanRsSpanSrcToL1IfAtt", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // Under Dirty, a clean object writes nothing at all, and its children are skipped with it.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;

        w.WriteStartElement(localName);

        // Every attribute is gated on All, so under Dirty the element is written with no
        // attributes. Its children are still written, with the same option.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
        // The uint cast selects an XmlConvert.ToString overload and leaves the number unchanged.
        if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString((uint)id));
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
        if (option == WriteXmlOption.All) w.WriteAttributeString("operStQual", operStQual);
        if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
        // When rn is empty, it is derived from dn. The regex greedily consumes text while tracking
        // square-bracket depth, and removes everything up to the last '/' outside brackets. For
        // example, "a/b/rsspanSrcToL1IfAtt-[x/y]" yields "rsspanSrcToL1IfAtt-[x/y]". A dn with no
        // '/' outside brackets is kept whole.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("spanCfgFailedBmp", spanCfgFailedBmp);
        if (option == WriteXmlOption.All) w.WriteAttributeString("spanCfgFailedTs", spanCfgFailedTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("spanCfgState", XmlConvert.ToString((uint)spanCfgState));
        if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
        if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tSKey", tSKey);
        if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);

        // Children go inside this element, before its end tag.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    // Functions to read MO from Xml

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read first, because once the reader moves onto an attribute, IsEmptyElement reports
        // false. A self-closing element has no end tag, so the child loop must not run for it, or
        // it would consume the sibling nodes that follow.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);

        while (r.MoveToNextAttribute())
        {
            try
            {
                // Matching is exact and case-sensitive, so "TDn" would not match and lands in
                // xtraProperty.
                switch (r.Name)
                {
                    case "childAction" : childAction = r.Value; break;
                    case "dn" : dn = r.Value; break;
                    case "forceResolve" : forceResolve = r.Value; break;
                    // Values such as "70000" or "abc" throw here. The field keeps its previous
                    // value, and the raw text is stored through the catch.
                    case "id" : id = XmlConvert.ToUInt16(r.Value); break;
                    case "lcOwn" : lcOwn = r.Value; break;
                    case "modTs" : modTs = r.Value; break;
                    case "monPolDn" : monPolDn = r.Value; break;
                    case "operSt" : operSt = r.Value; break;
                    case "operStQual" : operStQual = r.Value; break;
                    case "rType" : rType = r.Value; break;
                    // Uses whatever dn holds at this point, so the derivation applies only when
                    // the dn attribute came earlier in the element.
                    case "rn" : rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "spanCfgFailedBmp" : spanCfgFailedBmp = r.Value; break;
                    case "spanCfgFailedTs" : spanCfgFailedTs = r.Value; break;
                    case "spanCfgState" : spanCfgState = XmlConvert.ToByte(r.Value); break;
                    case "state" : state = r.Value; break;
                    case "stateQual" : stateQual = r.Value; break;
                    case "status" : status = r.Value; break;
                    case "tCl" : tCl = r.Value; break;
                    case "tDn" : tDn = r.Value; break;
                    case "tSKey" : tSKey = r.Value; break;
                    case "tType" : tType = r.Value; break;
                    // Unrecognised attributes are kept under their name as passed through
                    // Utils.FirstCharUpper.
                    default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            }
            catch (Exception)
            {
                // Assigning through the indexer also covers an Add that failed because the key was
                // already present: the newer value replaces the old one.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // Attribute-only elements end here, with no children.
        if (isEmpty) return;

        // Now load children

        while (r.Read())
        {
            // This is this element's own closing tag, provided each child's LoadFromXml has
            // consumed its own subtree.
            if (r.NodeType == XmlNodeType.EndElement) break;
            // Whitespace, text and comment nodes between child elements are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;

            // The child is added before it loads, so the children keep their document order.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // The tDn is wrapped in brackets: "x/y" gives "rsspanSrcToL1IfAtt-[x/y]", and a null tDn
        // gives "rsspanSrcToL1IfAtt-[]".
        return string.Format("rsspanSrcToL1IfAtt-[{0}]", tDn);
    }

    public string MakePDn() {
        // Returns the fixed text "None" whatever the object's fields hold.
        return string.Format("None");
    }
}

}
