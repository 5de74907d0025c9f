/*
 * Models one managed-object node holding three parallel groups of statistics (bcast, mcast and
 * total), plus a count, a collection offset and three timestamp strings. All of these are filled
 * only from XML and exposed through get-only properties. LoadFromXml reads the element's
 * attributes into the fields, putting anything unknown or unparsable into xtraProperty. It then
 * recursively builds child objects through ClassFactory until it reaches the element's end tag.
 * WriteXml does the reverse: it emits the attributes in alphabetical order, then the children, and
 * its rn derivation mirrors the one in LoadFromXml. The static metadata at the end describes each
 * attribute's type, access and value pattern and repeats the fixed prefix that MakeRn returns.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci 
{
/// <summary>
/// dn, rn, status, dirtyMask0, child and xtraProperty are not declared here and come from
/// ManagedObject; this class adds only the statistics fields, their XML mapping and their metadata.
/// </summary>
public class CompTrnsmtdPkts15min : ManagedObject
{



/// <summary>
/// bcast group: the ulong counters are parsed with XmlConvert.ToUInt64, so a negative or
/// non-numeric attribute value fails and ends up in xtraProperty instead. bcastRate is a double,
/// bcastSpct a ushort (0 to 65535) and bcastThr a free string.
/// </summary>
ulong bcastAvg;
ulong bcastBase;
ulong bcastCum;
ulong bcastLast;
ulong bcastMax;
ulong bcastMin;
ulong bcastPer;
double bcastRate;
ushort bcastSpct;
string bcastThr;
/// <summary>
/// Signed long rather than ulong, so an attribute value of -5 loads into this field, while the same
/// text for bcastTrBase fails to parse.
/// </summary>
long bcastTr;
ulong bcastTrBase;
/// <summary>
/// ushort, so an incoming cnt above 65535, for example 70000, overflows during parsing and is kept
/// only in xtraProperty.
/// </summary>
ushort cnt;
/// <summary>
/// uint: accepts 0 through 4294967295 when parsed.
/// </summary>
uint lastCollOffset;
/// <summary>
/// mcast group: the same twelve-field layout and parse types as the bcast group, attribute for
/// attribute.
/// </summary>
ulong mcastAvg;
ulong mcastBase;
ulong mcastCum;
ulong mcastLast;
ulong mcastMax;
ulong mcastMin;
ulong mcastPer;
double mcastRate;
ushort mcastSpct;
string mcastThr;
long mcastTr;
ulong mcastTrBase;
/// <summary>
/// total group: the same layout again. The three groups are handled in parallel in WriteXml,
/// LoadFromXml and the metadata, so a field added to one group has to be mirrored in all three
/// places.
/// </summary>
ulong totalAvg;
ulong totalBase;
ulong totalCum;
ulong totalLast;
ulong totalMax;
ulong totalMin;
ulong totalPer;
double totalRate;
ushort totalSpct;
string totalThr;
long totalTr;
ulong totalTrBase;
/// <summary>
/// Read and written like the statistics, but exposed only through the protected internal
/// ChildAction property and not listed in the class metadata.
/// </summary>
string childAction;
/// <summary>
/// These three timestamps stay raw strings; nothing in this class parses them or checks them
/// against the pattern in their metadata.
/// </summary>
string modTs;
string repIntvEnd;
string repIntvStart;

/// <summary>
/// Leaves every field at its type default and sets no parent link, so the object stands alone until
/// something places it in a tree.
/// </summary>
public CompTrnsmtdPkts15min()
{
}

/// <summary>
/// Links both directions: the parent reference is set first, then the parent is asked to record
/// this object among its own managed objects.
/// </summary>
public CompTrnsmtdPkts15min(ManagedObject pMo)
{
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}

/// <summary>
/// Assigns the mask instead of OR-ing into it, so exactly the four low bits end up set (15 is
/// binary 1111) and any higher bit is cleared.
/// </summary>
public override void MarkDirty() {
    dirtyMask0 = 15;

}







/// <summary>
/// Every property here is get-only, and the backing fields are assigned only in LoadFromXml. Values
/// therefore come from parsed XML or keep their default: a missing attribute leaves a number at 0
/// and a string at null.
/// </summary>
public ulong BcastAvg
{ get
  {
    return bcastAvg;
  }
}

public ulong BcastBase
{ get
  {
    return bcastBase;
  }
}

public ulong BcastCum
{ get
  {
    return bcastCum;
  }
}

public ulong BcastLast
{ get
  {
    return bcastLast;
  }
}

public ulong BcastMax
{ get
  {
    return bcastMax;
  }
}

public ulong BcastMin
{ get
  {
    return bcastMin;
  }
}

public ulong BcastPer
{ get
  {
    return bcastPer;
  }
}

/// <summary>
/// Double-valued; values written through XmlConvert come out as INF, -INF or NaN for the special
/// cases and are culture-invariant.
/// </summary>
public double BcastRate
{ get
  {
    return bcastRate;
  }
}

public ushort BcastSpct
{ get
  {
    return bcastSpct;
  }
}

/// <summary>
/// Holds the raw comma-separated text as read; it is not split or checked against the pattern in
/// BcastThrMeta.
/// </summary>
public string BcastThr
{ get
  {
    return bcastThr;
  }
}

/// <summary>
/// The only signed integer type in the bcast group, so this property can report negative values.
/// </summary>
public long BcastTr
{ get
  {
    return bcastTr;
  }
}

public ulong BcastTrBase
{ get
  {
    return bcastTrBase;
  }
}

public ushort Cnt
{ get
  {
    return cnt;
  }
}

public uint LastCollOffset
{ get
  {
    return lastCollOffset;
  }
}

public ulong McastAvg
{ get
  {
    return mcastAvg;
  }
}

public ulong McastBase
{ get
  {
    return mcastBase;
  }
}

public ulong McastCum
{ get
  {
    return mcastCum;
  }
}

public ulong McastLast
{ get
  {
    return mcastLast;
  }
}

public ulong McastMax
{ get
  {
    return mcastMax;
  }
}

public ulong McastMin
{ get
  {
    return mcastMin;
  }
}

public ulong McastPer
{ get
  {
    return mcastPer;
  }
}

public double McastRate
{ get
  {
    return mcastRate;
  }
}

public ushort McastSpct
{ get
  {
    return mcastSpct;
  }
}

public string McastThr
{ get
  {
    return mcastThr;
  }
}

public long McastTr
{ get
  {
    return mcastTr;
  }
}

public ulong McastTrBase
{ get
  {
    return mcastTrBase;
  }
}

/// <summary>
/// Returned exactly as read from the modTs attribute, with no timestamp parsing.
/// </summary>
public string ModTs
{ get
  {
    return modTs;
  }
}

public string RepIntvEnd
{ get
  {
    return repIntvEnd;
  }
}

public string RepIntvStart
{ get
  {
    return repIntvStart;
  }
}


public ulong TotalAvg
{ get
  {
    return totalAvg;
  }
}

public ulong TotalBase
{ get
  {
    return totalBase;
  }
}

public ulong TotalCum
{ get
  {
    return totalCum;
  }
}

public ulong TotalLast
{ get
  {
    return totalLast;
  }
}

public ulong TotalMax
{ get
  {
    return totalMax;
  }
}

public ulong TotalMin
{ get
  {
    return totalMin;
  }
}

public ulong TotalPer
{ get
  {
    return totalPer;
  }
}

public double TotalRate
{ get
  {
    return totalRate;
  }
}

public ushort TotalSpct
{ get
  {
    return totalSpct;
  }
}

public string TotalThr
{ get
  {
    return totalThr;
  }
}

public long TotalTr
{ get
  {
    return totalTr;
  }
}

public ulong TotalTrBase
{ get
  {
    return totalTrBase;
  }
}

/// <summary>
/// protected internal rather than public, so only derived classes and code in the same assembly can
/// read it, though WriteXml still emits the value.
/// </summary>
protected internal string ChildAction
{
    get { return childAction; }
}

/// <summary>
/// Appends straight to the child list; unlike the parent-taking constructor, it sets no parent link
/// on mo.
/// </summary>
public void AddChild(ManagedObject mo)
{
    child.Add(mo);
}

// method override to write as Xml

public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{ 
     // Supplies the same element name that Meta records as this class's XML name.
     WriteXml(w, "compTrnsmtdPkts15min", option);
}

/// <summary>
/// In Dirty mode, an object that is not dirty writes nothing at all, not even its start tag or
/// children. Every attribute is guarded by option == WriteXmlOption.All, so any option other than All
/// writes only the bare element and its children.
/// </summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{ 
    // Dirty mode therefore drops the whole subtree below a clean object, children included,
    // because childWriteXml is never reached.
    if(option == WriteXmlOption.Dirty && !IsDirty())
        return;
     // The start tag must come first: XmlWriter accepts attributes only while the start tag is
     // still open, so childWriteXml has to stay after the last attribute.
     w.WriteStartElement(localName);
     if(option == WriteXmlOption.All)
     {
         // Attributes go out in alphabetical order of their names, with the inherited dn, rn and
         // status mixed in. Numbers are formatted with XmlConvert, which is culture-invariant, so
         // LoadFromXml's XmlConvert parsing reads them back unchanged.
         w.WriteAttributeString("bcastAvg", XmlConvert.ToString(this.bcastAvg));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("bcastBase", XmlConvert.ToString(this.bcastBase));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("bcastCum", XmlConvert.ToString(this.bcastCum));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("bcastLast", XmlConvert.ToString(this.bcastLast));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("bcastMax", XmlConvert.ToString(this.bcastMax));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("bcastMin", XmlConvert.ToString(this.bcastMin));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("bcastPer", XmlConvert.ToString(this.bcastPer));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("bcastRate", XmlConvert.ToString(this.bcastRate));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("bcastSpct", XmlConvert.ToString(this.bcastSpct));
     }
     if(option == WriteXmlOption.All)
     {
         // String fields are written as stored, without any conversion or validation step.
         w.WriteAttributeString("bcastThr", this.bcastThr);
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("bcastTr", XmlConvert.ToString(this.bcastTr));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("bcastTrBase", XmlConvert.ToString(this.bcastTrBase));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("childAction", this.childAction);
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
     }
     if(option == WriteXmlOption.All)
     {
         // dn is emitted before rn, which LoadFromXml depends on when it derives an empty rn from
         // an already loaded dn.
         w.WriteAttributeString("dn", this.dn);
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.mcastBase));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.mcastLast));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastThr", this.mcastThr);
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.mcastTrBase));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("modTs", this.modTs);
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("repIntvStart", this.repIntvStart);
     }
     // The balancing groups in the regex count square brackets, and a slash only ends the match at
     // bracket depth zero, so the greedy scan backtracks to the last slash outside brackets.
     // Example: dn a/b[x/y] gives rn b[x/y], not y].
     if(option == WriteXmlOption.All)
     {
         // With no rn stored, the rn is derived from dn by deleting everything up to and including
         // the last slash. A dn with no slash is returned unchanged, and if both rn and dn are
         // empty the stored rn is written.
         w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
     }
     if(option == WriteXmlOption.All)
     {
         // status is inherited; it is the only attribute here whose metadata marks it ReadWrite.
         w.WriteAttributeString("status", this.status);
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalBase", XmlConvert.ToString(this.totalBase));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalCum", XmlConvert.ToString(this.totalCum));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalLast", XmlConvert.ToString(this.totalLast));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalPer", XmlConvert.ToString(this.totalPer));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalRate", XmlConvert.ToString(this.totalRate));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalThr", this.totalThr);
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
     }
     if(option == WriteXmlOption.All)
     {
         w.WriteAttributeString("totalTrBase", XmlConvert.ToString(this.totalTrBase));
     }
     // Children are nested inside this element after every attribute, and each receives the same
     // option, so Dirty filtering is decided per child.
     childWriteXml(w, option);
     w.WriteEndElement();
}

/// <summary>
/// Expects the reader on this object's start tag. It reads the attributes first, then the child
/// elements, and returns with the reader on this element's end tag, or still on its attributes if
/// the element is empty.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{ 
     // Captured before moving to the attributes, because IsEmptyElement is only meaningful while
     // the reader sits on the element node itself.
     bool isEmpty = r.IsEmptyElement;
     // The same handle is passed on to every child loaded below.
     SetHandle(Acihandle);
     while(r.MoveToNextAttribute())
     {

        // The try wraps a single attribute, so one bad value does not stop the rest from loading.
        // Example: cnt="70000" makes ToUInt16 throw an overflow exception, the catch stores 70000
        // under the key Cnt in xtraProperty, and the cnt field keeps its earlier value.
        try {
        switch(r.Name)
        {
            // XmlConvert accepts only invariant-culture number text, so a value such as 1,000 or
            // one with a decimal comma fails and is diverted to xtraProperty.
            case "bcastAvg": this.bcastAvg = XmlConvert.ToUInt64(r.Value); break;
            case "bcastBase": this.bcastBase = XmlConvert.ToUInt64(r.Value); break;
            case "bcastCum": this.bcastCum = XmlConvert.ToUInt64(r.Value); break;
            case "bcastLast": this.bcastLast = XmlConvert.ToUInt64(r.Value); break;
            case "bcastMax": this.bcastMax = XmlConvert.ToUInt64(r.Value); break;
            case "bcastMin": this.bcastMin = XmlConvert.ToUInt64(r.Value); break;
            case "bcastPer": this.bcastPer = XmlConvert.ToUInt64(r.Value); break;
            // Double parsing through XmlConvert also accepts INF, -INF and NaN, matching what
            // WriteXml produces for those values.
            case "bcastRate": this.bcastRate = XmlConvert.ToDouble(r.Value); break;
            case "bcastSpct": this.bcastSpct = XmlConvert.ToUInt16(r.Value); break;
            case "bcastThr": this.bcastThr = r.Value; break;
            case "bcastTr": this.bcastTr = XmlConvert.ToInt64(r.Value); break;
            case "bcastTrBase": this.bcastTrBase = XmlConvert.ToUInt64(r.Value); break;
            case "childAction": this.childAction = r.Value; break;
            case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value); break;
            case "dn": this.dn = r.Value; break;
            case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
            case "mcastAvg": this.mcastAvg = XmlConvert.ToUInt64(r.Value); break;
            case "mcastBase": this.mcastBase = XmlConvert.ToUInt64(r.Value); break;
            case "mcastCum": this.mcastCum = XmlConvert.ToUInt64(r.Value); break;
            case "mcastLast": this.mcastLast = XmlConvert.ToUInt64(r.Value); break;
            case "mcastMax": this.mcastMax = XmlConvert.ToUInt64(r.Value); break;
            case "mcastMin": this.mcastMin = XmlConvert.ToUInt64(r.Value); break;
            case "mcastPer": this.mcastPer = XmlConvert.ToUInt64(r.Value); break;
            case "mcastRate": this.mcastRate = XmlConvert.ToDouble(r.Value); break;
            case "mcastSpct": this.mcastSpct = XmlConvert.ToUInt16(r.Value); break;
            case "mcastThr": this.mcastThr = r.Value; break;
            case "mcastTr": this.mcastTr = XmlConvert.ToInt64(r.Value); break;
            case "mcastTrBase": this.mcastTrBase = XmlConvert.ToUInt64(r.Value); break;
            case "modTs": this.modTs = r.Value; break;
            case "repIntvEnd": this.repIntvEnd = r.Value; break;
            case "repIntvStart": this.repIntvStart = r.Value; break;
            // dn has to be loaded already for this derivation, which holds when dn precedes rn in
            // the attribute order, as WriteXml emits them. If rn arrives first while dn is still
            // empty, the empty value is kept. Example: dn a/b/CDcompTrnsmtdPkts15min with rn=""
            // gives rn CDcompTrnsmtdPkts15min.
            case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
            case "status": this.status = r.Value; break;
            case "totalAvg": this.totalAvg = XmlConvert.ToUInt64(r.Value); break;
            case "totalBase": this.totalBase = XmlConvert.ToUInt64(r.Value); break;
            case "totalCum": this.totalCum = XmlConvert.ToUInt64(r.Value); break;
            case "totalLast": this.totalLast = XmlConvert.ToUInt64(r.Value); break;
            case "totalMax": this.totalMax = XmlConvert.ToUInt64(r.Value); break;
            case "totalMin": this.totalMin = XmlConvert.ToUInt64(r.Value); break;
            case "totalPer": this.totalPer = XmlConvert.ToUInt64(r.Value); break;
            case "totalRate": this.totalRate = XmlConvert.ToDouble(r.Value); break;
            case "totalSpct": this.totalSpct = XmlConvert.ToUInt16(r.Value); break;
            case "totalThr": this.totalThr = r.Value; break;
            case "totalTr": this.totalTr = XmlConvert.ToInt64(r.Value); break;
            case "totalTrBase": this.totalTrBase = XmlConvert.ToUInt64(r.Value); break;
            // Unknown attribute names are kept with their first character upper-cased, so an
            // attribute abcDef is stored under AbcDef.
            default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
        }
        }
        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
     }
     // An empty element has no content or end tag to read, so loading stops after the attributes.
     if(isEmpty) return;
     // Each Read advances through this element's content; the loop ends at this element's end tag
     // or when the input runs out.
     while(r.Read())
     {
        // This is this element's own closing tag only if each child's LoadFromXml consumed its
        // subtree up to its own end tag; a child that stops earlier would end this loop too soon.
        if(r.NodeType == XmlNodeType.EndElement) return;
        // Text, whitespace, comments and other non-element nodes are skipped.
        if(r.NodeType != XmlNodeType.Element) continue;
        {
            // The element name selects the concrete class; the child joins the list before it
            // loads, so it stays in the list even if its own loading throws.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
     }
}


/// <summary>
/// Returns the fixed prefix alone with no key parts appended, so every instance gets the same rn.
/// string.Format with no arguments returns the text unchanged because it contains no braces.
/// </summary>
public override string MakeRn()
{
  string[] rnPrefixes = { "CDcompTrnsmtdPkts15min" };
  string rn = string.Format(rnPrefixes[0]);
  return rn;
}

/// <summary>
/// Returns the literal text None, not null.
/// </summary>
public string MakePDn()
{
  string[] rnPrefixes = { "None" };
  string rn = string.Format(rnPrefixes[0]);
  return rn;
}



/// <summary>
/// Each meta pairs the property name with its XML attribute name and the CLR type of its backing
/// field. Every meta except StatusMeta is ReadOnly, and every one carries the same version and the
/// same range list.
/// </summary>
public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

/// <summary>
/// The pattern accepts a comma-separated list of the listed names: up to 57 name-plus-comma
/// repeats, then at most one final name, so at most 58 entries. The empty string also matches
/// because both parts are optional. McastThrMeta and TotalThrMeta repeat it verbatim.
/// </summary>
public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}" /* pre-valueExpression */, new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

