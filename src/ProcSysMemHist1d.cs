using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    // Class represents Managed Object in the Network or Device based on data model.
    // <document name="KnowledgeBase">
    //     <component name="Model">
    //         <section name="ManagedObject">
    //             \The procSysMemHist1d class. \
    //         </section>
    //     </component>
    // </document>
    public class ProcSysMemHist1d : ManagedObject {
        private string childAction;
        private ushort cnt;
        private ulong freeAvg;
        private ulong freeMax;
        private ulong freeMin;
        private ushort freeSpct;
        private string freeThr;
        private long freeTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalMax;
        private ulong totalMin;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        private ulong usedAvg;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private string usedThr;
        private long usedTr;
        private const uint FLD_MASK0 = 15u;

        public ProcSysMemHist1d() {}
        //Constructor with the parent set
        public ProcSysMemHist1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public static string[] AccessPrivilege = new string[] {"admin","ops"};
        public override void MarkDirty() { 
            dirtyMask0 = FLD_MASK0;
        }
        /*		Inaccessible Property	*/
        protected internal string ChildAction { get { return this.childAction; } }
        /*		No. of Histogram Samples in previous Interval	*/
        public ushort Cnt { get { return this.cnt; } }
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Mean value of Free bytes found in previous Interval	*/
        public ulong FreeAvg { get { return this.freeAvg; } }
        public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta("FreeAvg", "freeAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Max value of Free bytes found in previous Interval	*/
        public ulong FreeMax { get { return this.freeMax; } }
        public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta("FreeMax", "freeMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Min value of Free bytes found in previous Interval	*/
        public ulong FreeMin { get { return this.freeMin; } }
        public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta("FreeMin", "freeMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Free bytes  rounded to MB	*/
        public ushort FreeSpct { get { return this.freeSpct; } }
        public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta("FreeSpct", "freeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Threshold for Free bytes	*/
        public string FreeThr { get { return this.freeThr; } }
        public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta("FreeThr", "freeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /*		Trend on Free bytes 	*/
        public long FreeTr { get { return this.freeTr; } }
        public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta("FreeTr", "freeTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Index of the Interval	*/
        public ushort Index { get { return this.index; } }
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Collection Last Write timestamp	*/
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		The timestamp of when the MO was created	*/
        public string ModTs { get { return this.modTs; } }
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        /*		End of the interval	*/
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /*		Start of the interval	*/
        public string RepIntvStart { get { return this.repIntvStart; } }
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /*		Mean value of Total bytes found in previous Interval	*/
        public ulong TotalAvg { get { return this.totalAvg; } }
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Max value of Total bytes found in previous Interval	*/
        public ulong TotalMax { get { return this.totalMax; } }
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Min value of Total bytes found in previous Interval	*/
        public ulong TotalMin { get { return this.totalMin; } }
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Total bytes  rounded to MB	*/
        public ushort TotalSpct { get { return this.totalSpct; } }
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Threshold for Total bytes	*/
        public string TotalThr { get { return this.totalThr; } }
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /*		Trend on Total bytes 	*/
        public long TotalTr { get { return this.totalTr; } }
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Mean value of Used bytes found in previous Interval	*/
        public ulong UsedAvg { get { return this.usedAvg; } }
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Max value of Used bytes found in previous Interval	*/
        public ulong UsedMax { get { return this.usedMax; } }
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Min value of Used bytes found in previous Interval	*/
        public ulong UsedMin { get { return this.usedMin; } }
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Used bytes  rounded to MB	*/
        public ushort UsedSpct { get { return this.usedSpct; } }
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /*		Threshold for Used bytes	*/
        public string UsedThr { get { return this.usedThr; } }
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /*		Trend on Used bytes 	*/
        public long UsedTr { get { return this.usedTr; } }
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysMemHist1d", "procSysMemHist1d", "HDprocSysMem1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {    }, new string[] {"admin","ops"}, new AciPropertyMeta[] {CntMeta,DnMeta,FreeAvgMeta,FreeMaxMeta,FreeMinMeta,FreeSpctMeta,FreeThrMeta,FreeTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,TotalAvgMeta,TotalMaxMeta,TotalMinMeta,TotalSpctMeta,TotalThrMeta,TotalTrMeta,UsedAvgMeta,UsedMaxMeta,UsedMinMeta,UsedSpctMeta,UsedThrMeta,UsedTrMeta});



        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo);	}

        public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w,"procSysMemHist1d",option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if(option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if(option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("freeAvg", XmlConvert.ToString(this.freeAvg));
            if(option == WriteXmlOption.All) w.WriteAttributeString("freeMax", XmlConvert.ToString(this.freeMax));
            if(option == WriteXmlOption.All) w.WriteAttributeString("freeMin", XmlConvert.ToString(this.freeMin));
            if(option == WriteXmlOption.All) w.WriteAttributeString("freeSpct", XmlConvert.ToString(this.freeSpct));
            if(option == WriteXmlOption.All) w.WriteAttributeString("freeThr", this.freeThr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("freeTr", XmlConvert.ToString(this.freeTr));
            if(option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if(option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            if(option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if(option == WriteXmlOption.All) w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
            if(option == WriteXmlOption.All) w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
            if(option == WriteXmlOption.All) w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
            if(option == WriteXmlOption.All) w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
            if(option == WriteXmlOption.All) w.WriteAttributeString("totalThr", this.totalThr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
            if(option == WriteXmlOption.All) w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg));
            if(option == WriteXmlOption.All) w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax));
            if(option == WriteXmlOption.All) w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin));
            if(option == WriteXmlOption.All) w.WriteAttributeString("usedSpct", XmlConvert.ToString(this.usedSpct));
            if(option == WriteXmlOption.All) w.WriteAttributeString("usedThr", this.usedThr);
            if(option == WriteXmlOption.All) w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr));
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "freeAvg":
                            this.freeAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "freeMax":
                            this.freeMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "freeMin":
                            this.freeMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "freeSpct":
                            this.freeSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "freeThr":
                            this.freeThr = r.Value;
                            break;
                        case "freeTr":
                            this.freeTr = XmlConvert.ToInt64(r.Value);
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
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "totalAvg":
                            this.totalAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMax":
                            this.totalMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMin":
                            this.totalMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalSpct":
                            this.totalSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalThr":
                            this.totalThr = r.Value;
                            break;
                        case "totalTr":
                            this.totalTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "usedAvg":
                            this.usedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMax":
                            this.usedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMin":
                            this.usedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedSpct":
                            this.usedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            this.usedThr = r.Value;
                            break;
                        case "usedTr":
                            this.usedTr = XmlConvert.ToInt64(r.Value);
                            break;
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (empty) return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            return string.Format("HDprocSysMem1d-{0}", this.index.ToString());
        }
        public string MakePDn() {
            return string.Format("sys/procsys");
        }
    }
}
