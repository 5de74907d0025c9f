/*
 * Models a read-only record keyed by a 16-bit code and a 32-bit value, and moves it to and from
 * XML. LoadFromXml fills the private fields from the element's attributes, builds child objects
 * through ClassFactory, and keeps unknown or unparsable attributes in xtraProperty. WriteXml
 * writes the same attributes back, then the children. MakeRn builds the relative name from code
 * and value, in the same shape as the template in Meta.
 */
namespace Calranex.Aci
{
using System;
using System.Xml;
using System.Text.RegularExpressions;

public class LldptlvpolUInt32 : ManagedObject
{
    protected internal string ChildAction { get { return childAction; } }

    public ushort Code { get { return code; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public uint Value { get { return value; } }

    private string childAction;
    private ushort code;
    private string lcOwn;
    private string modTs;
    private uint value;

    private const uint FLD_MASK0 = 0xFu;

    public LldptlvpolUInt32()
    {
    }

    /// <summary>
    /// The parent link is set before this object registers itself, so the link already exists when
    /// AddManagedObject runs.
    /// </summary>
    public LldptlvpolUInt32(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Sets all four low bits of the first dirty mask in one step.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
    public void AddChild(ManagedObject mo) { child.Add(mo); }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "lldptlvpolUInt32", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode an unchanged object writes nothing, not even its children. A dirty one
        // writes a bare element, because every attribute below requires All, followed by whatever
        // childWriteXml emits.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("code", XmlConvert.ToString(code));
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        // When rn is empty but dn is set, the regex removes everything up to the last slash
        // outside square brackets. A dn of "uni/x/poluint32-5-val-10" gives "poluint32-5-val-10",
        // and a slash inside a bracketed part stays in the name.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All) w.WriteAttributeString("value", XmlConvert.ToString(value));
        childWriteXml(w,option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop, because once the reader sits on an attribute node
        // IsEmptyElement no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute())
        {
            // A failed conversion lands in the catch. For example, code="70000" overflows ushort,
            // so the raw text is kept in xtraProperty under "Code". The indexer there overwrites
            // any earlier entry.
            try
            {
                switch (r.Name)
                {
                    case "childAction": this.childAction = r.Value; break;
                    case "code": this.code = XmlConvert.ToUInt16(r.Value); break;
                    case "dn": this.dn = r.Value; break;
                    case "lcOwn": this.lcOwn = r.Value; break;
                    case "modTs": this.modTs = r.Value; break;
                    // The derivation needs dn to come earlier in the attribute order. If rn comes
                    // before dn, dn is still empty and an empty rn stays empty.
                    case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": this.status = r.Value; break;
                    case "value": this.value = XmlConvert.ToUInt32(r.Value); break;

                    default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch {  this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }

        }
        // A self-closing element has no content or end tag, so reading on would step into nodes
        // beyond this element.
        if (isEmptyElement) return;
        // Non-element nodes are skipped, and the first end tag the reader reaches here ends the
        // load. Each child element is created from its name and loads itself from the same reader
        // with the same handle.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            AciBase am = ClassFactory.CreateObject(r.Name);
            child.Add(am);
            am.LoadFromXml(r,Acihandle);
        }
    }
    public override string MakeRn()
    {
        // Code 5 and value 10 give "poluint32-5-val-10".
        return string.Format("poluint32-{0}-val-{1}", code.ToString(), value.ToString());
    }
    public string MakePDn()
    {
        return string.Format("None");
    }

    public static string[] AccessPrivilege = new string[]{"access-protocol-l1","admin","fabric-protocol-l1"};

    public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciMoMeta Meta = new AciMoMeta("LldptlvpolUInt32", "lldptlvpolUInt32", "poluint32-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l1","admin","fabric-protocol-l1"}, new AciPropertyMeta[]{CodeMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta});
}
}
