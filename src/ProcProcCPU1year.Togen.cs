/*
 * Holds one element's worth of read-only statistics (numeric Avg/Last/Max/Min/Tr/TrBase/Ttl
 * values, Spct counts and threshold strings for several measures) and converts it to and from XML.
 * LoadFromXml fills the private fields from the attributes of one element. Attributes it does not
 * recognise or cannot parse go into xtraProperty. It then creates a child object for each nested
 * element through ClassFactory and loads that child recursively. WriteXml reverses the trip: it
 * writes every field as an attribute when the option is All, then writes the children. The static
 * AciPropertyMeta entries and Meta describe each attribute's name, CLR type, access and allowed
 * text pattern alongside the class.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    ///<Summary>
    ///Represents CPU Utilization over the last 1 year timeframe.
    ///</Summary>
    public class ProcProcCPU1year:ManagedObject{
        /// <summary>
        /// Each private field below mirrors the XML attribute of the same name. They are assigned
        /// only in LoadFromXml and read by the getters and by WriteXml, so the field type must
        /// match the XmlConvert call used on both paths.
        /// </summary>
        private double avgExecAvg;
        private double avgExecLast;
        private double avgExecMax;
        private double avgExecMin;
        /// <summary>
        /// The Spct fields are ushort, parsed with XmlConvert.ToUInt16. Any value above 65535
        /// throws during loading and ends up in xtraProperty instead of here.
        /// </summary>
        private ushort avgExecSpct;
        /// <summary>
        /// The Thr fields are kept as raw strings with no parsing. The matching Meta entries give
        /// them a comma-separated list pattern.
        /// </summary>
        private string avgExecThr;
        private double avgExecTr;
        private double avgExecTrBase;
        private double avgExecTtl;
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The invoked group is integral rather than double. invokedTr and invokedTtl are signed
        /// long, while the other invoked values are ulong. For example, "-1" loads into invokedTr,
        /// but in invokedAvg it makes XmlConvert.ToUInt64 throw, and the text goes to xtraProperty.
        /// </summary>
        private ulong invokedAvg;
        private ulong invokedLast;
        private ulong invokedMax;
        private ulong invokedMin;
        private ushort invokedSpct;
        private string invokedThr;
        private long invokedTr;
        private ulong invokedTrBase;
        private long invokedTtl;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it only accepts 0 to 4294967295.
        /// </summary>
        private uint lastCollOffset;
        private double maxExecAvg;
        private double maxExecLast;
        private double maxExecMax;
        private double maxExecMin;
        private ushort maxExecSpct;
        private string maxExecThr;
        private double maxExecTr;
        private double maxExecTrBase;
        private double maxExecTtl;
        /// <summary>
        /// modTs and the two repIntv fields stay as the raw attribute text. Nothing here converts
        /// them to DateTime.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double totalExecAvg;
        private double totalExecLast;
        private double totalExecMax;
        private double totalExecMin;
        private ushort totalExecSpct;
        private string totalExecThr;
        private double totalExecTr;
        private double totalExecTrBase;
        private double totalExecTtl;
        private double usageAvg;
        private double usageLast;
        private double usageMax;
        private double usageMin;
        private ushort usageSpct;
        private string usageThr;
        private double usageTr;
        private double usageTrBase;
        private double usageTtl;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, so a marked object has the low four bits
        /// set (0x0f = 15).
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Creates a detached object. Every numeric field starts at 0 and every string field at
        /// null until LoadFromXml runs.
        /// </summary>
        public ProcProcCPU1year(){  }

        /// <summary>
        /// Links both ways. The object first records pMo as its parent, then pMo adds it to its own
        /// collection. pMo must not be null, because pMo.AddManagedObject dereferences it.
        /// </summary>
        public ProcProcCPU1year(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets the whole dirty mask at once rather than OR-ing bits in. Any bits already in
        /// dirtyMask0 outside 0x0f are cleared.
        /// </summary>
        public override void MarkDirty(){ dirtyMask0= FLD_MASK0; }
        
         
        ///<summary>
        /// Property accessors
        /// </summary>
        public double AvgExecAvg{get{ return avgExecAvg;}}
         
        public double AvgExecLast{get{ return avgExecLast;}}
         
        public double AvgExecMax{get{ return avgExecMax;}}
         
        public double AvgExecMin{get{ return avgExecMin;}}
         
        public ushort AvgExecSpct{get{ return avgExecSpct;}}
         
        public string AvgExecThr{get{ return avgExecThr;}}
         
        public double AvgExecTr{get{ return avgExecTr;}}
         
        public double AvgExecTrBase{get{ return avgExecTrBase;}}
         
        public double AvgExecTtl{get{ return avgExecTtl;}}
        /// <summary>
        /// This accessor is protected internal rather than public like the rest. Outside code in
        /// other assemblies sees childAction only through the attribute WriteXml emits.
        /// </summary>
        protected internal string ChildAction{get{ return childAction;}}
         
        /// <summary>
        /// Backed by a ushort, so Cnt is never negative and never above 65535.
        /// </summary>
        public ushort Cnt{get{ return cnt;}}
         
        public ulong InvokedAvg{get{ return invokedAvg;}}
         
        public ulong InvokedLast{get{ return invokedLast;}}
         
        public ulong InvokedMax{get{ return invokedMax;}}
         
        public ulong InvokedMin{get{ return invokedMin;}}
         
        public ushort InvokedSpct{get{ return invokedSpct;}}
         
        public string InvokedThr{get{ return invokedThr;}}
         
        /// <summary>
        /// InvokedTr and InvokedTtl return long while the other Invoked accessors return ulong,
        /// following their field types.
        /// </summary>
        public long InvokedTr{get{ return invokedTr;}}
         
        public ulong InvokedTrBase{get{ return invokedTrBase;}}
         
        public long InvokedTtl{get{ return invokedTtl;}}
         
        public uint LastCollOffset{get{ return lastCollOffset;}}
         
        public double MaxExecAvg{get{ return maxExecAvg;}}
         
        public double MaxExecLast{get{ return maxExecLast;}}
         
        public double MaxExecMax{get{ return maxExecMax;}}
         
        public double MaxExecMin{get{ return maxExecMin;}}
         
        public ushort MaxExecSpct{get{ return maxExecSpct;}}
         
        public string MaxExecThr{get{ return maxExecThr;}}
         
        public double MaxExecTr{get{ return maxExecTr;}}
         
        public double MaxExecTrBase{get{ return maxExecTrBase;}}
         
        public double MaxExecTtl{get{ return maxExecTtl;}}
         
        /// <summary>
        /// Returns the unparsed string exactly as loaded, or null if the attribute was never
        /// present.
        /// </summary>
        public string ModTs{get{ return modTs;}}
         
        public string RepIntvEnd{get{ return repIntvEnd;}}
         
        public string RepIntvStart{get{ return repIntvStart;}}
         
        public double TotalExecAvg{get{ return totalExecAvg;}}
         
        public double TotalExecLast{get{ return totalExecLast;}}
         
        public double TotalExecMax{get{ return totalExecMax;}}
         
        public double TotalExecMin{get{ return totalExecMin;}}
         
        public ushort TotalExecSpct{get{ return totalExecSpct;}}
         
        public string TotalExecThr{get{ return totalExecThr;}}
         
        public double TotalExecTr{get{ return totalExecTr;}}
         
        public double TotalExecTrBase{get{ return totalExecTrBase;}}
         
        public double TotalExecTtl{get{ return totalExecTtl;}}
         
        public double UsageAvg{get{ return usageAvg;}}
         
        public double UsageLast{get{ return usageLast;}}
         
        public double UsageMax{get{ return usageMax;}}
         
        public double UsageMin{get{ return usageMin;}}
         
        public ushort UsageSpct{get{ return usageSpct;}}
         
        public string UsageThr{get{ return usageThr;}}
         
        public double UsageTr{get{ return usageTr;}}
         
        public double UsageTrBase{get{ return usageTrBase;}}
         
        public double UsageTtl{get{ return usageTtl;}}
        ///<summary>
        /// Add a contained object.
        /// </summary>
        public void AddChild(ManagedObject mo){  child.Add(mo);}
        
    	///<summary>
    	/// Writes object in xml format.
    	/// </summary>
    	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Uses the element name "procProcCPU1year", the same XML name given to Meta, so output
            // from this overload carries the name Meta declares.
            WriteXml(w,"procProcCPU1year", option); 
    	}

    	///<summary>
    	/// Writes object in xml format.
    	/// </summary>
    	public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option=WriteXmlOption.All) {
    	    // In Dirty mode, a clean object writes nothing at all: no start tag, no children and
    	    // no end tag. Any dirty children under a clean parent are therefore skipped too.
    	    if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            // Attributes must be written before childWriteXml runs. XmlWriter rejects attribute
            // writes once element content has started.
            w.WriteStartElement(localName);
            // Each attribute is guarded by option == All. Under any other option the element is
            // written bare, with only its children inside. Attributes follow alphabetical order,
            // which also places dn ahead of rn.
            if( option == WriteXmlOption.All) { w.WriteAttributeString("avgExecAvg", XmlConvert.ToString(avgExecAvg)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("avgExecLast", XmlConvert.ToString(avgExecLast)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("avgExecMax", XmlConvert.ToString(avgExecMax)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("avgExecMin", XmlConvert.ToString(avgExecMin)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("avgExecSpct", XmlConvert.ToString(avgExecSpct)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("avgExecThr", avgExecThr); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("avgExecTr", XmlConvert.ToString(avgExecTr)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("avgExecTrBase", XmlConvert.ToString(avgExecTrBase)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("avgExecTtl", XmlConvert.ToString(avgExecTtl)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
            // dn and status are not declared in this class; they come from ManagedObject. The dn
            // written here is the source for the rn fallback further down.
            if( option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("invokedAvg", XmlConvert.ToString(invokedAvg)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("invokedLast", XmlConvert.ToString(invokedLast)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("invokedMax", XmlConvert.ToString(invokedMax)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("invokedMin", XmlConvert.ToString(invokedMin)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("invokedSpct", XmlConvert.ToString(invokedSpct)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("invokedThr", invokedThr); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("invokedTr", XmlConvert.ToString(invokedTr)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("invokedTrBase", XmlConvert.ToString(invokedTrBase)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("invokedTtl", XmlConvert.ToString(invokedTtl)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("maxExecAvg", XmlConvert.ToString(maxExecAvg)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("maxExecLast", XmlConvert.ToString(maxExecLast)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("maxExecMax", XmlConvert.ToString(maxExecMax)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("maxExecMin", XmlConvert.ToString(maxExecMin)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("maxExecSpct", XmlConvert.ToString(maxExecSpct)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("maxExecThr", maxExecThr); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("maxExecTr", XmlConvert.ToString(maxExecTr)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("maxExecTrBase", XmlConvert.ToString(maxExecTrBase)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("maxExecTtl", XmlConvert.ToString(maxExecTtl)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart); }
            // An empty rn is derived from dn by removing everything up to and including the last
            // "/". A dn with no "/" is written out unchanged as rn.
            if( option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn); }
            // status is a ReadWrite property in StatusMeta. It is written here like the others,
            // only when the option is All.
            if( option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("totalExecAvg", XmlConvert.ToString(totalExecAvg)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("totalExecLast", XmlConvert.ToString(totalExecLast)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("totalExecMax", XmlConvert.ToString(totalExecMax)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("totalExecMin", XmlConvert.ToString(totalExecMin)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("totalExecSpct", XmlConvert.ToString(totalExecSpct)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("totalExecThr", totalExecThr); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("totalExecTr", XmlConvert.ToString(totalExecTr)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("totalExecTrBase", XmlConvert.ToString(totalExecTrBase)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("totalExecTtl", XmlConvert.ToString(totalExecTtl)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("usageAvg", XmlConvert.ToString(usageAvg)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("usageLast", XmlConvert.ToString(usageLast)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("usageMax", XmlConvert.ToString(usageMax)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("usageMin", XmlConvert.ToString(usageMin)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("usageSpct", XmlConvert.ToString(usageSpct)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("usageThr", usageThr); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("usageTr", XmlConvert.ToString(usageTr)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("usageTrBase", XmlConvert.ToString(usageTrBase)); }
            if( option == WriteXmlOption.All) { w.WriteAttributeString("usageTtl", XmlConvert.ToString(usageTtl)); }
            // Called after all attributes so children nest inside this element. The same option is
            // passed down, so in Dirty mode each child applies its own clean-object check.
            childWriteXml(w,option);
            // Closes the element opened by WriteStartElement. An early return between the two
            // would leave the writer inside an unclosed element.
            w.WriteEndElement();
        }
        /// <summary>
        /// Holds the same two role names that Meta receives as its privilege list. A change to one
        /// should be made in the other.
        /// </summary>
        static public string[] AccessPrivilege = new string[]{@"admin",@"ops"};
        /// <summary>
        /// Each property descriptor pairs the C# property name with its XML attribute name and CLR
        /// type. Every descriptor here carries the same range string "0-4294967295". Apart from
        /// StatusMeta, all are marked ReadOnly. The two null slots after the access type are filled
        /// only on DnMeta and RnMeta, and the pattern slot only on the string properties.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecLastMeta = new AciPropertyMeta("AvgExecLast", "avgExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// The declared type is ushort, matching the avgExecSpct field and its XmlConvert.ToUInt16
        /// parse.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 names each followed by a comma, then at most one final name,
        /// so a list can hold up to 58 names. For example, "avgCrit,maxWarn" matches as one
        /// comma-terminated name plus one final name.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecTrBaseMeta = new AciPropertyMeta("AvgExecTrBase", "avgExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecTtlMeta = new AciPropertyMeta("AvgExecTtl", "avgExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// The type is ushort, matching the cnt field. The descriptor type and the field type
        /// should be changed together.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only descriptors given 0u and 256u in the slots the other
        /// entries leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedLastMeta = new AciPropertyMeta("InvokedLast", "invokedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// This repeats the threshold list pattern from AvgExecThrMeta. There are five copies in
        /// all (avgExec, invoked, maxExec, totalExec and usage), and each must be edited if the
        /// allowed names change.
        /// </summary>
        public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// The type is long, not ulong, matching the signed invokedTr field. InvokedTtlMeta below
        /// does the same.
        /// </summary>
        public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedTrBaseMeta = new AciPropertyMeta("InvokedTrBase", "invokedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedTtlMeta = new AciPropertyMeta("InvokedTtl", "invokedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// The type is uint, matching lastCollOffset and its XmlConvert.ToUInt32 parse.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecLastMeta = new AciPropertyMeta("MaxExecLast", "maxExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// This is the same threshold list pattern as the other Thr descriptors.
        /// </summary>
        public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecTrBaseMeta = new AciPropertyMeta("MaxExecTrBase", "maxExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecTtlMeta = new AciPropertyMeta("MaxExecTtl", "maxExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, a two-digit month 01 to 12, a day, 'T', hours 00 to
        /// 23, minutes and seconds. It allows an optional three-digit fraction and an optional
        /// offset that starts with "+". ModTsMeta is the only descriptor with a non-empty extra
        /// value list: "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue","never"},new[] {"0-4294967295"});
        /// <summary>
        /// This uses the same timestamp pattern as ModTsMeta but with an empty extra value list.
        /// RepIntvStartMeta below matches it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// This is the descriptor for the rn that WriteXml and LoadFromXml derive from dn when the
        /// rn value is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// StatusMeta is the only ReadWrite descriptor in this class. Its pattern accepts up to two
        /// comma-terminated words from created, modified and deleted, then an optional final one,
        /// for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecLastMeta = new AciPropertyMeta("TotalExecLast", "totalExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// This is the same threshold list pattern as the other Thr descriptors.
        /// </summary>
        public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecTrBaseMeta = new AciPropertyMeta("TotalExecTrBase", "totalExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecTtlMeta = new AciPropertyMeta("TotalExecTtl", "totalExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        /// <summary>
        /// This is the fifth copy of the threshold list pattern. Keep it identical to the other
        /// four.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new[] {"0-4294967295"});

        /// <summary>
        /// Static initializers run in textual order, so Meta must stay below every descriptor it
        /// lists, or it would capture null entries. The descriptor array follows the same
        /// alphabetical order as WriteXml's attributes. Adding a property means adding a field, a
        /// getter, a WriteXml line, a LoadFromXml case, a descriptor and an entry here. The element
        /// name matches the one WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPU1year", "procProcCPU1year", "CDprocProcCPU1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new[]{"admin","ops"}, new[]{AvgExecAvgMeta, AvgExecLastMeta, AvgExecMaxMeta, AvgExecMinMeta, AvgExecSpctMeta, AvgExecThrMeta, AvgExecTrMeta, AvgExecTrBaseMeta, AvgExecTtlMeta, CntMeta, DnMeta, InvokedAvgMeta, InvokedLastMeta, InvokedMaxMeta, InvokedMinMeta, InvokedSpctMeta, InvokedThrMeta, InvokedTrMeta, InvokedTrBaseMeta, InvokedTtlMeta, LastCollOffsetMeta, MaxExecAvgMeta, MaxExecLastMeta, MaxExecMaxMeta, MaxExecMinMeta, MaxExecSpctMeta, MaxExecThrMeta, MaxExecTrMeta, MaxExecTrBaseMeta, MaxExecTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalExecAvgMeta, TotalExecLastMeta, TotalExecMaxMeta, TotalExecMinMeta, TotalExecSpctMeta, TotalExecThrMeta, TotalExecTrMeta, TotalExecTrBaseMeta, TotalExecTtlMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta});
	///<summary>
    /// Loads object from xml reader.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving onto the attributes. Once the reader sits on an attribute
            // node, IsEmptyElement reports false, so checking it later would treat
            // <procProcCPU1year/> as if it had content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing. The same Acihandle is later passed to every
            // child's LoadFromXml.
            SetHandle(Acihandle);
            // Fields whose attribute is missing keep their current values. A fresh object
            // therefore keeps 0 or null, and an object that is reloaded keeps whatever earlier
            // loads set.
            while (r.MoveToNextAttribute()) {
                // The try wraps each attribute on its own. A bad value affects only that
                // attribute, and the loop continues with the next one.
                try {
                    // Matching is exact and case-sensitive. An attribute spelled "AvgExecAvg"
                    // falls through to the default branch and is not stored in the field.
                    switch (r.Name) {
        	            case "avgExecAvg":
        	                avgExecAvg = XmlConvert.ToDouble(r.Value); break;
        	            case "avgExecLast":
        	                avgExecLast = XmlConvert.ToDouble(r.Value); break;
        	            case "avgExecMax":
        	                avgExecMax = XmlConvert.ToDouble(r.Value); break;
        	            case "avgExecMin":
        	                avgExecMin = XmlConvert.ToDouble(r.Value); break;
        	            case "avgExecSpct":
        	                // "70000" exceeds ushort's 65535, so XmlConvert.ToUInt16 throws
        	                // OverflowException. avgExecSpct then keeps its old value, and the
        	                // text is stored through the catch below.
        	                avgExecSpct = XmlConvert.ToUInt16(r.Value); break;
        	            case "avgExecThr":
        	                avgExecThr = r.Value; break;
        	            case "avgExecTr":
        	                avgExecTr = XmlConvert.ToDouble(r.Value); break;
        	            case "avgExecTrBase":
        	                avgExecTrBase = XmlConvert.ToDouble(r.Value); break;
        	            case "avgExecTtl":
        	                avgExecTtl = XmlConvert.ToDouble(r.Value); break;
        	            case "childAction":
        	                childAction = r.Value; break;
        	            case "cnt":
        	                cnt = XmlConvert.ToUInt16(r.Value); break;
        	            case "dn":
        	                // dn must be read before rn for the rn fallback to work. WriteXml
        	                // emits dn first, so XML written by this class reloads correctly.
        	                dn = r.Value; break;
        	            case "invokedAvg":
        	                // A negative value such as "-5" throws OverflowException from ToUInt64
        	                // and is stored in xtraProperty instead of invokedAvg.
        	                invokedAvg = XmlConvert.ToUInt64(r.Value); break;
        	            case "invokedLast":
        	                invokedLast = XmlConvert.ToUInt64(r.Value); break;
        	            case "invokedMax":
        	                invokedMax = XmlConvert.ToUInt64(r.Value); break;
        	            case "invokedMin":
        	                invokedMin = XmlConvert.ToUInt64(r.Value); break;
        	            case "invokedSpct":
        	                invokedSpct = XmlConvert.ToUInt16(r.Value); break;
        	            case "invokedThr":
        	                invokedThr = r.Value; break;
        	            case "invokedTr":
        	                // This is a signed parse, unlike the neighbouring invoked fields, so
        	                // "-5" loads here without error.
        	                invokedTr = XmlConvert.ToInt64(r.Value); break;
        	            case "invokedTrBase":
        	                invokedTrBase = XmlConvert.ToUInt64(r.Value); break;
        	            case "invokedTtl":
        	                invokedTtl = XmlConvert.ToInt64(r.Value); break;
        	            case "lastCollOffset":
        	                lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
        	            case "maxExecAvg":
        	                maxExecAvg = XmlConvert.ToDouble(r.Value); break;
        	            case "maxExecLast":
        	                maxExecLast = XmlConvert.ToDouble(r.Value); break;
        	            case "maxExecMax":
        	                maxExecMax = XmlConvert.ToDouble(r.Value); break;
        	            case "maxExecMin":
        	                maxExecMin = XmlConvert.ToDouble(r.Value); break;
        	            case "maxExecSpct":
        	                maxExecSpct = XmlConvert.ToUInt16(r.Value); break;
        	            case "maxExecThr":
        	                maxExecThr = r.Value; break;
        	            case "maxExecTr":
        	                maxExecTr = XmlConvert.ToDouble(r.Value); break;
        	            case "maxExecTrBase":
        	                maxExecTrBase = XmlConvert.ToDouble(r.Value); break;
        	            case "maxExecTtl":
        	                maxExecTtl = XmlConvert.ToDouble(r.Value); break;
        	            case "modTs":
        	                modTs = r.Value; break;
        	            case "repIntvEnd":
        	                repIntvEnd = r.Value; break;
        	            case "repIntvStart":
        	                repIntvStart = r.Value; break;
        	            case "rn":
        	                // The fallback only applies when the rn attribute is empty and dn is
        	                // already set. If rn arrives before dn in the XML, dn still holds its
        	                // earlier value, so rn may stay empty or be derived from an outdated
        	                // dn.
        	                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; break;
        	            case "status":
        	                // status is declared outside this class. It is stored as raw text with
        	                // no check against StatusMeta's pattern.
        	                status = r.Value; break;
        	            case "totalExecAvg":
        	                totalExecAvg = XmlConvert.ToDouble(r.Value); break;
        	            case "totalExecLast":
        	                totalExecLast = XmlConvert.ToDouble(r.Value); break;
        	            case "totalExecMax":
        	                totalExecMax = XmlConvert.ToDouble(r.Value); break;
        	            case "totalExecMin":
        	                totalExecMin = XmlConvert.ToDouble(r.Value); break;
        	            case "totalExecSpct":
        	                totalExecSpct = XmlConvert.ToUInt16(r.Value); break;
        	            case "totalExecThr":
        	                totalExecThr = r.Value; break;
        	            case "totalExecTr":
        	                totalExecTr = XmlConvert.ToDouble(r.Value); break;
        	            case "totalExecTrBase":
        	                totalExecTrBase = XmlConvert.ToDouble(r.Value); break;
        	            case "totalExecTtl":
        	                totalExecTtl = XmlConvert.ToDouble(r.Value); break;
        	            case "usageAvg":
        	                usageAvg = XmlConvert.ToDouble(r.Value); break;
        	            case "usageLast":
        	                usageLast = XmlConvert.ToDouble(r.Value); break;
        	            case "usageMax":
        	                usageMax = XmlConvert.ToDouble(r.Value); break;
        	            case "usageMin":
        	                usageMin = XmlConvert.ToDouble(r.Value); break;
        	            case "usageSpct":
        	                usageSpct = XmlConvert.ToUInt16(r.Value); break;
        	            case "usageThr":
        	                usageThr = r.Value; break;
        	            case "usageTr":
        	                usageTr = XmlConvert.ToDouble(r.Value); break;
        	            case "usageTrBase":
        	                usageTrBase = XmlConvert.ToDouble(r.Value); break;
        	            case "usageTtl":
        	                usageTtl = XmlConvert.ToDouble(r.Value); break;
                        default:
                            // Unrecognised attributes are kept rather than dropped. They are
                            // stored in xtraProperty under the key that Utils.FirstCharUpper
                            // returns for the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The bare catch receives any exception raised for this attribute. That
                    // includes FormatException and OverflowException from XmlConvert, and anything
                    // thrown by xtraProperty.Add in the default branch. The raw text is then
                    // stored by indexer assignment under the same key form, and the typed field
                    // keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag. Reading on would consume the
            // parent's following nodes as if they belonged to this object.
            if (isEmpty) return;
            // Reading resumes after the attributes. Each nested element becomes a child, and the
            // loop ends at this element's own closing tag.
            while (r.Read()) {
                // Each child's recursive LoadFromXml consumes its own closing tag before
                // returning. The first EndElement this loop sees is therefore this element's own,
                // never a child's.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's type is chosen by ClassFactory from the element name alone. The
                // attributes play no part in that choice.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is appended before its contents are loaded. If the child's LoadFromXml
                // throws, the partly loaded child stays in the collection.
                this.child.Add(child);
                // The reader is positioned on the child's start element, so the child captures its
                // own IsEmptyElement flag and reads its own attributes. The same handle passes
                // down the whole tree.
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns the text "None". The format string has no placeholders, so string.Format
        /// returns it unchanged, and the result never depends on dn, rn or the parent.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