/// <summary>
/// DnMeta and RnMeta are the only metas that pass numbers in place of the two nulls.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}" /* pre-valueExpression */, new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

/// <summary>
/// Timestamp pattern: a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes and
/// seconds 00 to 59, an optional three-digit fraction, and an optional offset written only with a
/// plus sign. ModTs alone also lists defaultValue and never as pre-values.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" /* pre-valueExpression */, new string [] { "defaultValue" , "never" }, new string[] { "0-4294967295" });

/// <summary>
/// Same timestamp pattern as ModTsMeta, but with an empty pre-value list; RepIntvStartMeta below is
/// identical apart from its names.
/// </summary>
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" /* pre-valueExpression */, new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?" /* pre-valueExpression */, new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

/// <summary>
/// The only ReadWrite property. Its pattern allows up to three comma-separated entries from
/// created, modified and deleted, or an empty value.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" /* pre-valueExpression */, new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}" /* pre-valueExpression */, new string [] {  }, new string[] { "0-4294967295" });

/// <summary>
/// Registered as long, the same signed type used for BcastTr and McastTr.
/// </summary>
public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, /* pre-valueExpression */ new string [] {  }, new string[] { "0-4294967295" });

/// <summary>
/// A separate, writable array: Meta below gets its own new array with the same single entry, so
/// editing or reassigning AccessPrivilege does not change Meta.
/// </summary>
public static string[] AccessPrivilege = { "admin" };

