/*
 * Holds one set of received-byte usage statistics as a managed object and moves it to and from
 * XML. LoadFromXml copies each attribute into a typed field and keeps unknown or unparsable ones
 * in xtraProperty, then builds child objects through ClassFactory until the element's end tag.
 * WriteXml emits the same fields as attributes, then the children. Static AciPropertyMeta entries
 * describe each attribute, and Meta gathers them for the class. MarkDirty and the Dirty write
 * option together decide whether anything is written at all.
 */
using System; using System.Collections.Generic; using System.Xml; 
using System.Text.RegularExpressions;
#pragma warning disable 1591 

namespace Calranex.Aci {
public class CompRcvdBytes1h : ManagedObject
{
    /// <summary>
    /// Setting the four low bits gives 15 (0xF), which is the value MarkDirty stores, flagging bits
    /// 0 through 3 at once.
    /// </summary>
    private const uint FLD_MASK0 = (((uint)1) << 0) | (((uint)1) << 1) | (((uint)1) << 2) | (((uint)1) << 3);
    private static Dictionary<string, int> propertyMap;
    public CompRcvdBytes1h()
    {
    }

    /// <summary>
    /// Links both ways: the parent is recorded on this object first, then this object is registered
    /// in the parent's collection.
    /// </summary>
    public CompRcvdBytes1h(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Holds the same single "admin" entry that Meta receives as its privilege list.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin"};

    /// <summary>
    /// Each property meta pairs the C# property name with the XML attribute name and the field
    /// type. Every meta in this file passes the same "0-4294967295" list as its last argument.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public ushort Cnt
    {
        get
        {
            return this.cnt;
        }
    }

    /// <summary>
    /// Dn and Rn are the only metas that pass 0 and 256 in the two slots the other metas leave
    /// null, and neither has a public getter in this class.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public uint LastCollOffset
    {
        get
        {
            return this.lastCollOffset;
        }
    }

    /// <summary>
    /// The timestamp pattern takes a four-digit year, month 01-12, hour 00-23, and minutes and
    /// seconds 00-59. These can be followed by an optional dot with three digits and an optional
    /// +HH:MM offset. Unlike the interval metas, ModTs also lists "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }

    /// <summary>
    /// Uses the same timestamp pattern as ModTsMeta, without the extra named values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public string RepIntvEnd
    {
        get
        {
            return this.repIntvEnd;
        }
    }

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public string RepIntvStart
    {
        get
        {
            return this.repIntvStart;
        }
    }

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite meta. Its pattern takes up to three of created, modified and
    /// deleted joined by commas, so "created,modified" matches as one comma-ended name plus a final
    /// name.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public ulong UsageAvg
    {
        get
        {
            return this.usageAvg;
        }
    }

    public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public ulong UsageLast
    {
        get
        {
            return this.usageLast;
        }
    }

    public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public ulong UsageMax
    {
        get
        {
            return this.usageMax;
        }
    }

    public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public ulong UsageMin
    {
        get
        {
            return this.usageMin;
        }
    }

    public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public ushort UsageSpct
    {
        get
        {
            return this.usageSpct;
        }
    }

    /// <summary>
    /// The pattern allows up to 57 comma-terminated flag names plus one optional final name. A list
    /// of at most 58 names, such as "maxCrit,avgWarn", therefore matches.
    /// </summary>
    public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public string UsageThr
    {
        get
        {
            return this.usageThr;
        }
    }

    /// <summary>
    /// UsageTr and UsageTtl are the only signed counters; they load through XmlConvert.ToInt64 and
    /// so accept negative text such as "-5", while the other usage counters use ulong.
    /// </summary>
    public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public long UsageTr
    {
        get
        {
            return this.usageTr;
        }
    }

    public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public ulong UsageTrBase
    {
        get
        {
            return this.usageTrBase;
        }
    }

    public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public long UsageTtl
    {
        get
        {
            return this.usageTtl;
        }
    }

    /// <summary>
    /// childAction has no property meta and is absent from Meta's list, yet it is still read from
    /// and written to XML like the other fields.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong usageAvg;
    private ulong usageLast;
    private ulong usageMax;
    private ulong usageMin;
    private ushort usageSpct;
    private string usageThr;
    private long usageTr;
    private ulong usageTrBase;
    private long usageTtl;
/// <summary>
/// Gathers all 17 property metas in alphabetical order, leaving out childAction. Its third string
/// equals the name MakeRn returns, and its "admin" list matches AccessPrivilege.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytes1h", "compRcvdBytes1h", "CDcompRcvdBytes1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta});
    /// <summary>
    /// Assigns rather than ORs, so every bit in FLD_MASK0 becomes dirty and any other bits already
    /// in dirtyMask0 are cleared.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }

    /// <summary>
    /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the parent-taking
    /// constructor, this appends the object without setting its parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses the fixed element name "compRcvdBytes1h", the second name given to Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "compRcvdBytes1h", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With the Dirty option and nothing dirty, the method returns before the start tag is
        // written, so the children are skipped as well.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        // Attributes are written only when option is All. Any other option,
        // Dirty included, produces a bare element with children only.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }

        if (option == WriteXmlOption.All)
        {
            // XmlConvert formats integers with invariant culture, so a cnt of 1200 is written as
            // "1200" with no group separators.
            w.WriteAttributeString("cnt", XmlConvert.ToString((uint)this.cnt));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)this.lastCollOffset));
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
            // When rn is empty but dn is set, rn is computed from dn. The regex matches from the
            // start up to the last '/' that is not inside square brackets, tracking bracket depth
            // with a balancing group, and removes that prefix. For dn "a/b-1/c-[x/y]", the '/'
            // inside brackets sits at depth one and is skipped, leaving "c-[x/y]". A dn with no
            // such '/' is written whole.
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageAvg", XmlConvert.ToString((ulong)this.usageAvg));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageLast", XmlConvert.ToString((ulong)this.usageLast));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageMax", XmlConvert.ToString((ulong)this.usageMax));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageMin", XmlConvert.ToString((ulong)this.usageMin));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageSpct", XmlConvert.ToString((uint)this.usageSpct));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageThr", this.usageThr);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageTr", XmlConvert.ToString((long)this.usageTr));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageTrBase", XmlConvert.ToString((ulong)this.usageTrBase));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("usageTtl", XmlConvert.ToString((long)this.usageTtl));
        }

                    // Children are written after all attributes and before the end tag, and each
                    // receives the same option, so a Dirty write passes down to every child.
                    childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before the attribute loop, because once the reader moves onto an attribute,
        // IsEmptyElement no longer describes the element.
        var inDn = r.IsEmptyElement;
        // The handle is set before any parsing, and the same handle is later passed to every child
        // loaded below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
            switch (r.Name)
            {
            case "childAction":
            {
                this.childAction = r.Value;
                break;
            }
            case "cnt":
            {
                this.cnt = XmlConvert.ToUInt16(r.Value);
                break;
            }
            case "dn":
            {
                this.dn = r.Value;
                break;
            }
            case "lastCollOffset":
            {
                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                break;
            }
            case "modTs":
            {
                this.modTs = r.Value;
                break;
            }
            case "repIntvEnd":
            {
                this.repIntvEnd = r.Value;
                break;
            }
            case "repIntvStart":
            {
                this.repIntvStart = r.Value;
                break;
            }
            case "rn":
            {
                // Uses the same dn-based derivation as WriteXml, but with whatever dn holds at
                // that moment. It only takes effect if the dn attribute comes before rn in the
                // element; otherwise an empty rn stays empty.
                this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                break;
            }
            case "status":
            {
                this.status = r.Value;
                break;
            }
            case "usageAvg":
            {
                this.usageAvg = XmlConvert.ToUInt64(r.Value);
                break;
            }
            case "usageLast":
            {
                this.usageLast = XmlConvert.ToUInt64(r.Value);
                break;
            }
            case "usageMax":
            {
                this.usageMax = XmlConvert.ToUInt64(r.Value);
                break;
            }
            case "usageMin":
            {
                this.usageMin = XmlConvert.ToUInt64(r.Value);
                break;
            }
            case "usageSpct":
            {
                this.usageSpct = XmlConvert.ToUInt16(r.Value);
                break;
            }
            case "usageThr":
            {
                this.usageThr = r.Value;
                break;
            }
            case "usageTr":
            {
                this.usageTr = XmlConvert.ToInt64(r.Value);
                break;
            }
            case "usageTrBase":
            {
                this.usageTrBase = XmlConvert.ToUInt64(r.Value);
                break;
            }
            case "usageTtl":
            {
                this.usageTtl = XmlConvert.ToInt64(r.Value);
                break;
            }
                default: 
                    // Unknown attributes are kept by name with the first letter capitalised. If
                    // Add throws, for example on a repeated name, the catch below stores the value
                    // by indexer instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
            }
            catch
            {
                   // A value that fails to parse, such as "70000" for the ushort cnt, lands in
                   // xtraProperty under the capitalised name, so the typed field keeps its
                   // previous value.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // An empty element has no children or end tag, so the method stops with the reader still
        // on the attributes.
        if (inDn)
        {
            return;
        }

        // The loop returns at the first EndElement it reads, and text, whitespace or comment nodes
        // are skipped. If Read returns false at the end of input, the loop simply ends.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }

            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }

            // The element name chooses the child's type. The child is added to the list before its
            // own LoadFromXml runs, so it is present even if loading it throws.
            AciBase addChild = ClassFactory.CreateObject(r.Name);
            child.Add(addChild);
            addChild.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Returns a fixed name built from no field values, matching the third string in Meta.
    /// </summary>
    public override string MakeRn()
    {
        return "CDcompRcvdBytes1h";
    }

    /// <summary>
    /// String.Format with no arguments yields the literal "None"; no parent path is built from this
    /// object's state.
    /// </summary>
    public string MakePDn()
    {
        return String.Format("None");
    }
}
}
