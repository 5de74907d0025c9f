/*
 * Holds one interval record of packet counters (average, cumulative, min, max, periodic, rate,
 * threshold flags and interval timestamps) as a read-only object that is filled from XML and
 * written back to XML. LoadFromXml copies each attribute of the current element into a private
 * field and parks unknown or unparsable attributes in xtraProperty. It then builds a child object
 * through ClassFactory for each nested element. WriteXml emits the same attribute set, but only
 * when asked for all fields, and then writes the children. The static AciPropertyMeta and
 * AciMoMeta fields describe each property's name, type, access and pattern, and the relative-name
 * template that MakeRn reproduces from index.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class QosmEgrPktsHist15min : ManagedObject 
    {
        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 ends up holding exactly the four bits of
        /// FLD_MASK0 whatever it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Creates a detached record with every field at its type default; LoadFromXml is the only
        /// shown path that fills the fields.
        /// </summary>
        public QosmEgrPktsHist15min() 
        {
        }

        /// <summary>
        /// Links both ways, parent reference first and then registration with the parent; a null
        /// pMo throws on the second call after the first has already run.
        /// </summary>
        public QosmEgrPktsHist15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the inherited child list with no check for null or duplicates; this is the
        /// same list that LoadFromXml fills from nested elements.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            child.Add(mo);
        }

        /// <summary>
        /// Holds the same two privilege names that are passed to Meta below, so a change to one
        /// should be made to the other.
        /// </summary>
        public static string[] AccessPrivilege = {"access-qos", "admin"};

        /// <summary>
        /// These fields are assigned only in LoadFromXml, each from the attribute of the same name;
        /// with no setters, the properties below are read-only views of the last load.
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
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Unlike the other accessors this one is protected internal, so only this assembly and
        /// derived classes can read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// average observed over the interval
        /// 	pkts: |qosm:AverageCumulativePkts|
        /// 
        /// </summary>
        public ulong DropAvg { get { return dropAvg; } }
        /// <summary>
        /// number of pkts in the cumulative counter above the threshold limit
        /// 	pkts: |qosm:CumulativePkts|
        /// 
        /// </summary>
        public ulong DropCum { get { return dropCum; } }
        /// <summary>
        /// maximum value observed over the time span
        /// 	pkts: |qosm:MaximumPkts|
        /// 
        /// </summary>
        public ulong DropMax { get { return dropMax; } }
        /// <summary>
        /// minimum value observed over the time span
        /// 	pkts: |qosm:MinimumPkts|
        /// 
        /// </summary>
        public ulong DropMin { get { return dropMin; } }
        /// <summary>
        /// number of pkts in the periodic counter above the threshold limit
        /// 	pkts: |qosm:PeriodicPkts|
        /// 
        /// </summary>
        public ulong DropPer { get { return dropPer; } }
        /// <summary>
        /// the rate observed per second the last time
        /// 	pkts/s: |qosm:PacketRate|
        /// 
        /// </summary>
        public double DropRate { get { return dropRate; } }
        /// <summary>
        /// DropThr returns the comma-separated flag text exactly as loaded; nothing here splits or
        /// checks it against DropThrMeta's pattern.
        /// </summary>
        public ushort DropSpct { get { return dropSpct; } }
        public string DropThr { get { return dropThr; } }
        public long DropTr { get { return dropTr; } }
        public ushort Index { get { return index; } }
        /// <summary>
        /// seconds since last collection
        /// 	seconds: |qosm:CollectionOffset|
        /// 
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// time the aggregated interval ended
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        /// <summary>
        /// time the aggregated interval started
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, its CLR type and an
        /// access type; every entry here is ReadOnly except Index (Naming) and Status (ReadWrite).
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The pattern takes comma-joined threshold flags: up to 57 repetitions of a flag followed
        /// by a comma, then one optional final flag, so at most 58 flags, such as
        /// "avgMajor,rateHigh".
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Index is the only Naming property; its value fills the single {index} slot in Meta's rn
        /// template and is what MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The pattern expects year-month-day, a T, then hours:minutes:seconds, with an optional
        /// three-digit fraction and an optional offset that may only start with +. ModTs is the
        /// only entry here with a non-empty list, holding defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Value that MarkDirty assigns to dirtyMask0, with its four low bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

        /// <summary>
        /// The property array lists 18 metas, including Dn, Rn and Status, which are backed by the
        /// inherited dn, rn and status rather than by fields here. Adding a property means adding a
        /// field, a getter, a meta, an entry in this array, and cases in both WriteXml and
        /// LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPktsHist15min", "qosmEgrPktsHist15min", "HDqosmEgrPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-qos", "admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta} );
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Delegates with this class's own XML element name, so callers that need a different
        /// element name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)

        {
            WriteXml(w, "qosmEgrPktsHist15min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)

        {
            // With the Dirty option and a clean object nothing is written, not even an empty
            // element, and the children are skipped as well.
            if(option == WriteXmlOption.Dirty && !this.IsDirty())     {
                return;
            }

            w.WriteStartElement(localName);


            // Every attribute is guarded by option == All, so under Dirty or any other option the
            // element carries no attributes and holds only its children.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", (this.childAction));
            }

            if(option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-invariant text, which the matching XmlConvert.To* call
                // in LoadFromXml reads back, so the round trip does not depend on the current
                // culture.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", (this.dn));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", (this.dropThr));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", (this.modTs));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", (this.repIntvEnd));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", (this.repIntvStart));
            }

            if(option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived by deleting dn up to its last
                // slash outside square brackets. Group d counts open brackets, and (?(d)(?!))
                // rejects a slash while one is open. For example, "a/b-[x/y]/HDqosmEgrPkts15min-3"
                // gives "HDqosmEgrPkts15min-3", and "a/c-[x/y]" gives "c-[x/y]".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", (this.status));
            }

            // Children are written after all attributes and before the end tag, because XmlWriter
            // accepts attributes only before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false and no longer describes the element.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Visits each attribute once, in document order; names without a case fall to the
            // default branch.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // A failed conversion lands in the catch below. For example, cnt="70000"
                    // overflows UInt16, so the raw text is stored in xtraProperty under the
                    // capitalized name and cnt keeps its earlier value.
                    switch(r.Name)                 {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        
                        case "dropTr":
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "index":
                            // XmlConvert.ToUInt16 rejects values above 65535 and negative text, so
                            // such an index goes to xtraProperty and MakeRn keeps using the
                            // previous index.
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
                            // Derives rn from dn only if dn was set before this attribute was
                            // reached. If rn comes before dn in the element, the dn used here is
                            // whatever the object held before this call.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        default:
                            // The key is the attribute name passed through Utils.FirstCharUpper.
                            // If Add throws, the catch stores the value through the indexer
                            // instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception error)
                {
                    // Catches both conversion errors and failures of Add, so one bad attribute
                    // never stops the rest of the element from loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag; reading on would consume the next
            // sibling's nodes as if they were children.
            if(isempty) {
                return;
            }

            // The first EndElement seen is this element's own, because each non-empty child's
            // LoadFromXml reads up to its own end tag before returning. Text, whitespace and
            // comment nodes are skipped.
            while(r.Read())
            {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the class. The child joins the list before it loads, and
                // it receives the same handle, so grandchildren are built the same way.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For index 7 this returns "HDqosmEgrPkts15min-7", the same shape as the template in
            // Meta.
            return string.Format("HDqosmEgrPkts15min-{0}", this.index.ToString());
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