/// <summary>
/// Must stay below every property meta, because static field initializers run in textual order;
/// placed above them it would capture null entries. It lists 44 property metas in the order
/// WriteXml emits attributes, with childAction written but not listed. Its third argument matches
/// the prefix MakeRn returns.
/// </summary>
public static readonly AciMoMeta Meta  = new AciMoMeta("CompTrnsmtdPkts15min", "compTrnsmtdPkts15min", "CDcompTrnsmtdPkts15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {  }, new string [] { "admin" }, new AciPropertyMeta[] { CompTrnsmtdPkts15min.BcastAvgMeta,CompTrnsmtdPkts15min.BcastBaseMeta,CompTrnsmtdPkts15min.BcastCumMeta,CompTrnsmtdPkts15min.BcastLastMeta,CompTrnsmtdPkts15min.BcastMaxMeta,CompTrnsmtdPkts15min.BcastMinMeta,CompTrnsmtdPkts15min.BcastPerMeta,CompTrnsmtdPkts15min.BcastRateMeta,CompTrnsmtdPkts15min.BcastSpctMeta,CompTrnsmtdPkts15min.BcastThrMeta,CompTrnsmtdPkts15min.BcastTrMeta,CompTrnsmtdPkts15min.BcastTrBaseMeta,CompTrnsmtdPkts15min.CntMeta,CompTrnsmtdPkts15min.DnMeta,CompTrnsmtdPkts15min.LastCollOffsetMeta,CompTrnsmtdPkts15min.McastAvgMeta,CompTrnsmtdPkts15min.McastBaseMeta,CompTrnsmtdPkts15min.McastCumMeta,CompTrnsmtdPkts15min.McastLastMeta,CompTrnsmtdPkts15min.McastMaxMeta,CompTrnsmtdPkts15min.McastMinMeta,CompTrnsmtdPkts15min.McastPerMeta,CompTrnsmtdPkts15min.McastRateMeta,CompTrnsmtdPkts15min.McastSpctMeta,CompTrnsmtdPkts15min.McastThrMeta,CompTrnsmtdPkts15min.McastTrMeta,CompTrnsmtdPkts15min.McastTrBaseMeta,CompTrnsmtdPkts15min.ModTsMeta,CompTrnsmtdPkts15min.RepIntvEndMeta,CompTrnsmtdPkts15min.RepIntvStartMeta,CompTrnsmtdPkts15min.RnMeta,CompTrnsmtdPkts15min.StatusMeta,CompTrnsmtdPkts15min.TotalAvgMeta,CompTrnsmtdPkts15min.TotalBaseMeta,CompTrnsmtdPkts15min.TotalCumMeta,CompTrnsmtdPkts15min.TotalLastMeta,CompTrnsmtdPkts15min.TotalMaxMeta,CompTrnsmtdPkts15min.TotalMinMeta,CompTrnsmtdPkts15min.TotalPerMeta,CompTrnsmtdPkts15min.TotalRateMeta,CompTrnsmtdPkts15min.TotalSpctMeta,CompTrnsmtdPkts15min.TotalThrMeta,CompTrnsmtdPkts15min.TotalTrMeta,CompTrnsmtdPkts15min.TotalTrBaseMeta });
}
}
