/*
 * Represents one set of CPU and memory usage statistics and maps it to and from an XML element
 * named compHostStats1mo. Each of CPU and memory has count-style, last, minimum, maximum, average,
 * trend, total and threshold attributes, and the record also carries reporting interval bounds.
 * Static AciPropertyMeta objects describe every attribute's XML name, CLR type, access kind and
 * allowed text pattern, and Meta collects them for the class. LoadFromXml is the only code here
 * that assigns the private statistics fields: it parses attributes, sends unknown or unparsable
 * ones to xtraProperty and builds nested children through ClassFactory. WriteXml emits the same
 * fields as attributes and then hands the children to childWriteXml.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has a getter only, so callers read values that LoadFromXml put in
    /// place. dn, rn, status, child, xtraProperty and dirtyMask0 come from ManagedObject.
    /// </summary>
    public class CompHostStats1mo : ManagedObject
    {
        /// <summary>
        /// Plain text copied from the childAction attribute. It has no entry in Meta and is
        /// readable only through the protected internal ChildAction property.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a cnt attribute above 65535 or with non-digit text
        /// throws inside LoadFromXml. That text lands in xtraProperty instead, and this field keeps
        /// its prior value.
        /// </summary>
        private ushort cnt;
        private ulong cpuUsageAvg;
        private ulong cpuUsageLast;
        private ulong cpuUsageMax;
        private ulong cpuUsageMin;
        private ushort cpuUsageSpct;
        /// <summary>
        /// Threshold fields stay as raw text. CpuUsageThrMeta describes the comma-separated token
        /// list they may hold, but LoadFromXml copies the attribute without checking it against
        /// that pattern.
        /// </summary>
        private string cpuUsageThr;
        private long cpuUsageTr;
        private ulong cpuUsageTrBase;
        private long cpuUsageTtl;
        private uint lastCollOffset;
        private ulong memUsageAvg;
        private ulong memUsageLast;
        private ulong memUsageMax;
        private ulong memUsageMin;
        private ushort memUsageSpct;
        private string memUsageThr;
        private long memUsageTr;
        private ulong memUsageTrBase;
        private long memUsageTtl;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0. 0xf sets the lowest four bits, binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Lists one privilege name, admin, the same value Meta receives in its privilege array.
        /// </summary>
        public static string[] AccessPrivilege = new []{ @"admin",  };
        /// <summary>
        /// Each property meta pairs the .NET-side name with the XML attribute name and CLR type,
        /// marks the attribute ReadOnly, and carries the same single range string 0-4294967295. The
        /// three null slots are filled only for dn, rn and the string-valued attributes below.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ( @"Cnt", @"cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta ( @"CpuUsageAvg", @"cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta CpuUsageLastMeta = new AciPropertyMeta ( @"CpuUsageLast", @"cpuUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta ( @"CpuUsageMax", @"cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta ( @"CpuUsageMin", @"cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta ( @"CpuUsageSpct", @"cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        /// <summary>
        /// Allows up to 57 threshold names, each followed by a comma, then one optional final name,
        /// all from the same 58-name list. For example maxCrit,avgWarn matches, and because both
        /// parts are optional the empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta ( @"CpuUsageThr", @"cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{@"0-4294967295",});
        public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta ( @"CpuUsageTr", @"cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta CpuUsageTrBaseMeta = new AciPropertyMeta ( @"CpuUsageTrBase", @"cpuUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta CpuUsageTtlMeta = new AciPropertyMeta ( @"CpuUsageTtl", @"cpuUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two arguments left null
        /// elsewhere. Neither carries a pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( @"Dn", @"dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ( @"LastCollOffset", @"lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta ( @"MemUsageAvg", @"memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta MemUsageLastMeta = new AciPropertyMeta ( @"MemUsageLast", @"memUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta ( @"MemUsageMax", @"memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta ( @"MemUsageMin", @"memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta ( @"MemUsageSpct", @"memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta ( @"MemUsageThr", @"memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{},new string[]{@"0-4294967295",});
        public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta ( @"MemUsageTr", @"memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta MemUsageTrBaseMeta = new AciPropertyMeta ( @"MemUsageTrBase", @"memUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        public static readonly AciPropertyMeta MemUsageTtlMeta = new AciPropertyMeta ( @"MemUsageTtl", @"memUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        /// <summary>
        /// Expects a four-digit year, a month 01 to 12, a two-digit day, the letter T, an hour 00
        /// to 23, then minute and second. An optional three-digit fraction and an optional offset
        /// written with a plus sign may follow, as in YYYY-MM-DDThh:mm:ss.fff+hh:mm. ModTs alone
        /// also lists defaultValue and never in its value array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( @"ModTs", @"modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{ @"defaultValue",@"never" },new string[]{@"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ( @"RepIntvEnd", @"repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{@"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ( @"RepIntvStart", @"repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{@"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( @"Rn", @"rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ @"0-4294967295",  });
        /// <summary>
        /// Status is the one ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( @"Status", @"status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{@"0-4294967295",});
        /// <summary>
        /// Binds the class name, the XML element name compHostStats1mo and CDcompHostStats1mo (the
        /// same text MakeRn returns) to the 26 property metas in this array. The class is marked
        /// OutputOnly with admin as its privilege. The array is alphabetical by XML name, which
        /// matches the order in which WriteXml emits these attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ( @"CompHostStats1mo", @"compHostStats1mo", @"CDcompHostStats1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{  }, new string[]{ @"admin", }, new AciPropertyMeta[]{ CntMeta, CpuUsageAvgMeta, CpuUsageLastMeta, CpuUsageMaxMeta, CpuUsageMinMeta, CpuUsageSpctMeta, CpuUsageThrMeta, CpuUsageTrMeta, CpuUsageTrBaseMeta, CpuUsageTtlMeta, DnMeta, LastCollOffsetMeta, MemUsageAvgMeta, MemUsageLastMeta, MemUsageMaxMeta, MemUsageMinMeta, MemUsageSpctMeta, MemUsageThrMeta, MemUsageTrMeta, MemUsageTrBaseMeta, MemUsageTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta } );
        /// <summary>
        /// Exposed as protected internal rather than public, so only subclasses and code in the
        /// same assembly can read it.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Getters return the stored field directly. Numeric ones read 0 and string ones read null
        /// until LoadFromXml meets the matching attribute.
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }
        public ulong CpuUsageAvg { get { return this.cpuUsageAvg; } }
        public ulong CpuUsageLast { get { return this.cpuUsageLast; } }
        public ulong CpuUsageMax { get { return this.cpuUsageMax; } }
        public ulong CpuUsageMin { get { return this.cpuUsageMin; } }
        public ushort CpuUsageSpct { get { return this.cpuUsageSpct; } }
        public string CpuUsageThr { get { return this.cpuUsageThr; } }
        public long CpuUsageTr { get { return this.cpuUsageTr; } }
        public ulong CpuUsageTrBase { get { return this.cpuUsageTrBase; } }
        public long CpuUsageTtl { get { return this.cpuUsageTtl; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public ulong MemUsageAvg { get { return this.memUsageAvg; } }
        public ulong MemUsageLast { get { return this.memUsageLast; } }
        public ulong MemUsageMax { get { return this.memUsageMax; } }
        public ulong MemUsageMin { get { return this.memUsageMin; } }
        public ushort MemUsageSpct { get { return this.memUsageSpct; } }
        public string MemUsageThr { get { return this.memUsageThr; } }
        public long MemUsageTr { get { return this.memUsageTr; } }
        public ulong MemUsageTrBase { get { return this.memUsageTrBase; } }
        public long MemUsageTtl { get { return this.memUsageTtl; } }
        public string ModTs { get { return this.modTs; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        #region ACI infra methods
        private static Dictionary<string,int> propertyIndex;
        /// <summary>
        /// Leaves every field at its default and sets no parent.
        /// </summary>
        public CompHostStats1mo() : base()
        {
        }
        /// <summary>
        /// Links both directions: SetParentManagedObject records pMo on this object, then
        /// pMo.AddManagedObject registers this object with the parent. A null pMo cannot get past
        /// the AddManagedObject call because it is dereferenced there.
        /// </summary>
        public CompHostStats1mo(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites rather than ORs, so the mask becomes exactly FLD_MASK0 whatever bits were set
        /// before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Appends to the inherited child list. This method itself makes no parent link, unlike the
        /// parent-taking constructor, and does no duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses compHostStats1mo as the element name, the same XML name Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, @"compHostStats1mo", option);
        }
        /// <summary>
        /// With option All, every attribute is written, and numbers are converted through
        /// XmlConvert. With Dirty, the method returns early unless IsDirty reports true; even then
        /// it writes no attributes, because each one is guarded by option == All, leaving just the
        /// element and its children. Any other option value behaves like that second case without
        /// the early return.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing at all, not even an empty element, so its
            // children are skipped too.
            if((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute sits behind its own check of option == All. The writes follow the
            // alphabetical attribute order that Meta also uses.
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"childAction", childAction);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"cnt", XmlConvert.ToString((ushort)cnt));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"cpuUsageAvg", XmlConvert.ToString((ulong)cpuUsageAvg));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"cpuUsageLast", XmlConvert.ToString((ulong)cpuUsageLast));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"cpuUsageMax", XmlConvert.ToString((ulong)cpuUsageMax));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"cpuUsageMin", XmlConvert.ToString((ulong)cpuUsageMin));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"cpuUsageSpct", XmlConvert.ToString((ushort)cpuUsageSpct));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"cpuUsageThr", cpuUsageThr);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"cpuUsageTr", XmlConvert.ToString((long)cpuUsageTr));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"cpuUsageTrBase", XmlConvert.ToString((ulong)cpuUsageTrBase));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"cpuUsageTtl", XmlConvert.ToString((long)cpuUsageTtl));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"dn", dn);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"memUsageAvg", XmlConvert.ToString((ulong)memUsageAvg));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"memUsageLast", XmlConvert.ToString((ulong)memUsageLast));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"memUsageMax", XmlConvert.ToString((ulong)memUsageMax));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"memUsageMin", XmlConvert.ToString((ulong)memUsageMin));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"memUsageSpct", XmlConvert.ToString((ushort)memUsageSpct));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"memUsageThr", memUsageThr);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"memUsageTr", XmlConvert.ToString((long)memUsageTr));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"memUsageTrBase", XmlConvert.ToString((ulong)memUsageTrBase));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"memUsageTtl", XmlConvert.ToString((long)memUsageTtl));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"modTs", modTs);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"repIntvEnd", repIntvEnd);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the rn written is derived from dn. The regex walks
            // from the start, counting [ and ] through the balancing group d, and (?(d)(?!))
            // rejects any slash met while a bracket is still open. The greedy match therefore
            // removes everything through the last slash outside brackets: for dn a/b/c-[x/y] it
            // removes a/b/ and gives c-[x/y]. A dn with no such slash is written unchanged.
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString(@"status", status);

            // Children are written after all attributes and before the end tag, since XmlWriter
            // accepts attributes only while the start tag is open. The same option is passed down
            // to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on the start of this object's element. It reads attributes into
        /// fields, then, for a non-empty element, builds child objects until the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before moving to the attributes, because XmlReader.IsEmptyElement
            // is meaningful only while the reader sits on the element node.
            bool empty = r.IsEmptyElement;
            // Stores the handle, which may be null, before any parsing. The same handle is later
            // passed to each child's LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try
                {
                    // Numeric attributes go through XmlConvert, which accepts only the XML number
                    // format. Text such as 1,000, or a negative value for an unsigned field,
                    // throws and is caught below.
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
                        case "cpuUsageLast":
                            cpuUsageLast = XmlConvert.ToUInt64(r.Value);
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
                        case "cpuUsageTrBase":
                            cpuUsageTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageTtl":
                            cpuUsageTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "memUsageAvg":
                            memUsageAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageLast":
                            memUsageLast = XmlConvert.ToUInt64(r.Value);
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
                        case "memUsageTrBase":
                            memUsageTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageTtl":
                            memUsageTtl = XmlConvert.ToInt64(r.Value);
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
                            // Uses the same dn-based derivation as WriteXml, but it only sees dn
                            // if the dn attribute came earlier on this element or was set before
                            // this call. If rn is empty and dn is still empty, the empty text is
                            // kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;

                        // Unknown attribute names are kept in xtraProperty under the name with its
                        // first character upper-cased, so nextId would be stored as NextId.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when parsing throws, as with cnt="70000" overflowing ushort, or when
                    // the Add above throws. The indexer form stores the raw text under the
                    // upper-cased name, replacing any earlier entry, while the typed field keeps
                    // its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and calling Read here would step past it into
            // whatever node follows.
            if(empty) return;
            // Read moves from the last attribute into the element's content. The loop relies on
            // each child's LoadFromXml reading through its own end tag, as this method does, so
            // each pass sees one node at this level.
            while(r.Read())
            {
                // The first end tag reached here closes this element, since nested end tags are
                // consumed by the children.
                if(r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes at this level are skipped.
                if(r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class to create. The child is added to the list
                // before its content is loaded, so a child whose load throws is still in the list.
                AciBase conobj = ClassFactory.CreateObject(r.Name);
                child.Add(conobj);
                conobj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the constant CDcompHostStats1mo, the same text passed to Meta, and reads no
        /// field.
        /// </summary>
        public override string MakeRn()
        {
            return "CDcompHostStats1mo";
        }
        /// <summary>
        /// string.Format with an empty argument array has no placeholders to fill, so the result is
        /// always the text None.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None", new object[0]);
        }
        #endregion
    }
}
