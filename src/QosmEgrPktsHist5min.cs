/*
 * Models one record of drop statistics, keyed by a numeric index, as a managed object that is
 * rebuilt from an XML element and written back out. LoadFromXml fills the private fields from the
 * element's attributes, diverts unknown or unparsable attributes into xtraProperty, then loads
 * nested elements as children through ClassFactory. WriteXml emits the same attribute names from
 * those fields and hands nested content to the childWriteXml hook. The static property metadata
 * and Meta describe each attribute's type, access and format, and MakeRn builds the record's name
 * from index with the pattern Meta carries. The public properties are getters only, so within this
 * class LoadFromXml is the only code that sets the values.
 */
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Web;
using System.Dynamic;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class QosmEgrPktsHist5min : ManagedObject
    {
        /// <summary>
        /// Leaves the object unattached to any parent; every value stays at its type default until
        /// LoadFromXml runs.
        /// </summary>
        public QosmEgrPktsHist5min()
        {}
    
        /// <summary>
        /// Links both ways: records pMo as the parent, then registers this object in pMo's
        /// collection, so pMo must not be null because its AddManagedObject is called.
        /// </summary>
        public QosmEgrPktsHist5min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Describes the cnt attribute for generic code; the value itself is parsed by
        /// XmlConvert.ToUInt16 in LoadFromXml, so a value above 65535 lands in xtraProperty instead
        /// of the field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",  "cnt", typeof (ushort),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public ushort Cnt { get { return this.cnt;}}
        /// <summary>
        /// Dn and Rn have metadata with a 0 to 256 length bound but no getter in this class; the dn
        /// and rn fields they describe are read in LoadFromXml and written in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",  "dn", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// DropAvg through DropPer are unsigned 64-bit, so a negative XML value such as -1 fails
        /// XmlConvert.ToUInt64 and goes to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg",  "dropAvg", typeof (ulong),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public ulong DropAvg { get { return this.dropAvg;}}
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum",  "dropCum", typeof (ulong),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public ulong DropCum { get { return this.dropCum;}}
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax",  "dropMax", typeof (ulong),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public ulong DropMax { get { return this.dropMax;}}
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin",  "dropMin", typeof (ulong),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public ulong DropMin { get { return this.dropMin;}}
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer",  "dropPer", typeof (ulong),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public ulong DropPer { get { return this.dropPer;}}
        /// <summary>
        /// dropRate is the only floating-point value; XmlConvert writes and reads it in a
        /// culture-independent form, including the INF, -INF and NaN spellings.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate",  "dropRate", typeof (double),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public double DropRate { get { return this.dropRate;}}
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct",  "dropSpct", typeof (ushort),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public ushort DropSpct { get { return this.dropSpct;}}
        /// <summary>
        /// The pattern accepts a comma-separated list of the threshold names shown: up to 57
        /// name-and-comma repeats followed by at most one final name, so an empty string also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr",  "dropThr", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        public string DropThr { get { return this.dropThr;}}
        /// <summary>
        /// dropTr is the only signed value, stored as long, so unlike the other counters it can be
        /// negative.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr",  "dropTr", typeof (long),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public long DropTr { get { return this.dropTr;}}
        /// <summary>
        /// index is the naming property: MakeRn and the rn pattern in Meta both build the relative
        /// name from it.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index",  "index", typeof (ushort),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public ushort Index { get { return this.index;}}
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",  "lastCollOffset", typeof (uint),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"} );
        public uint LastCollOffset { get { return this.lastCollOffset;}}
        /// <summary>
        /// Pattern: four-digit year, month 01 to 12, day 00 to 31, a T, a 24-hour time, an optional
        /// three-digit fraction and an optional +hh:mm offset; defaultValue and never are also
        /// listed as allowed constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",  "modTs", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"} );
        public string ModTs { get { return this.modTs;}}
        protected internal string ChildAction { get {return this.childAction;}}
        /// <summary>
        /// repIntvEnd and repIntvStart share the ModTs timestamp pattern but list no allowed
        /// constants.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",  "repIntvEnd", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"} );
        public string RepIntvEnd { get { return this.repIntvEnd;}}
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",  "repIntvStart", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"} );
        public string RepIntvStart { get { return this.repIntvStart;}}
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",  "rn", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",  "status", typeof (string),  _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Holds the same two privileges passed to Meta, but as a separate array, so changing this
        /// one leaves Meta's list as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-qos","admin",};
        /// <summary>
        /// Returns the runtime type name, so a derived class would report its own name rather than
        /// QosmEgrPktsHist5min.
        /// </summary>
        protected internal string GetClassId()
        {
            return this.GetType().Name;
        }
    
        /// <summary>
        /// Ties the class to its XML tag, the rn pattern HDqosmEgrPkts5min-{index}, output-only
        /// access, an empty class-name list, the two privileges and all eighteen property
        /// descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPktsHist5min",  "qosmEgrPktsHist5min", "HDqosmEgrPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-qos","admin",}, new AciPropertyMeta[]{CntMeta,DnMeta,DropAvgMeta,DropCumMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,});
        /// <summary>
        /// Assigns FLD_MASK0, which is 0xF, replacing any bits already in dirtyMask0 rather than
        /// adding to them.
        /// </summary>
        public override void MarkDirty()
        {
                this.dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        /// Appends mo to the child list only; unlike the parenting constructor it does not itself
        /// call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    
        /// <summary>
        /// Uses qosmEgrPktsHist5min, the same tag Meta names, as the element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {WriteXml(w, "qosmEgrPktsHist5min", option);
        }
        /// <summary>
        /// With option Dirty, a clean object writes nothing at all; a dirty one writes a start tag
        /// with no attributes, since every attribute below is gated on option All, followed by
        /// whatever childWriteXml adds.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            var emptyOption = (option == WriteXmlOption.Dirty && !this.IsDirty());
            if (emptyOption)
            {
                return;
            }
            
            // XmlWriter needs all attributes written before any child content, which is why
            // childWriteXml runs only after the last attribute.
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text that the matching XmlConvert parsers
                // in LoadFromXml read back, so cnt 42 is written as 42 whatever the current
                // culture.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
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
                // When rn is empty but dn is set, rn is derived from dn: the balancing-group regex
                // consumes the longest prefix ending in a slash outside square brackets, and
                // deleting it leaves the last segment. For a/b/c this gives c; for a/b-[c/d] the
                // slash inside brackets is skipped, giving b-[c/d].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)  &&  !string.IsNullOrEmpty(this.dn)  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            
            // add write xml hook
            childWriteXml(w, option);
            // Closes this object's element only after the child content, so nested elements end up
            // inside it.
            w.WriteEndElement();
        }
    
        /// <summary>
        /// Expects r on the start tag of this object's element. Reads every attribute, then, unless
        /// the element is self-closing, loads each nested element as a child and stops at this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving onto attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool isEmptyTag = r.IsEmptyElement;
            // The handle is set even when null, and the same handle is passed to every nested
            // child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception while handling one attribute, such as a format or overflow error,
                // stores the raw text in xtraProperty and moves on; the field keeps its previous
                // value. For example cnt="70000" overflows UInt16, so the field is unchanged and
                // 70000 is kept as text.
                try {
                    switch(r.Name)
                    {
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
                            // Same dn-based fallback as in WriteXml, but dn holds the new value
                            // only if the dn attribute came earlier in the element; otherwise dn
                            // still has whatever it held before, and an empty rn stays empty when
                            // that is empty.
                            this.rn = string.IsNullOrEmpty(r.Value)  &&  !string.IsNullOrEmpty(this.dn)  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Add throws on a key already present, for example a repeated unknown
                        // attribute or a second load into the same object; the catch then
                        // overwrites the entry through the indexer.
                        default:
                            // Attributes with no matching field are kept under a name with its
                            // first letter capitalised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyTag)
            {
                return;
            }
            
            // Each Read advances one node; text, whitespace and comments are skipped, and the
            // first end tag met at this level ends the loop.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                
                // The object is chosen by element name and added to the child list before it
                // loads; its LoadFromXml then reads the nested element from the same reader, so
                // this loop resumes after it.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Backing fields for the getters above; within this class only LoadFromXml assigns them.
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
        /// Equals 0xF, the four lowest bits; MarkDirty is its only user here.
        /// </summary>
        private const uint FLD_MASK0 = 0x1 + 0x2 + 0x4 + 0x8;
        /// <summary>
        /// Builds the relative name from index, for example index 3 gives HDqosmEgrPkts5min-3,
        /// matching the rn pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDqosmEgrPkts5min-{0}",this.index.ToString());
        }
    
        /// <summary>
        /// Returns the literal text None; string.Format with no arguments returns its format string
        /// unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        private static Dictionary<string, int> attributeIndex;
    }
}
