/*
 * Represents one read-only object of class eqptPsgP, holding uint power and capacity counters plus
 * string state fields, and moves it to and from XML. LoadFromXml fills the private fields from a
 * reader's attributes, keeps unrecognised or unparsable attributes in xtraProperty, and builds
 * child objects from nested elements. WriteXml turns the same fields back into attributes, then
 * hands off to childWriteXml for the nested objects. The static meta fields describe each
 * property's type, access and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
namespace Calranex.Aci
{

using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

public class EqptPsgP : ManagedObject {

    /// <summary>
    /// Returns the fixed parent path "sys/ops"; string.Format with no arguments returns its format
    /// string unchanged.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("sys/ops");
    }

    /// <summary>
    /// Holds the same three privilege names that Meta passes as its privilege list.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{
    "access-equipment","admin","fabric-equipment"
    };

    /// <summary>
    /// The string array lists the enumerated values the property accepts; AlPwr and the other uint
    /// metas pass an empty list instead.
    /// </summary>
    public static readonly AciPropertyMeta AdminRdnMMeta = new AciPropertyMeta("AdminRdnM", "adminRdnM", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"comb","defaultValue","insrc-rdn","n-rdn","not-supp","ps-rdn","rdn","sinin-rdn","unknown"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta AlPwrMeta = new AciPropertyMeta("AlPwr", "alPwr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta AvPwrMeta = new AciPropertyMeta("AvPwr", "avPwr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Descr, Name and Status are the only ReadWrite properties; each carries a character pattern,
    /// such as up to 128 listed printable characters here.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta FlRdnCapMeta = new AciPropertyMeta("FlRdnCap", "flRdnCap", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta GrdRdnCapMeta = new AciPropertyMeta("GrdRdnCap", "grdRdnCap", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

    /// <summary>
    /// The pattern describes a timestamp of four-digit year, month 01–12, day 00–31, 24-hour time,
    /// optional three-digit fraction and optional +hh:mm offset; "never" is listed as an enumerated
    /// value.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta NRdnCapMeta = new AciPropertyMeta("NRdnCap", "nRdnCap", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta NRdnRsnMeta = new AciPropertyMeta("NRdnRsn", "nRdnRsn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","error","mismatch","na","single","unknown"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta OperRdnMMeta = new AciPropertyMeta("OperRdnM", "operRdnM", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"comb","defaultValue","insrc-rdn","n-rdn","not-supp","ps-rdn","rdn","sinin-rdn","unknown"}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PsRdnCapMeta = new AciPropertyMeta("PsRdnCap", "psRdnCap", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RsdPwrMeta = new AciPropertyMeta("RsdPwr", "rsdPwr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Accepts up to three comma-separated words from created, modified and deleted, for example
    /// "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta TcMeta = new AciPropertyMeta("Tc", "tc", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Each getter is read-only; in this class the backing fields are set only by LoadFromXml, so
    /// they stay at null or zero until a load.
    /// </summary>
    public string AdminRdnM { get { return this.adminRdnM; } }
    public uint AlPwr { get { return this.alPwr; } }
    public uint AvPwr { get { return this.avPwr; } }
    protected internal string ChildAction { get { return this.childAction; } }
    public string Descr { get { return this.descr; } }
    public uint FlRdnCap { get { return this.flRdnCap; } }
    public uint GrdRdnCap { get { return this.grdRdnCap; } }
    public string LcOwn { get { return this.lcOwn; } }
    public string ModTs { get { return this.modTs; } }
    public string MonPolDn { get { return this.monPolDn; } }
    public uint NRdnCap { get { return this.nRdnCap; } }
    public string NRdnRsn { get { return this.nRdnRsn; } }
    public string Name { get { return this.name; } }
    public string OperRdnM { get { return this.operRdnM; } }
    public uint PsRdnCap { get { return this.psRdnCap; } }
    public uint RsdPwr { get { return this.rsdPwr; } }
    public uint Tc { get { return this.tc; } }

    #region ' Meta '
    /// <summary>
    /// The element name "eqptPsgP" matches the name WriteXml writes, and the property list holds
    /// exactly the nineteen metas declared above; childAction has no meta entry.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsgP","eqptPsgP","psgp",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"EqptRsPsuInstPolCons","FaultCounts","FaultInst","HealthInst"}, new string[]{"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[]{
        AdminRdnMMeta,
        AlPwrMeta,
        AvPwrMeta,
        DescrMeta,
        DnMeta,
        FlRdnCapMeta,
        GrdRdnCapMeta,
        LcOwnMeta,
        ModTsMeta,
        MonPolDnMeta,
        NRdnCapMeta,
        NRdnRsnMeta,
        NameMeta,
        OperRdnMMeta,
        PsRdnCapMeta,
        RnMeta,
        RsdPwrMeta,
        StatusMeta,
        TcMeta
    })
    ;
    #endregion


    public EqptPsgP():base() {
    }

    /// <summary>
    /// Links both ways: the parent is recorded here and this object is registered with the parent,
    /// so pMo must not be null.
    /// </summary>
    public EqptPsgP(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
        // Sets every bit of the four-bit mask FLD_MASK0 (0xF), whatever the mask held before.
        dirtyMask0 = FLD_MASK0;
    }

#region ' ManagedObject Members '
    /// <summary>
    /// The cast to AciBase throws InvalidCastException when mo does not derive from AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        // Uses the same element name as Meta, so the output can be read back by name.
        WriteXml(w,"eqptPsgP",option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // With the Dirty option, a clean object writes nothing at all, not even its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        // Every attribute below is written only for the All option, so a dirty object under the
        // Dirty option becomes a bare element that holds only its children.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("adminRdnM",adminRdnM);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("alPwr",XmlConvert.ToString(alPwr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("avPwr",XmlConvert.ToString(avPwr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction",childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("descr",descr);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn",dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("flRdnCap",XmlConvert.ToString(flRdnCap));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("grdRdnCap",XmlConvert.ToString(grdRdnCap));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn",lcOwn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs",modTs);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("monPolDn",monPolDn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("nRdnCap",XmlConvert.ToString(nRdnCap));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("nRdnRsn",nRdnRsn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("name",name);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("operRdnM",operRdnM);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("psRdnCap",XmlConvert.ToString(psRdnCap));
        // When rn is empty and dn is set, rn is derived from dn. The regex tracks square-bracket
        // depth with a balancing group and removes everything up to the last '/' at depth zero.
        // For example "topology/pod-1/node-101/sys/ops" gives "ops", while "uni/tn-a/ap-[x/y]"
        // gives "ap-[x/y]" because the slash inside brackets is skipped.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn",String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rsdPwr",XmlConvert.ToString(rsdPwr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status",status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tc",XmlConvert.ToString(tc));
        // Children are written inside this element, so the end tag must come after this call.
        childWriteXml(w,option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Captured before the attribute loop, because once the reader moves onto an attribute
        // IsEmptyElement no longer describes the element.
        var empty = r.IsEmptyElement;
        // The handle is stored and then passed unchanged to every child loaded below.
        SetHandle (Acihandle);
        // Any exception inside the switch, such as XmlConvert.ToUInt32 failing on "abc" or "-1",
        // or Add meeting a duplicate key, is caught. The raw value is then stored in xtraProperty
        // under the name with its first character in upper case, and the typed field keeps its
        // earlier value.
        while (r.MoveToNextAttribute())
            try {
                switch (r.Name) {
                    case "adminRdnM": adminRdnM = r.Value; break;
                    case "alPwr": alPwr = XmlConvert.ToUInt32(r.Value); break;
                    case "avPwr": avPwr = XmlConvert.ToUInt32(r.Value); break;
                    case "childAction": childAction = r.Value; break;
                    case "descr": descr = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "flRdnCap": flRdnCap = XmlConvert.ToUInt32(r.Value); break;
                    case "grdRdnCap": grdRdnCap = XmlConvert.ToUInt32(r.Value); break;
                    case "lcOwn": lcOwn = r.Value; break;
                    case "modTs": modTs = r.Value; break;
                    case "monPolDn": monPolDn = r.Value; break;
                    case "nRdnCap": nRdnCap = XmlConvert.ToUInt32(r.Value); break;
                    case "nRdnRsn": nRdnRsn = r.Value; break;
                    case "name": name = r.Value; break;
                    case "operRdnM": operRdnM = r.Value; break;
                    case "psRdnCap": psRdnCap = XmlConvert.ToUInt32(r.Value); break;
                    // Derives rn from dn the same way WriteXml does, but only from a dn read
                    // before this attribute; if rn comes first, dn is still null or stale.
                    case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value; break;
                    case "rsdPwr": rsdPwr = XmlConvert.ToUInt32(r.Value); break;
                    case "status": status = r.Value; break;
                    case "tc": tc = XmlConvert.ToUInt32(r.Value); break;
                    // Attributes with no field go into xtraProperty under a name with its first
                    // character in upper case, e.g. "fooBar" becomes "FooBar".
                    default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }}
        catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's nodes.
        if (empty)
            return;
        // Relies on each child's LoadFromXml leaving the reader on that child's own end, so that
        // the first EndElement met here is this element's closing tag.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The class is chosen by element name through ClassFactory, and the child is added to
            // this.child before its own subtree is loaded.
            var moe = ClassFactory.CreateObject(r.Name); AciBase child = moe; this.child.Add(child); child.LoadFromXml(r, Acihandle);
        }
    }
#endregion

#region ' Properties '
    /// <summary>
    /// Sets the four low bits; MarkDirty assigns this whole value to dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xFu;

    private string adminRdnM;
    private uint alPwr;
    private uint avPwr;
    private string childAction;
    private string descr;
    private uint flRdnCap;
    private uint grdRdnCap;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private uint nRdnCap;
    private string nRdnRsn;
    private string name;
    private string operRdnM;
    private uint psRdnCap;
    private uint rsdPwr;
    private uint tc;

    static Dictionary<string, int> propertyIndex;
    #endregion
}

}
