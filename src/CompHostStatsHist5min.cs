/*
 * Holds one read-only record of host CPU and memory usage figures (average, maximum, minimum,
 * trend, thresholds and reporting-interval bounds) as a managed object that can be loaded from and
 * written back to XML. LoadFromXml is the only code here that fills the typed fields, from element
 * attributes, and then recursively builds child objects from nested elements. WriteXml emits the
 * same attributes in a fixed order, followed by the children. The static Meta describes each
 * property's type, access and allowed pattern, and MakeRn derives the relative name from the index
 * field.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{

    /// <summary>
    /// Exposes every stored value through a get-only property, so code outside this class cannot
    /// change a loaded record except through LoadFromXml or the inherited members.
    /// </summary>
    public class CompHostStatsHist5min : ManagedObject
    {
        /// <summary>
        /// Matches the single "admin" privilege listed in Meta below; change both together.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        public CompHostStatsHist5min()
        {
        }
        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's collection, so
        /// the parent already sees a fully linked child.
        /// </summary>
        public CompHostStatsHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the whole mask with FLD_MASK0 instead of OR-ing into it, so any other bits in
        /// dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Only readable within this class, subclasses and the same assembly; it has no
        /// AciPropertyMeta entry even though it is read and written as XML.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }


        /// <summary>
        /// Stored as ushort, so LoadFromXml's ToUInt16 rejects values above 65535 and the raw text
        /// ends up in xtraProperty instead.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }


        public ulong CpuUsageAvg
        {
            get
            {
                return cpuUsageAvg;
            }
        }


        public ulong CpuUsageMax
        {
            get
            {
                return cpuUsageMax;
            }
        }


        public ulong CpuUsageMin
        {
            get
            {
                return cpuUsageMin;
            }
        }


        public ushort CpuUsageSpct
        {
            get
            {
                return cpuUsageSpct;
            }
        }


        /// <summary>
        /// Holds the raw comma-separated threshold names as text, in the format CpuUsageThrMeta
        /// describes; nothing here splits or checks it.
        /// </summary>
        public string CpuUsageThr
        {
            get
            {
                return cpuUsageThr;
            }
        }


        /// <summary>
        /// Signed, unlike the avg/max/min values, so a negative trend can be loaded.
        /// </summary>
        public long CpuUsageTr
        {
            get
            {
                return cpuUsageTr;
            }
        }


        /// <summary>
        /// The naming property: MakeRn builds the relative name from this value.
        /// </summary>
        public ushort Index
        {
            get
            {
                return index;
            }
        }


        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }


        public ulong MemUsageAvg
        {
            get
            {
                return memUsageAvg;
            }
        }


        public ulong MemUsageMax
        {
            get
            {
                return memUsageMax;
            }
        }


        public ulong MemUsageMin
        {
            get
            {
                return memUsageMin;
            }
        }


        public ushort MemUsageSpct
        {
            get
            {
                return memUsageSpct;
            }
        }


        public string MemUsageThr
        {
            get
            {
                return memUsageThr;
            }
        }


        public long MemUsageTr
        {
            get
            {
                return memUsageTr;
            }
        }


        /// <summary>
        /// Kept as text in the timestamp format given by ModTsMeta, not parsed into a date type.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }


        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }


        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Equals binary 1111, the four lowest bits, which MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        private string childAction;
        private ushort cnt;
        private ulong cpuUsageAvg;
        private ulong cpuUsageMax;
        private ulong cpuUsageMin;
        private ushort cpuUsageSpct;
        private string cpuUsageThr;
        private long cpuUsageTr;
        private ushort index;
        private uint lastCollOffset;
        private ulong memUsageAvg;
        private ulong memUsageMax;
        private ulong memUsageMin;
        private ushort memUsageSpct;
        private string memUsageThr;
        private long memUsageTr;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        #region Dictionary

        private static Dictionary<string, int> fieldIndexes;

        #endregion

        #region Meta
        /// <summary>
        /// Each entry gives the property name, its XML attribute name, its CLR type, a version tag,
        /// an access kind, then three values that are null for most properties, a list of special
        /// values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 57 names each followed by a comma and then one optional final
        /// name, so "avgMajor,maxCrit" matches as one repeated group plus the last name, and an
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots that other
        /// properties leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Marked Naming rather than ReadOnly because this value forms the object's relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a four-digit year, a two-digit month from 01 to 12, a day, a 'T', a 24-hour
        /// time, optional three-digit fractions and an optional +hh:mm offset; "defaultValue" and
        /// "never" are listed as special values besides that format.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified or deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn format passes the literal text "{index}" through string.Format, giving
        /// "HDcompHostStats5min-{index}" as a template. The 21 property entries are in the same
        /// alphabetical order that WriteXml uses, and OutputOnly plus the admin privilege describe
        /// how the class may be accessed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStatsHist5min", "compHostStatsHist5min", string.Format("HDcompHostStats5min-{0}", "{index}"), _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  },  new string[] { "admin" }, new AciPropertyMeta[] {CntMeta, CpuUsageAvgMeta, CpuUsageMaxMeta, CpuUsageMinMeta, CpuUsageSpctMeta, CpuUsageThrMeta, CpuUsageTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, MemUsageAvgMeta, MemUsageMaxMeta, MemUsageMinMeta, MemUsageSpctMeta, MemUsageThrMeta, MemUsageTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        #endregion

        #region Xml

        /// <summary>
        /// The explicit cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "compHostStatsHist5min", the same XML name given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compHostStatsHist5min", option);
        }
        /// <summary>
        /// With the Dirty option and nothing dirty, nothing is written, not even an empty element.
        /// Every attribute is written only for option All, so any other option produces a bare
        /// element with its children. Attributes come out in alphabetical order, with childAction
        /// first.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if( option == WriteXmlOption.Dirty && !IsDirty() )
            {
                return;
            }

            w.WriteStartElement(localName);
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cpuUsageAvg", XmlConvert.ToString(cpuUsageAvg)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cpuUsageMax", XmlConvert.ToString(cpuUsageMax)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cpuUsageMin", XmlConvert.ToString(cpuUsageMin)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cpuUsageSpct", XmlConvert.ToString(cpuUsageSpct)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cpuUsageThr", cpuUsageThr); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cpuUsageTr", XmlConvert.ToString(cpuUsageTr)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memUsageAvg", XmlConvert.ToString(memUsageAvg)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memUsageMax", XmlConvert.ToString(memUsageMax)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memUsageMin", XmlConvert.ToString(memUsageMin)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memUsageSpct", XmlConvert.ToString(memUsageSpct)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memUsageThr", memUsageThr); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memUsageTr", XmlConvert.ToString(memUsageTr)); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart); 
            }
             if(option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is taken from dn by removing everything up to
                // the last '/' outside square brackets. The balancing group d counts open
                // brackets, and the conditional fails while any bracket is still open. So
                // "uni/tn-a/ap-[x/y]" yields "ap-[x/y]". If dn has no such '/', the regex does not
                // match and dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn); 
            }
             if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status); 
            }

            // Children are written inside this element after all attributes and before the end
            // tag.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes first and then the nested child elements, passing the same handle
        /// down to every child.
        /// </summary>
        public override void LoadFromXml( XmlReader r , AciHandle Acihandle = null)
        {
            // Captured before the attribute loop moves the reader off the element node, because
            // the later check must describe the element itself.
            bool isrNull = r.IsEmptyElement;
			// Set before any child is created, so the handle is in place before the recursive
			// loads below.
			SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Known attribute names go to typed fields; any other name is stored in
                // xtraProperty under a key whose first letter is upper-cased.
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break; 

                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break; 

                    case "cpuUsageAvg":
                        cpuUsageAvg = XmlConvert.ToUInt64(r.Value);
                        break; 

                    case "cpuUsageMax":
                        cpuUsageMax = XmlConvert.ToUInt64(r.Value);
                        break; 

                    case "cpuUsageMin":
                        cpuUsageMin = XmlConvert.ToUInt64(r.Value);
                        break; 

                    case "cpuUsageSpct":
                        cpuUsageSpct = XmlConvert.ToUInt16(r.Value);
                        break; 

                    case "cpuUsageThr":
                        cpuUsageThr = r.Value;
                        break; 

                    case "cpuUsageTr":
                        cpuUsageTr = XmlConvert.ToInt64(r.Value);
                        break; 

                    case "dn":
                        dn = r.Value;
                        break; 

                    case "index":
                        index = XmlConvert.ToUInt16(r.Value);
                        break; 

                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break; 

                    case "memUsageAvg":
                        memUsageAvg = XmlConvert.ToUInt64(r.Value);
                        break; 

                    case "memUsageMax":
                        memUsageMax = XmlConvert.ToUInt64(r.Value);
                        break; 

                    case "memUsageMin":
                        memUsageMin = XmlConvert.ToUInt64(r.Value);
                        break; 

                    case "memUsageSpct":
                        memUsageSpct = XmlConvert.ToUInt16(r.Value);
                        break; 

                    case "memUsageThr":
                        memUsageThr = r.Value;
                        break; 

                    case "memUsageTr":
                        memUsageTr = XmlConvert.ToInt64(r.Value);
                        break; 

                    case "modTs":
                        modTs = r.Value;
                        break; 

                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break; 

                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break; 

                    case "rn":
                        // The fallback depends on attribute order: it only works if dn came before
                        // rn in the element. If rn is empty and dn appears later, rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value; 
                        break; 

                    case "status":
                        status = r.Value;
                        break; 

                    default:
                        // An exception thrown by this Add is caught below, where the same key is
                        // set through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // A value that fails to convert, such as text in a numeric attribute or a
                    // number too large for a ushort, is kept as a raw string in xtraProperty
                    // instead of stopping the load. The typed field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if( isrNull )
            {
                return;
            }

            // The first EndElement seen here is taken as this element's own end tag. That holds
            // only if each child's LoadFromXml consumes its subtree through its own end tag. Text,
            // whitespace and other non-element nodes are skipped.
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

                {
                    // The child's type is chosen from the element name. The child is added to the
                    // list before it loads, so it stays in the list even if its load throws.
                    AciBase childobj = (AciBase) ClassFactory.CreateObject(r.Name);
                    child.Add(childobj);
                    childobj.LoadFromXml(r, Acihandle);
                }
            }
        }
        #endregion 

        #region Pdn
        /// <summary>
        /// Fills the Meta template with the index, so index 3 gives "HDcompHostStats5min-3".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDcompHostStats5min-{0}", index.ToString());
        }
        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; string.Format with no
        /// arguments only returns its format string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion
    }
}
