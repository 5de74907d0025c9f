/*
 * Holds one read-only record of byte statistics as a managed object that is filled from XML and
 * written back to XML. LoadFromXml copies each known attribute of the element into a private
 * field, puts unknown or unparsable attributes into xtraProperty, and then builds child objects
 * from nested elements through ClassFactory. WriteXml writes the same attributes in a fixed order,
 * followed by the children through childWriteXml. The relative name comes from index through
 * MakeRn, and a missing rn is derived from dn. Static AciPropertyMeta entries and one AciMoMeta
 * describe each attribute's type, access kind and allowed pattern.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;
namespace Calranex.Aci {

//===================PROPERTY CLASS GENERATION BEGINS===================

public class OpflexIDEpRxBytesHist1d : ManagedObject

{
/// <summary>
/// Within this class, LoadFromXml is the only place that sets these fields; the public properties
/// below only read them, so a new instance keeps the type defaults (0 or null) until an element is
/// loaded.
/// </summary>
private ulong bytesAvg;
private ulong bytesCum;
private ulong bytesMax;
private ulong bytesMin;
private ulong bytesPer;
/// <summary>
/// Read and written through XmlConvert, so non-finite values round-trip as XML tokens such as "INF"
/// rather than culture-formatted text.
/// </summary>
private double bytesRate;
private ushort bytesSpct;
/// <summary>
/// Kept as raw text; BytesThrMeta gives its allowed form as a comma-separated list of up to 58
/// threshold names, but nothing here checks it.
/// </summary>
private string bytesThr;
private long bytesTr;
private string childAction;
private ushort cnt;
/// <summary>
/// Naming value: MakeRn builds the relative name from it, and IndexMeta is the only entry marked
/// AccessType.Naming.
/// </summary>
private ushort index;
private uint lastCollOffset;
/// <summary>
/// modTs, repIntvEnd and repIntvStart are stored as unparsed strings; their meta entries give a
/// timestamp pattern, and ModTsMeta also lists "defaultValue" and "never".
/// </summary>
private string modTs;
private string repIntvEnd;
private string repIntvStart;

    /// <summary>
    /// Leaves the object unattached to any parent; the fields stay at their defaults until
    /// LoadFromXml runs.
    /// </summary>
    public OpflexIDEpRxBytesHist1d()
    {

    }

    /// <summary>
    /// Links both ways: this object records pMo as its parent, and pMo adds this object to its own
    /// children. A null pMo ends in an exception, at the latest on the AddManagedObject call.
    /// </summary>
    public OpflexIDEpRxBytesHist1d(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }



/// <summary>
/// Sets dirtyMask0 to FLD_MASK0 as a whole, replacing any earlier bits rather than combining with
/// them, so a later WriteXml with WriteXmlOption.Dirty does not skip this object, given that
/// IsDirty reads that mask.
/// </summary>
public override void MarkDirty()
{
    dirtyMask0 = FLD_MASK0;

}

public  ulong BytesAvg
{
    get
    {
        return bytesAvg;
    }
}

public  ulong BytesCum
{
    get
    {
        return bytesCum;
    }
}

public  ulong BytesMax
{
    get
    {
        return bytesMax;
    }
}

public  ulong BytesMin
{
    get
    {
        return bytesMin;
    }
}

public  ulong BytesPer
{
    get
    {
        return bytesPer;
    }
}

public  double BytesRate
{
    get
    {
        return bytesRate;
    }
}

public  ushort BytesSpct
{
    get
    {
        return bytesSpct;
    }
}

public  string BytesThr
{
    get
    {
        return bytesThr;
    }
}

public  long BytesTr
{
    get
    {
        return bytesTr;
    }
}

/// <summary>
/// Declared new to hide the base member, and protected internal, so only this assembly and
/// subclasses can read it, unlike the public getters around it.
/// </summary>
protected new internal string ChildAction
{
    get
    {
        return childAction;
    }
}

public  ushort Cnt
{
    get
    {
        return cnt;
    }
}

public  ushort Index
{
    get
    {
        return index;
    }
}

public  uint LastCollOffset
{
    get
    {
        return lastCollOffset;
    }
}

public  string ModTs
{
    get
    {
        return modTs;
    }
}

public  string RepIntvEnd
{
    get
    {
        return repIntvEnd;
    }
}

public  string RepIntvStart
{
    get
    {
        return repIntvStart;
    }
}

    /// <summary>
    /// Appends to the child collection without setting a parent link or checking for duplicates,
    /// unlike the constructor that takes a parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
         this.child.Add(mo);
    }

    /// <summary>
    /// Uses "opflexIDEpRxBytesHist1d" as the element name, the same XML name that Meta records for
    /// this class.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "opflexIDEpRxBytesHist1d", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With WriteXmlOption.Dirty, an object that is not dirty writes nothing at all, not even
        // an empty element, and its children are skipped as well.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute is gated on WriteXmlOption.All, so a dirty object written under any
        // other option becomes a bare element that holds only its children's output.
        if (option == WriteXmlOption.All)
        {
            // Numbers go through XmlConvert, so the output does not depend on the current culture
            // and matches the XmlConvert parsing in LoadFromXml.
            w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString((ulong)this.bytesAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString((ulong)this.bytesCum));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString((ulong)this.bytesMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString((ulong)this.bytesMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString((ulong)this.bytesPer));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString((double)this.bytesRate));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString((ushort)this.bytesSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesThr", this.bytesThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString((long)this.bytesTr));
        }
        if (option == WriteXmlOption.All)
        {
            // childAction is written here but has no entry in Meta's property list, which names
            // only the other 17 fields plus dn, rn and status.
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)this.index));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is empty but dn is set, rn is taken from dn. The regex greedily matches up
            // to the last '/' that lies outside square brackets (the balancing group d counts open
            // brackets and must be empty at the '/'), and that prefix is removed. For example,
            // "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the slash inside the brackets is
            // skipped.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }
        // Children are written inside this element, after all the attributes and before the end
        // tag, using the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because once the reader sits on an attribute node
        // IsEmptyElement reports false, and the later check needs the element's own value.
        bool isEmptyElement = r.IsEmptyElement;
        // The handle is set before any child is created, and the same handle is passed on to every
        // child's LoadFromXml below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            // Any exception inside the switch, such as XmlConvert rejecting "abc" for a number or
            // "-1" overflowing a ulong, is caught per attribute, so one bad value does not stop
            // the load.
            try
            {
            switch (r.Name)
            {
                case "bytesAvg":
                    this.bytesAvg = (ulong) System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "bytesCum":
                    this.bytesCum = (ulong) System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "bytesMax":
                    this.bytesMax = (ulong) System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "bytesMin":
                    this.bytesMin = (ulong) System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "bytesPer":
                    this.bytesPer = (ulong) System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                case "bytesRate":
                    this.bytesRate = (double) System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "bytesSpct":
                    this.bytesSpct = (ushort) System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "bytesThr":
                    this.bytesThr = r.Value;
                    break;
                case "bytesTr":
                    this.bytesTr = (long) System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "cnt":
                    this.cnt = (ushort) System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "index":
                    this.index = (ushort) System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "lastCollOffset":
                    this.lastCollOffset = (uint) System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "repIntvEnd":
                    this.repIntvEnd = r.Value;
                    break;
                case "repIntvStart":
                    this.repIntvStart = r.Value;
                    break;
                case "rn":
                    // The fallback to dn only works if the dn attribute came earlier in the same
                    // element; if rn comes first, this.dn still holds its previous value.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                default:
                    // Names that are not listed are kept with the key produced by
                    // Utils.FirstCharUpper from the attribute name. If Add throws, for example on
                    // a key that is already present, the catch below stores the value again with
                    // the indexer.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            }
            catch
            {
                // A failed value is saved as raw text in xtraProperty and the typed field keeps
                // its old value; the indexer overwrites any entry with the same key instead of
                // throwing.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }

        }

        // A self-closing element has no content or end tag, so reading further would consume nodes
        // that belong to the parent.
        if (isEmptyElement)
        {
            return;
        }

        // Each r.Read() call advances from the attribute position into the element's content; the
        // loop ends at the first end element at this level, which is this element's closing tag,
        // provided each child's LoadFromXml consumes its own end tag.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
           // The child type is chosen by element name through ClassFactory. The child is added to
           // the collection before it loads, so it stays in the list even if its load throws
           // partway.
           AciBase aciBase = (dynamic)ClassFactory.CreateObject(r.Name);
           child.Add(aciBase);
           aciBase.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
            // The prefix is fixed and index is formatted by ToString, matching the
            // "HDopflexIDEpRxBytes1d-{index}" template in Meta; index 5 gives
            // "HDopflexIDEpRxBytes1d-5".
            return string.Format("HDopflexIDEpRxBytes1d-{0}", index.ToString());
    }

    public string MakePDn()
    {
        // string.Format is given no arguments here, so the result is always the literal text
        // "None", whatever the state of the object.
        return string.Format("None");
    }

    /// <summary>
    /// Holds the same single privilege, "admin", that Meta is given. The field is static and not
    /// readonly, so the array can be replaced or changed at runtime.
    /// </summary>
    public static string[] AccessPrivilege = new string[]
    {
            "admin"
    };
    /// <summary>
    /// Each entry gives the property name, the XML attribute name, the CLR type, the access kind,
    /// an optional pattern, extra allowed strings and a range string; all of them are ReadOnly
    /// except Index (Naming) and Status (ReadWrite).
    /// </summary>
    public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg","bytesAvg", typeof(ulong),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum","bytesCum", typeof(ulong),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax","bytesMax", typeof(ulong),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin","bytesMin", typeof(ulong),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer","bytesPer", typeof(ulong),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate","bytesRate", typeof(double),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct","bytesSpct", typeof(ushort),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

    /// <summary>
    /// The pattern allows up to 57 names that each end in a comma, followed by at most one more
    /// name without a comma, so an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr","bytesThr", typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr","bytesTr", typeof(long),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt", typeof(ushort),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

    /// <summary>
    /// DnMeta and RnMeta are the only entries given the values 0u and 256u in the slots that the
    /// other entries leave null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index","index", typeof(ushort),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.Naming,null,null,null,new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset", typeof(uint),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd", typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart", typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[]{},new string[]{"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite property; its pattern allows up to three of created, modified
    /// and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string),_VersionMeta.Version102j ,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});

    /// <summary>
    /// Ties the class name, the XML element name and the rn template to the 18 property metas,
    /// listed in the same order in which WriteXml writes those attributes. The access type is
    /// OutputOnly, and "admin" is the privilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytesHist1d","opflexIDEpRxBytesHist1d","HDopflexIDEpRxBytes1d-{index}", _VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[]{},new string[]{"admin"},new AciPropertyMeta[]{BytesAvgMeta,BytesCumMeta,BytesMaxMeta,BytesMinMeta,BytesPerMeta,BytesRateMeta,BytesSpctMeta,BytesThrMeta,BytesTrMeta,CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
    private const uint FLD_MASK0 = 0x0000000fu;
    private static Dictionary<string, int> propertyIndex = null;
}
//===================PROPERTY CLASS GENERATION ENDS=====================

}
