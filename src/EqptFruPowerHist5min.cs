/*
 * Holds one read-only history record of drawn power figures and converts it to and from XML. The
 * figures are a count, average, maximum, minimum, trend, threshold flags and the reporting
 * interval. Each field has a static AciPropertyMeta giving its wire name, type, access and allowed
 * pattern, and Meta ties these together with the naming pattern that MakeRn follows. LoadFromXml
 * fills the private fields from an element's attributes, keeps unknown or unparsable attributes in
 * xtraProperty, and then builds child objects through ClassFactory. WriteXml writes the same
 * attributes back, followed by the children. Constructing with a parent links the new object into
 * that parent's children at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Web;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
public class EqptFruPowerHist5min : ManagedObject
{
    public EqptFruPowerHist5min() : base() { }
    /// <summary>
    /// Sets the parent link before registering with the parent, so the object is reachable from
    /// both ends once construction returns; a null parent throws at the AddManagedObject call.
    /// </summary>
    public EqptFruPowerHist5min(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns the whole mask instead of OR-ing into it, so any bits outside FLD_MASK0 that were
    /// set earlier are cleared.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction { get { return childAction; } }
    public static string[] AccessPrivilege = { "admin" };

    /// <summary>
    /// cnt is stored as a ushort, so XmlConvert.ToUInt16 in LoadFromXml throws for any text above
    /// 65535 even though the meta lists 0-4294967295; that value then lands in xtraProperty and cnt
    /// keeps its old value.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public ushort Cnt { get { return cnt; } }

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public double DrawnAvg { get { return drawnAvg; } }

    public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public double DrawnMax { get { return drawnMax; } }

    public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public double DrawnMin { get { return drawnMin; } }

    public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public ushort DrawnSpct { get { return drawnSpct; } }

    /// <summary>
    /// Accepts a comma-separated list of threshold flag names: up to 57 "name," repeats and then at
    /// most one final name, so no more than 58 names; an empty string also matches. For example,
    /// "maxCrit,avgWarn" matches as one repeat plus the final name.
    /// </summary>
    public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public string DrawnThr { get { return drawnThr; } }

    public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public double DrawnTr { get { return drawnTr; } }

    /// <summary>
    /// Index is the only property here with AccessType.Naming; its value fills the {index} slot of
    /// Meta's rn pattern and of MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public ushort Index { get { return index; } }

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public uint LastCollOffset { get { return lastCollOffset; } }

    /// <summary>
    /// Timestamp pattern: a four-digit year, month 01-12, day 00-31, a literal T, hour 00-23,
    /// minutes and seconds 00-59, then an optional dot with three digits and an optional offset
    /// that starts with "+". The named values defaultValue and never are listed as well.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public string ModTs { get { return modTs; } }

    /// <summary>
    /// Uses the same timestamp pattern as ModTs but lists no named values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public string RepIntvEnd { get { return repIntvEnd; } }

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public string RepIntvStart { get { return repIntvStart; } }

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Unlike the measured values, status is ReadWrite; its pattern allows up to three of created,
    /// modified and deleted joined by commas, or an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


    /// <summary>
    /// Binds the XML name eqptFruPowerHist5min, the rn pattern HDeqptFruPower5min-{index},
    /// OutputOnly access, an empty list of child class names, the admin privilege and every
    /// property meta above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPowerHist5min", "eqptFruPowerHist5min", "HDeqptFruPower5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DrawnAvgMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

    /// <summary>
    /// These fields are set only by LoadFromXml and read through the getters and WriteXml; no
    /// member of this class assigns them in any other way.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private double drawnAvg;
    private double drawnMax;
    private double drawnMin;
    private ushort drawnSpct;
    private string drawnThr;
    private double drawnTr;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// 15 is binary 1111, the low four bits of dirtyMask0 that MarkDirty sets.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    /// <summary>
    /// Appends straight to child without setting the added object's parent link, unlike the
    /// one-argument constructor.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptFruPowerHist5min", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A Dirty write of an unchanged object emits nothing, not even its children. A changed
        // object gets an element with no attributes, since every attribute below is gated on All,
        // and childWriteXml still receives the Dirty option.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnAvg", System.Xml.XmlConvert.ToString((double)drawnAvg));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnMax", System.Xml.XmlConvert.ToString((double)drawnMax));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnMin", System.Xml.XmlConvert.ToString((double)drawnMin));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnSpct", System.Xml.XmlConvert.ToString((ushort)drawnSpct));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnThr", drawnThr);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnTr", System.Xml.XmlConvert.ToString((double)drawnTr));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)index));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }


        // When rn is empty and dn is set, rn is derived from dn. The balancing-group pattern
        // removes the longest prefix ending in a slash that lies outside square brackets, leaving
        // the last segment. For example, "a/b/HDeqptFruPower5min-3" gives "HDeqptFruPower5min-3",
        // and "a/x-[p/q]" gives "x-[p/q]" because the slash inside the brackets leaves the group
        // unbalanced. A dn with no such slash is kept whole.
        if (option == WriteXmlOption.All && (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)))
        {
            w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
        }
        else if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("rn", rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }

        // Children are written after every attribute, because XmlWriter accepts attributes only
        // before element content.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Read before MoveToNextAttribute, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element; the saved flag decides whether child
        // parsing runs.
        bool empty = r.IsEmptyElement;
         SetHandle(Acihandle);
        // Attribute order matters: the rn case can fall back to dn only if the dn attribute came
        // earlier in the element.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                    this.childAction = r.Value;
                break;
                
                    case "cnt":
                    this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
                
                    case "dn":
                    this.dn = r.Value;
                break;
                
                    case "drawnAvg":
                    this.drawnAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                break;
                
                    case "drawnMax":
                    this.drawnMax = System.Xml.XmlConvert.ToDouble(r.Value);
                break;
                
                    case "drawnMin":
                    this.drawnMin = System.Xml.XmlConvert.ToDouble(r.Value);
                break;
                
                    case "drawnSpct":
                    this.drawnSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
                
                    case "drawnThr":
                    this.drawnThr = r.Value;
                break;
                
                    case "drawnTr":
                    this.drawnTr = System.Xml.XmlConvert.ToDouble(r.Value);
                break;
                
                    case "index":
                    this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;
                
                    case "lastCollOffset":
                    this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                    // An empty rn is rebuilt from dn with the same pattern that WriteXml uses; if
                    // dn has not been read yet, the empty value is kept.
                    this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
                
                    case "status":
                    this.status = r.Value;
                break;

                    default:
                     // An attribute with no matching field is kept under its name with the first
                     // letter upper-cased, for example "foo" becomes "Foo".
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                }
            }
            catch (Exception )
            {
                 // Reached when a numeric conversion rejects the text as badly formed or out of
                 // range, or when Add rejects the key. The raw text is then stored through the
                 // indexer, replacing any earlier entry, and the typed field keeps its previous
                 // value.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (empty)
            return;
        // A child that loads the way this method does stops on its own end tag, so the first
        // EndElement seen here closes this element and returning leaves the reader on it. Text,
        // comment and whitespace nodes are skipped.
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }

            // The element name selects the class. The child joins child before its own attributes
            // and children are read, and it receives the same handle.
            AciBase acibase = ClassFactory.CreateObject((string)r.Name);
            this.child.Add(acibase);
            acibase.LoadFromXml(r, Acihandle);
        }

    }

    public override string MakeRn()
    {
        // For example, index 3 gives "HDeqptFruPower5min-3", which matches the {index} slot in
        // Meta's pattern.
        return string.Format("HDeqptFruPower5min-{0}",this.index.ToString());
    }

    public string MakePDn()
    { 
        // Always returns the literal text "None", never a null reference, whatever the object's dn
        // or parent is.
        return string.Format("None");
    }


    private static Dictionary<string, int> propMoMeta;
}
}
