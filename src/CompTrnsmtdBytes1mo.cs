/*
 * Holds one set of read-only usage readings, including count, average, last, maximum, minimum,
 * trend, total, threshold flags and interval start/end timestamps, and moves them to and from XML
 * elements named "compTrnsmtdBytes1mo". LoadFromXml is the only shown path that fills the fields:
 * it parses each attribute into its typed field, diverts unknown or unparsable attributes into
 * xtraProperty, then builds each nested element as a child through ClassFactory. WriteXml emits
 * every attribute only under WriteXmlOption.All and then recurses into the children. The static
 * AciPropertyMeta and AciMoMeta objects describe each property's type, access and allowed text,
 * and the naming helpers return fixed strings.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;

using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;


namespace Calranex.Aci {
public class CompTrnsmtdBytes1mo : ManagedObject
{


    /// <summary>
    /// Leaves the object unattached, with every string field null and every counter zero until
    /// LoadFromXml fills them.
    /// </summary>
    public CompTrnsmtdBytes1mo() : base() {}



    /// <summary>
    /// Links both directions, recording pMo as parent and registering this object among pMo's
    /// children; pMo is dereferenced, so it cannot be null.
    /// </summary>
    public CompTrnsmtdBytes1mo(ManagedObject pMo) : base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns 0xF outright rather than OR-ing, so the four low bits of dirtyMask0 end up set
    /// whatever was there before.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    private string childAction = null ;
    private ushort cnt = 0 ;
    private uint lastCollOffset = 0 ;
    private string modTs = null ;
    private string repIntvEnd = null ;
    private string repIntvStart = null ;
    private ulong usageAvg = 0 ;
    private ulong usageLast = 0 ;
    private ulong usageMax = 0 ;
    private ulong usageMin = 0 ;
    private ushort usageSpct = 0 ;
    private string usageThr = null ;
    private long usageTr = 0 ;
    private ulong usageTrBase = 0 ;
    private long usageTtl = 0 ;
    /// <summary>
    /// Four set bits, the value MarkDirty writes into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xFU;
    private static Dictionary<string, int> propertyIndex;


    protected internal string ChildAction {
        get { return childAction; }
    }

    public ushort Cnt {
        get { return cnt; }
    }

    public uint LastCollOffset {
        get { return lastCollOffset; }
    }

    public string ModTs {
        get { return modTs; }
    }

    public string RepIntvEnd {
        get { return repIntvEnd; }
    }

    public string RepIntvStart {
        get { return repIntvStart; }
    }

    public ulong UsageAvg {
        get { return usageAvg; }
    }

    public ulong UsageLast {
        get { return usageLast; }
    }

    public ulong UsageMax {
        get { return usageMax; }
    }

    public ulong UsageMin {
        get { return usageMin; }
    }

    public ushort UsageSpct {
        get { return usageSpct; }
    }

    public string UsageThr {
        get { return usageThr; }
    }

    public long UsageTr {
        get { return usageTr; }
    }

    public ulong UsageTrBase {
        get { return usageTrBase; }
    }

    public long UsageTtl {
        get { return usageTtl; }
    }

    public static string[] AccessPrivilege = new string[] { "admin" };
    /// <summary>
    /// Arguments run property name, XML attribute name, CLR type, version and access; the two nulls
    /// sit where DnMeta passes 0 and 256, and the third null is the pattern slot that ModTsMeta
    /// fills.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// Pattern takes a four-digit year, month 01 to 12, day from the 0-2 or 30-31 ranges, a T, hour
    /// 00 to 23, minutes and seconds, then optional three-digit milliseconds and an optional +hh:mm
    /// offset; "defaultValue" and "never" are passed as its named constants.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// The only ReadWrite property here; its pattern accepts up to three comma-joined words from
    /// created, modified and deleted, so "created,modified" matches and so does an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// Pattern accepts up to 58 comma-separated flags, 57 with a trailing comma plus one without,
    /// each pairing a statistic (cumulative, periodic, min, max, avg, trend, rate, lastReading)
    /// with a level (Warn, Minor, Major, Crit, Low, High, Recovering), plus defaultValue and
    /// unspecified.
    /// </summary>
    public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// Lists all 17 property metas, including Dn, Rn and Status, which are not fields of this
    /// class, and repeats the "CDcompTrnsmtdBytes1mo" prefix that MakeRn returns.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytes1mo", "compTrnsmtdBytes1mo", "CDcompTrnsmtdBytes1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UsageAvgMeta,UsageLastMeta,UsageMaxMeta,UsageMinMeta,UsageSpctMeta,UsageThrMeta,UsageTrMeta,UsageTrBaseMeta,UsageTtlMeta } );

    /// <summary>
    /// Appends to child without setting the child's parent, unlike the constructor taking pMo,
    /// which links both sides.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "compTrnsmtdBytes1mo", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object under the Dirty option writes nothing at all, and its children are
        // skipped too.
        if(option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute below is guarded by option == All, so any other option that gets past
        // the check above writes a bare element that still contains its children.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert gives culture-independent text, which the XmlConvert parsers in
            // LoadFromXml read back.
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, the balancing-group regex removes everything up to
            // the last '/' outside square brackets, so a slash inside brackets is not a split
            // point; for dn "a/b[x/y]/c" it writes "c".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageAvg", XmlConvert.ToString(usageAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageLast", XmlConvert.ToString(usageLast));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageMax", XmlConvert.ToString(usageMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageMin", XmlConvert.ToString(usageMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageSpct", XmlConvert.ToString(usageSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageThr", usageThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageTr", XmlConvert.ToString(usageTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageTrBase", XmlConvert.ToString(usageTrBase));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("usageTtl", XmlConvert.ToString(usageTtl));
        }

        // Children follow this element's attributes and use the same option, so dirty filtering
        // applies to each child separately.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read while the reader is still on the element itself; once MoveToNextAttribute moves it
        // onto an attribute, IsEmptyElement reports false.
        bool empty = r.IsEmptyElement;
        // The handle is set before any child loads, and the same handle is passed down to every
        // child.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // A parse failure, such as "cnt" of "70000" overflowing ushort or non-numeric text,
            // lands in the catch, which stores the raw text in xtraProperty while the field keeps
            // its earlier value.
            try {
            switch (r.Name) {
            case "childAction":
                childAction = r.Value; break;
            case "cnt":
                cnt = XmlConvert.ToUInt16(r.Value); break;
            case "dn":
                dn = r.Value; break;
            case "lastCollOffset":
                lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
            case "modTs":
                modTs = r.Value; break;
            case "repIntvEnd":
                repIntvEnd = r.Value; break;
            case "repIntvStart":
                repIntvStart = r.Value; break;
            case "rn":
                // Derivation depends on attribute order: if rn comes before dn, dn is still unset,
                // so an empty rn stays empty here and is derived only later in WriteXml.
                rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
            case "status":
                status = r.Value; break;
            case "usageAvg":
                usageAvg = XmlConvert.ToUInt64(r.Value); break;
            case "usageLast":
                usageLast = XmlConvert.ToUInt64(r.Value); break;
            case "usageMax":
                usageMax = XmlConvert.ToUInt64(r.Value); break;
            case "usageMin":
                usageMin = XmlConvert.ToUInt64(r.Value); break;
            case "usageSpct":
                usageSpct = XmlConvert.ToUInt16(r.Value); break;
            case "usageThr":
                usageThr = r.Value; break;
            case "usageTr":
                usageTr = XmlConvert.ToInt64(r.Value); break;
            case "usageTrBase":
                usageTrBase = XmlConvert.ToUInt64(r.Value); break;
            case "usageTtl":
                usageTtl = XmlConvert.ToInt64(r.Value); break;
            default:
                {
                    // Attribute names not matched above are kept with their first letter
                    // uppercased; if Add throws, the catch below stores the value through the
                    // indexer instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                }
                break;

            }
            }
            catch(Exception)
            {
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // An empty element has no content or end tag, so reading further would consume the
        // parent's nodes.
        if (empty) {
            return;
        }
        // Stops at the first EndElement, which is this element's own, because each nested
        // LoadFromXml stops on its own end tag; text, whitespace and comments are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            switch (r.Name) {
            default:
                {
                    // Every nested element name goes to ClassFactory, and the new object is added
                    // to child before its own attributes and subtree are loaded.
                    AciBase localChild = ClassFactory.CreateObject(r.Name);
                    child.Add(localChild);
                        localChild.LoadFromXml(r, Acihandle);
                    }
                    break;
            }
        }
    }


    /// <summary>
    /// Takes no properties into account, so every instance gets the same rn,
    /// "CDcompTrnsmtdBytes1mo".
    /// </summary>
    public override string MakeRn() {
        StringBuilder sbRef = new StringBuilder("CDcompTrnsmtdBytes1mo");
        return sbRef.ToString();
    }

    /// <summary>
    /// Returns the literal "None" for every instance.
    /// </summary>
    public string MakePDn() {
        StringBuilder sbRef = new StringBuilder("None");
        return sbRef.ToString();
    }

}
}
