/*
 * Holds one read-only record of transmitted error and drop packet statistics, keyed by a numeric
 * index, and moves it to and from XML. Static metadata describes each XML attribute's name, value
 * type, access mode and allowed pattern, and Meta gathers these with the relative-name template.
 * LoadFromXml fills the private fields from an element's attributes and then builds child objects
 * recursively through ClassFactory. WriteXml emits the same attributes and then the children. No
 * property has a setter, so parsing XML is the only way these values are set; MakeRn rebuilds the
 * relative name from the index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Web;

namespace Calranex.Aci
{
   ///<summary>
   /// Transmitted Errors Packet History.   /// A class representing the management information base (MIB).   /// For Troubleshooting purpose.   ///</summary> 
    public class CompTrnsmtdErrPktsHist1qtr : ManagedObject
    {
       /// <summary>
       /// The single privilege listed here is the same "admin" string that is passed to Meta below.
       /// </summary>
       public static string[] AccessPrivilege = {  "admin" };
        /// <summary>
        /// Each property descriptor takes the property name, the XML attribute name, the value
        /// type, a version, an access mode, two slots, an optional regex pattern and two string
        /// arrays, in that order; the XML names match the attribute names that LoadFromXml and
        /// WriteXml use.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only descriptors that pass 0 and 256 in the two slots after the access
        /// mode; every other descriptor passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern is a comma-joined list of threshold tokens: the group with a trailing comma
        /// may repeat 0 to 57 times, followed by one optional final token, so at most 58 tokens
        /// fit. For example, "avgMajor,rateHigh" is one repeat plus a final token. Because every
        /// part is optional, the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// This pattern is identical to the one for DropThr, so a change to the token set must be
        /// made in both places.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is the only descriptor with AccessType.Naming; its value fills the {index}
        /// placeholder in Meta's relative-name template and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern reads a four-digit year, a month 01-12, a day 00-31, "T", an hour 00-23,
        /// minutes and seconds, an optional three-digit fraction, and an optional offset that only
        /// allows "+hh:mm". This is the only descriptor whose first string array is not empty; it
        /// holds "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but without the extra "defaultValue" and
        /// "never" entries.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite descriptor here. Its pattern accepts up to three
        /// comma-joined words from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Combines the class name, the XML element name, the relative-name template, OutputOnly
        /// access, the "admin" privilege and the 27 property descriptors, listed in alphabetical
        /// order. childAction is read and written as an attribute but has no descriptor in this
        /// list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPktsHist1qtr", "compTrnsmtdErrPktsHist1qtr", "HDcompTrnsmtdErrPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {
            CntMeta ,
            DnMeta ,
            DropAvgMeta ,
            DropCumMeta ,
            DropMaxMeta ,
            DropMinMeta ,
            DropPerMeta ,
            DropRateMeta ,
            DropSpctMeta ,
            DropThrMeta ,
            DropTrMeta ,
            ErrorAvgMeta ,
            ErrorCumMeta ,
            ErrorMaxMeta ,
            ErrorMinMeta ,
            ErrorPerMeta ,
            ErrorRateMeta ,
            ErrorSpctMeta ,
            ErrorThrMeta ,
            ErrorTrMeta ,
            IndexMeta ,
            LastCollOffsetMeta ,
            ModTsMeta ,
            RepIntvEndMeta ,
            RepIntvStartMeta ,
            RnMeta ,
            StatusMeta 
    });

    /// <summary>
    /// Assigns FLD_MASK0 (0xf, the low four bits set), which replaces whatever bits dirtyMask0 held
    /// instead of OR-ing into them; WriteXml calls IsDirty when the Dirty option is used.
    /// </summary>
    public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
    }

        public CompTrnsmtdErrPktsHist1qtr() {
        }

        /// <summary>
        /// The parent link is set before the parent registers this object, so the object already
        /// knows its parent when AddManagedObject runs.
        /// </summary>
        public CompTrnsmtdErrPktsHist1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);   
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The backing fields below are assigned only in LoadFromXml. Each field's type matches the
        /// XmlConvert call that parses it, and until loaded the numbers are zero and the strings
        /// are null.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong errorAvg;
        private ulong errorCum;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

    /// <summary>
    /// This is the one property that is protected internal and not public; like the others, it only
    /// returns the loaded value.
    /// </summary>
    protected internal string ChildAction {
       get {
           return this.childAction;
       }
    }

    /// <summary>
    /// Cnt is a ushort, so the value can never exceed 65535, even though its descriptor lists a
    /// wider range.
    /// </summary>
    public ushort Cnt {
       get {
           return this.cnt;
       }
    }

    public ulong DropAvg {
       get {
           return this.dropAvg;
       }
    }

    public ulong DropCum {
       get {
           return this.dropCum;
       }
    }

    public ulong DropMax {
       get {
           return this.dropMax;
       }
    }

    public ulong DropMin {
       get {
           return this.dropMin;
       }
    }

    public ulong DropPer {
       get {
           return this.dropPer;
       }
    }

    /// <summary>
    /// The rate is kept as a double, the only floating-point type among the drop statistics.
    /// </summary>
    public double DropRate {
       get {
           return this.dropRate;
       }
    }

    public ushort DropSpct {
       get {
           return this.dropSpct;
       }
    }

    /// <summary>
    /// Returns the raw comma-joined token string as loaded; it is not split or checked against
    /// DropThrMeta's pattern.
    /// </summary>
    public string DropThr {
       get {
           return this.dropThr;
       }
    }

    /// <summary>
    /// The trend value is signed (long), unlike the unsigned ulong counters around it, so it can be
    /// negative.
    /// </summary>
    public long DropTr {
       get {
           return this.dropTr;
       }
    }

    public ulong ErrorAvg {
       get {
           return this.errorAvg;
       }
    }

    public ulong ErrorCum {
       get {
           return this.errorCum;
       }
    }

    public ulong ErrorMax {
       get {
           return this.errorMax;
       }
    }

    public ulong ErrorMin {
       get {
           return this.errorMin;
       }
    }

    public ulong ErrorPer {
       get {
           return this.errorPer;
       }
    }

    public double ErrorRate {
       get {
           return this.errorRate;
       }
    }

    public ushort ErrorSpct {
       get {
           return this.errorSpct;
       }
    }

    public string ErrorThr {
       get {
           return this.errorThr;
       }
    }

    public long ErrorTr {
       get {
           return this.errorTr;
       }
    }

    /// <summary>
    /// The naming value that MakeRn formats into the relative name.
    /// </summary>
    public ushort Index {
       get {
           return this.index;
       }
    }

    public uint LastCollOffset {
       get {
           return this.lastCollOffset;
       }
    }

    /// <summary>
    /// The timestamp stays a raw string; it is never parsed into a DateTime.
    /// </summary>
    public string ModTs {
       get {
           return this.modTs;
       }
    }

    public string RepIntvEnd {
       get {
           return this.repIntvEnd;
       }
    }

    public string RepIntvStart {
       get {
           return this.repIntvStart;
       }
    }

        /// <summary>
        /// Mask with the low four bits set, assigned wholesale by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
      static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase, and the child collection
        /// is left unchanged in that case.
        /// </summary>
        public void AddChild(ManagedObject mo)  { child.Add((AciBase)mo); }

        /// <summary>
        /// Writes the xml from this managed object.
        /// </summary>
       public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {            
            
            // Delegates to the overload below with this class's fixed element name.
            WriteXml(w, "compTrnsmtdErrPktsHist1qtr", option); 
        }

        /// <summary>
        /// Writes the xml based on write option passed to it followed by the node that is passed to it.
        /// </summary>
       public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
        // A clean object with the Dirty option returns before WriteStartElement, so nothing is
        // written at all, including its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is guarded by the All option. Any other option, including Dirty on a
            // dirty object, produces an element with no attributes that wraps only the children.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", dn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropThr", dropThr);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("errorThr", errorThr);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the regex deletes the longest prefix of dn that ends
            // at a '/' lying outside square brackets. Its balancing groups count '[' and ']' and
            // reject a cut while a bracket is open. For example, "a/b/x-[c/d]" becomes "x-[c/d]".
            // The computed value is only written out; the field is not updated.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", status);

            // Children are written inside this element, before it is closed, with the same option,
            // so a Dirty pass applies to the whole subtree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the xml that is passed to it as an MO with its properties initialized.
        /// </summary>
       public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader is on an attribute node
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // each child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                 // Each attribute is parsed inside its own try, so one bad value does not stop the
                 // others. On failure the field keeps its previous value and the raw string goes
                 // to xtraProperty.
                 try {
                  switch (r.Name)
                  {
                        case "childAction":
                                this.childAction = r.Value;
                                break;
                        case "cnt":
                                // cnt is parsed as UInt16, so a value such as "70000" overflows,
                                // lands in the catch and is kept only as a string in xtraProperty.
                                this.cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                        // The rn fallback below reads dn, so it only works when the dn attribute
                        // comes before rn in the element; attributes are handled in document
                        // order.
                        case "dn":
                                this.dn = r.Value;
                                break;
                        case "dropAvg":
                                this.dropAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                        case "dropCum":
                                this.dropCum = XmlConvert.ToUInt64(r.Value);
                                break;
                        case "dropMax":
                                this.dropMax = XmlConvert.ToUInt64(r.Value);
                                break;
                        case "dropMin":
                                this.dropMin = XmlConvert.ToUInt64(r.Value);
                                break;
                        case "dropPer":
                                this.dropPer = XmlConvert.ToUInt64(r.Value);
                                break;
                        case "dropRate":
                                this.dropRate = XmlConvert.ToDouble(r.Value);
                                break;
                        case "dropSpct":
                                this.dropSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                        case "dropThr":
                                this.dropThr = r.Value;
                                break;
                        case "dropTr":
                                this.dropTr = XmlConvert.ToInt64(r.Value);
                                break;
                        case "errorAvg":
                                this.errorAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                        case "errorCum":
                                this.errorCum = XmlConvert.ToUInt64(r.Value);
                                break;
                        case "errorMax":
                                this.errorMax = XmlConvert.ToUInt64(r.Value);
                                break;
                        case "errorMin":
                                this.errorMin = XmlConvert.ToUInt64(r.Value);
                                break;
                        case "errorPer":
                                this.errorPer = XmlConvert.ToUInt64(r.Value);
                                break;
                        case "errorRate":
                                this.errorRate = XmlConvert.ToDouble(r.Value);
                                break;
                        case "errorSpct":
                                this.errorSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                        case "errorThr":
                                this.errorThr = r.Value;
                                break;
                        case "errorTr":
                                this.errorTr = XmlConvert.ToInt64(r.Value);
                                break;
                        case "index":
                                this.index = XmlConvert.ToUInt16(r.Value);
                                break;
                        case "lastCollOffset":
                                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                                // Same bracket-aware prefix strip as in WriteXml. It applies only
                                // when the incoming rn is empty and dn has already been set from
                                // an earlier attribute or a previous load.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                        case "status":
                                this.status = r.Value;
                                break;
                        default:
                                // Unrecognised attributes are stored under the key produced by
                                // Utils.FirstCharUpper. If Add throws, for example on a key that
                                // is already present, the catch stores the value through the
                                // indexer instead.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                       }
                      }catch (Exception){
                           // The indexer assignment overwrites any earlier entry, so the last
                           // value for a given name wins.
                           xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                      }
            }

           // A self-closing element has no content and no end-element node, so reading further
           // would run on into sibling nodes.
           if (isEmptyElement) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes input up to its own end tag, so the end
                // element seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                   return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                 // The child type is chosen from the element name. The child is added to the
                 // collection before it loads, so it stays attached even if its own load throws
                 // partway through.
                 AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Fills the same template that Meta uses; for example, index 3 gives
        /// "HDcompTrnsmtdErrPkts1qtr-3".
        /// </summary>
        public override string MakeRn() {
            
            string str = "HDcompTrnsmtdErrPkts1qtr-{0}";

            return string.Format(str, index.ToString());

        }        

    // Method to construct the dn of the parent for this class

    public string MakePDn() {
         // string.Format with no arguments returns the format text unchanged, so the result is the
         // constant "None" whatever the object's state.
         return string.Format("None");
    }

    }


    
}
