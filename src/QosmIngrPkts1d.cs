namespace Calranex.Aci
{
    using System;
#if (CORECLR100 || CORECLR101)
	using System.ComponentModel.DataAnnotations;
#else
    using System.ComponentModel.DataAnnotations;
#endif
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Xml;

    public class QosmIngrPkts1d: ManagedObject
    {
        private ulong admitAvg;
        private ulong admitBase;
        private ulong admitCum;
        private ulong admitLast;
        private ulong admitMax;
        private ulong admitMin;
        private ulong admitPer;
        private double admitRate;
        private ushort admitSpct;
        private string admitThr;
        private long admitTr;
        private ulong admitTrBase;
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private const uint FLD_MASK0 = 0x0Fu;

        public QosmIngrPkts1d()
        {}

        public QosmIngrPkts1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public ulong AdmitAvg
        { 
            
            get {
                    return admitAvg;
                }
                    
        }
        public ulong AdmitBase
        { 
            
            get {
                    return admitBase;
                }
                    
        }
        public ulong AdmitCum
        { 
            
            get {
                    return admitCum;
                }
                    
        }
        public ulong AdmitLast
        { 
            
            get {
                    return admitLast;
                }
                    
        }
        public ulong AdmitMax
        { 
            
            get {
                    return admitMax;
                }
                    
        }
        public ulong AdmitMin
        { 
            
            get {
                    return admitMin;
                }
                    
        }
        public ulong AdmitPer
        { 
            
            get {
                    return admitPer;
                }
                    
        }
        public double AdmitRate
        { 
            
            get {
                    return admitRate;
                }
                    
        }
        public ushort AdmitSpct
        { 
            
            get {
                    return admitSpct;
                }
                    
        }
        public string AdmitThr
        { 
            
            get {
                    return admitThr;
                }
                    
        }
        public long AdmitTr
        { 
            
            get {
                    return admitTr;
                }
                    
        }
        public ulong AdmitTrBase
        { 
            
            get {
                    return admitTrBase;
                }
                    
        }
        protected internal string ChildAction
        { 
            
            get {
                    return childAction;
                }
                    
        }
        public ushort Cnt
        { 
            
            get {
                    return cnt;
                }
                    
        }
        public ulong DropAvg
        { 
            
            get {
                    return dropAvg;
                }
                    
        }
        public ulong DropBase
        { 
            
            get {
                    return dropBase;
                }
                    
        }
        public ulong DropCum
        { 
            
            get {
                    return dropCum;
                }
                    
        }
        public ulong DropLast
        { 
            
            get {
                    return dropLast;
                }
                    
        }
        public ulong DropMax
        { 
            
            get {
                    return dropMax;
                }
                    
        }
        public ulong DropMin
        { 
            
            get {
                    return dropMin;
                }
                    
        }
        public ulong DropPer
        { 
            
            get {
                    return dropPer;
                }
                    
        }
        public double DropRate
        { 
            
            get {
                    return dropRate;
                }
                    
        }
        public ushort DropSpct
        { 
            
            get {
                    return dropSpct;
                }
                    
        }
        public string DropThr
        { 
            
            get {
                    return dropThr;
                }
                    
        }
        public long DropTr
        { 
            
            get {
                    return dropTr;
                }
                    
        }
        public ulong DropTrBase
        { 
            
            get {
                    return dropTrBase;
                }
                    
        }
        public uint LastCollOffset
        { 
            
            get {
                    return lastCollOffset;
                }
                    
        }
        public string ModTs
        { 
            
            get {
                    return modTs;
                }
                    
        }
        public string RepIntvEnd
        { 
            
            get {
                    return repIntvEnd;
                }
                    
        }
        public string RepIntvStart
        { 
            
            get {
                    return repIntvStart;
                }
                    
        }
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);

        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "qosmIngrPkts1d", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitAvg", System.Xml.XmlConvert.ToString(admitAvg));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitBase", System.Xml.XmlConvert.ToString(admitBase));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitCum", System.Xml.XmlConvert.ToString(admitCum));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitLast", System.Xml.XmlConvert.ToString(admitLast));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitMax", System.Xml.XmlConvert.ToString(admitMax));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitMin", System.Xml.XmlConvert.ToString(admitMin));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitPer", System.Xml.XmlConvert.ToString(admitPer));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitRate", System.Xml.XmlConvert.ToString(admitRate));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitSpct", System.Xml.XmlConvert.ToString(admitSpct));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitThr", admitThr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTr", System.Xml.XmlConvert.ToString(admitTr));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTrBase", System.Xml.XmlConvert.ToString(admitTrBase));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(dropBase));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(dropLast));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", dropThr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(dropTrBase));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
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
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) {
                        case "admitAvg":
                            admitAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitBase":
                            admitBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitCum":
                            admitCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitLast":
                            admitLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitMax":
                            admitMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitMin":
                            admitMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitPer":
                            admitPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitRate":
                            admitRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "admitSpct":
                            admitSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "admitThr":
                            admitThr = r.Value;
                            break;
                        case "admitTr":
                            admitTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "admitTrBase":
                            admitTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
            			    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            			    break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
              return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = { "access-qos", "admin"  };
        public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AdmitBaseMeta = new AciPropertyMeta("AdmitBase", "admitBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AdmitLastMeta = new AciPropertyMeta("AdmitLast", "admitLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AdmitTrBaseMeta = new AciPropertyMeta("AdmitTrBase", "admitTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPkts1d", "qosmIngrPkts1d", "CDqosmIngrPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-qos", "admin"  }, new AciPropertyMeta[] { AdmitAvgMeta, AdmitBaseMeta, AdmitCumMeta, AdmitLastMeta, AdmitMaxMeta, AdmitMinMeta, AdmitPerMeta, AdmitRateMeta, AdmitSpctMeta, AdmitThrMeta, AdmitTrMeta, AdmitTrBaseMeta, CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta } );

    }
}
