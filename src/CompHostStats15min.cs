/*
 * Keeps a set of paired CPU and memory usage figures, plus timestamps and naming fields, and
 * copies them to and from one XML element. LoadFromXml is the only code path that fills the
 * private fields: it reads attributes into them and then builds nested child objects through
 * ClassFactory. WriteXml writes those same fields back as attributes in a fixed order, followed by
 * the children. The static AciPropertyMeta and AciMoMeta fields describe each property's wire
 * name, CLR type and text pattern, but the reading and writing code in this class never consults
 * them. Every public property is get-only, so a loaded object is not edited field by field here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Object for one XML element named compHostStats15min. The dn, rn, status, dirtyMask0, child
    /// and xtraProperty members it uses are inherited from ManagedObject.
    /// </summary>
    public class CompHostStats15min : ManagedObject 
    {
        /// <summary>
        /// Read and written as the childAction attribute, but it has no entry in the Meta property
        /// list and its getter is protected internal rather than public.
        /// </summary>
        private string childAction; 
        private ushort cnt; 
        private ulong cpuUsageAvg; 
        private ulong cpuUsageLast; 
        private ulong cpuUsageMax; 
        private ulong cpuUsageMin; 
        private ushort cpuUsageSpct; 
        /// <summary>
        /// Holds raw attribute text. The matching meta describes it as a comma-separated list of
        /// threshold tokens, but LoadFromXml stores whatever text arrives without checking it.
        /// </summary>
        private string cpuUsageThr; 
        /// <summary>
        /// The trend fields are signed (long) while the average, last, max, min and TrBase fields
        /// are unsigned, so only the trend and Ttl fields can hold negative values parsed from XML.
        /// </summary>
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
        /// Holds the same single privilege as the privileges array passed to Meta below.
        /// </summary>
        public  static string[] AccessPrivilege = {"admin"}; 

        /// <summary>
        /// Four low bits set. MarkDirty assigns this whole value at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        //Constructor
        public CompHostStats15min()
        { 
        }
        //Constructor for child class
        public CompHostStats15min(ManagedObject pMo)
        {
            // The parent is recorded on this object first, and then the parent registers this
            // object, so both directions of the link exist once construction finishes.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so any other bits already set in dirtyMask0
        /// are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Returns null until LoadFromXml has seen a childAction attribute. The same holds for
        /// every string getter below.
        /// </summary>
        protected internal String ChildAction { get { return this.childAction; }  }
        
        /// <summary>
        /// All numeric getters return zero for any attribute that was absent or could not be
        /// parsed, because the field is left unassigned in those cases.
        /// </summary>
        public ushort Cnt { get { return this.cnt; }  }
        
        public ulong CpuUsageAvg { get { return this.cpuUsageAvg; }  }
        
        public ulong CpuUsageLast { get { return this.cpuUsageLast; }  }
        
        public ulong CpuUsageMax { get { return this.cpuUsageMax; }  }
        
        public ulong CpuUsageMin { get { return this.cpuUsageMin; }  }
        
        public ushort CpuUsageSpct { get { return this.cpuUsageSpct; }  }
        
        /// <summary>
        /// This is the raw comma-separated text, not a parsed list. The meta pattern allows up to
        /// 58 tokens.
        /// </summary>
        public string CpuUsageThr { get { return this.cpuUsageThr; }  }
        
        public long CpuUsageTr { get { return this.cpuUsageTr; }  }
        
        public ulong CpuUsageTrBase { get { return this.cpuUsageTrBase; }  }
        
        public long CpuUsageTtl { get { return this.cpuUsageTtl; }  }
        
        public uint LastCollOffset { get { return this.lastCollOffset; }  }
        
        public ulong MemUsageAvg { get { return this.memUsageAvg; }  }
        
        public ulong MemUsageLast { get { return this.memUsageLast; }  }
        
        public ulong MemUsageMax { get { return this.memUsageMax; }  }
        
        public ulong MemUsageMin { get { return this.memUsageMin; }  }
        
        public ushort MemUsageSpct { get { return this.memUsageSpct; }  }
        
        public string MemUsageThr { get { return this.memUsageThr; }  }
        
        public long MemUsageTr { get { return this.memUsageTr; }  }
        
        public ulong MemUsageTrBase { get { return this.memUsageTrBase; }  }
        
        public long MemUsageTtl { get { return this.memUsageTtl; }  }
        
        /// <summary>
        /// These three timestamps stay as strings exactly as received. Nothing here parses them
        /// into DateTime.
        /// </summary>
        public string ModTs { get { return this.modTs; }  }
        
        public string RepIntvEnd { get { return this.repIntvEnd; }  }
        
        public string RepIntvStart { get { return this.repIntvStart; }  } 

        /// <summary>
        /// Only appends to the inherited child list. Unlike the child constructor, it does not call
        /// SetParentManagedObject on the added object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Each meta records the CLR name, the XML attribute name, the CLR type and the access
        /// type. Every property except Status is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageLastMeta = new AciPropertyMeta("CpuUsageLast", "cpuUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to 57 tokens each followed by a comma, then one optional final
        /// token, all drawn from the same fixed vocabulary. It is not anchored with ^ or $.
        /// </summary>
        public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageTrBaseMeta = new AciPropertyMeta("CpuUsageTrBase", "cpuUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageTtlMeta = new AciPropertyMeta("CpuUsageTtl", "cpuUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only metas here that pass 0 and 256 in the two numeric slots. All the
        /// other metas pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageLastMeta = new AciPropertyMeta("MemUsageLast", "memUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageTrBaseMeta = new AciPropertyMeta("MemUsageTrBase", "memUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageTtlMeta = new AciPropertyMeta("MemUsageTtl", "memUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern matches yyyy-MM-ddTHH:mm:ss, optionally followed by three fractional digits
        /// and then an optional +hh:mm offset; for example 2020-01-31T23:59:59.123+05:30. ModTs
        /// alone also lists the names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The element name and the value MakeRn returns both appear here. The property list holds
        /// 27 metas and leaves out childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStats15min", "compHostStats15min", "CDcompHostStats15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, CpuUsageAvgMeta, CpuUsageLastMeta, CpuUsageMaxMeta, CpuUsageMinMeta, CpuUsageSpctMeta, CpuUsageThrMeta, CpuUsageTrMeta, CpuUsageTrBaseMeta, CpuUsageTtlMeta, DnMeta, LastCollOffsetMeta, MemUsageAvgMeta, MemUsageLastMeta, MemUsageMaxMeta, MemUsageMinMeta, MemUsageSpctMeta, MemUsageThrMeta, MemUsageTrMeta, MemUsageTrBaseMeta, MemUsageTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); 
        	


        /// <summary>
        /// Delegates with the element name fixed as compHostStats15min, so callers only need the
        /// other overload to use a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "compHostStats15min", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that IsDirty reports as clean writes nothing at
            // all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

                w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Under any other option the element is
            // written with no attributes and holds only its children.
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert.ToString formats numbers without culture settings, so the output matches
            // what XmlConvert.ToUInt16 and the other parsers in LoadFromXml accept.
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("cpuUsageAvg", System.Xml.XmlConvert.ToString(this.cpuUsageAvg));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("cpuUsageLast", System.Xml.XmlConvert.ToString(this.cpuUsageLast));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("cpuUsageMax", System.Xml.XmlConvert.ToString(this.cpuUsageMax));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("cpuUsageMin", System.Xml.XmlConvert.ToString(this.cpuUsageMin));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("cpuUsageSpct", System.Xml.XmlConvert.ToString(this.cpuUsageSpct));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("cpuUsageThr", this.cpuUsageThr);
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("cpuUsageTr", System.Xml.XmlConvert.ToString(this.cpuUsageTr));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("cpuUsageTrBase", System.Xml.XmlConvert.ToString(this.cpuUsageTrBase));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("cpuUsageTtl", System.Xml.XmlConvert.ToString(this.cpuUsageTtl));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("memUsageAvg", System.Xml.XmlConvert.ToString(this.memUsageAvg));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("memUsageLast", System.Xml.XmlConvert.ToString(this.memUsageLast));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("memUsageMax", System.Xml.XmlConvert.ToString(this.memUsageMax));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("memUsageMin", System.Xml.XmlConvert.ToString(this.memUsageMin));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("memUsageSpct", System.Xml.XmlConvert.ToString(this.memUsageSpct));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("memUsageThr", this.memUsageThr);
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("memUsageTr", System.Xml.XmlConvert.ToString(this.memUsageTr));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("memUsageTrBase", System.Xml.XmlConvert.ToString(this.memUsageTrBase));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("memUsageTtl", System.Xml.XmlConvert.ToString(this.memUsageTtl));
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty and dn is not, the regex deletes the longest prefix of dn that ends
            // in a slash outside any square brackets. A balancing group counts [ and ], and the
            // (?(d)(?!)) check rejects any slash inside brackets. For example, a/b[x/y]/c gives c,
            // and a/b[x/y] gives b[x/y].
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") :this.rn);
            if (option == WriteXmlOption.All)    				w.WriteAttributeString("status", this.status);

            // Children are written before WriteEndElement, so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. On return the reader
        /// sits on this element's end tag, or on the element itself if it was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before moving through the attributes, because once the reader is
            // positioned on an attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any early return, so even an empty element keeps it. The
            // same handle is passed on to every child below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try {
                 	// Each case converts the value before assigning it. If the conversion throws,
                 	// the field keeps its previous value and the catch stores the text instead.
                 	// For example, cnt="70000" overflows UInt16, so the text lands in xtraProperty
                 	// under key Cnt and cnt stays unchanged.
                 	switch (r.Name)
                	{
                        case "childAction":  
                            this.childAction = r.Value;
                            break;
                        case "cnt":  
                            // A ushort field, so any value above 65535 or below 0 throws here and
                            // is routed into xtraProperty.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "cpuUsageAvg":  
                            this.cpuUsageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageLast":  
                            this.cpuUsageLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageMax":  
                            this.cpuUsageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageMin":  
                            this.cpuUsageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageSpct":  
                            this.cpuUsageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "cpuUsageThr":  
                            this.cpuUsageThr = r.Value;
                            break;
                        case "cpuUsageTr":  
                            // Parsed as signed 64-bit, so negative text such as -5 is accepted for
                            // the trend and Ttl attributes but would throw for the unsigned
                            // fields.
                            this.cpuUsageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "cpuUsageTrBase":  
                            this.cpuUsageTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageTtl":  
                            this.cpuUsageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":  
                            // LoadFromXml needs the dn value it stores here when it derives rn.
                            // This works only if the dn attribute comes before rn in the element.
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":  
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "memUsageAvg":  
                            this.memUsageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageLast":  
                            this.memUsageLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageMax":  
                            this.memUsageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageMin":  
                            this.memUsageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageSpct":  
                            this.memUsageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "memUsageThr":  
                            this.memUsageThr = r.Value;
                            break;
                        case "memUsageTr":  
                            this.memUsageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "memUsageTrBase":  
                            this.memUsageTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageTtl":  
                            this.memUsageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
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
                            // Mirrors the derivation in WriteXml, but uses the dn seen so far. If
                            // rn is empty and dn has not been read yet, rn is stored as the empty
                            // text.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") :r.Value;
                            break;
                        case "status":  
                            this.status = r.Value;
                            break;
                		default:
                    		// Unknown attributes are stored under their name with the first
                    		// character in upper case. Anything Add throws is handled by the
                    		// catch, which assigns through the indexer instead.
                    		this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                   			break;
                	}
                } catch {
                    // Got something which might be xtraPropery.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's next node.
            if (isEmpty) return;

            // If Read returns false at end of input, the loop ends without ever seeing an end tag.
            while (r.Read())
            {
                // Each nested LoadFromXml consumes its own end tag. The first EndElement seen at
                // this level is therefore this element's own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child's type is chosen only by the element name. It is added to the list
                // before loading, so it stays in the list even if its LoadFromXml throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);   
            }
        }
        //To be used for intermediate class where RN is compisition of Rns
        public override string MakeRn()
        {
            // Returns the same fixed text given to Meta as its third argument, for every instance,
            // whatever its dn.
            return "CDcompHostStats15min";
        }
        public string MakePDn()
        {
            // String.Format with no placeholders and no arguments returns the literal unchanged,
            // so this always yields None.
            return String.Format("None");
        } 
	}
}
