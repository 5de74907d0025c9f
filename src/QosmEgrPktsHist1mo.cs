/*
 * Holds one monthly history record of egress packet drop statistics and moves it between XML
 * attributes and typed fields. The static property metadata gives each attribute's wire name,
 * type, access kind and text pattern, and the class metadata builds the relative name from the
 * index. LoadFromXml fills fields from attributes, keeps unknown or unparsable ones in a side
 * dictionary, then loads nested elements as children through a factory. WriteXml writes the
 * element and, for the All option, every attribute, then hands off to the children. MakeRn
 * rebuilds the relative name from the index.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
    /// <summary>
    /// Every property is exposed through a getter only, and the private fields below are assigned
    /// nowhere in this class except LoadFromXml, so a record's values come from parsed XML.
    /// </summary>
    public class QosmEgrPktsHist1mo : ManagedObject {
        /// <summary>
        /// Written out as an attribute but, unlike the other fields, it has no entry in the
        /// property metadata list.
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
        /// <summary>
        /// The only signed counter here, parsed with ToInt64 so that negative values are accepted.
        /// </summary>
        private long dropTr; 
        private ushort index; 
        private uint lastCollOffset; 
        /// <summary>
        /// The three timestamps stay as raw strings; their shape is described by the patterns in
        /// the matching metadata and is not checked when they are loaded.
        /// </summary>
        private string modTs; 
        private string repIntvEnd; 
        private string repIntvStart; 
        
        /// <summary>
        /// Same two privilege names that the class metadata below lists.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos", "admin" };
        
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metadata entries that pass 0 and 256 where the other entries pass
        /// nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of threshold names: up to 57 names each followed by a
        /// comma, then one optional final name, so "maxCrit,avgHigh" matches as "maxCrit," plus
        /// "avgHigh". Both parts are optional, so the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});
        /// <summary>
        /// Index is the only property with Naming access, and its value fills the {index} slot of
        /// the relative-name template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {"0-4294967295"});
        /// <summary>
        /// Timestamp shape: four-digit year, month 01 to 12, two-digit day up to 31, a T, hour 00
        /// to 23, minutes and seconds, an optional three-digit fraction and an optional offset that
        /// must start with a plus sign. ModTs alone lists "defaultValue" and "never" in the array
        /// that is empty for the other properties.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string [] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern takes up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string [] {"0-4294967295"});
        
        /// <summary>
        /// The relative-name template "HDqosmEgrPkts1mo-{index}" matches what MakeRn produces, and
        /// the 18 property entries are listed alphabetically by name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPktsHist1mo", "qosmEgrPktsHist1mo", "HDqosmEgrPkts1mo-"
                    + "{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-qos"
                    , "admin"
                     }, new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            DropAvgMeta,
            DropCumMeta,
            DropMaxMeta,
            DropMinMeta,
            DropPerMeta,
            DropRateMeta,
            DropSpctMeta,
            DropThrMeta,
            DropTrMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
        });
        
        /// <summary>
        /// Fields stay at their defaults, null for strings and zero for numbers, until LoadFromXml
        /// assigns them.
        /// </summary>
        public QosmEgrPktsHist1mo() : base() {}
        
        /// <summary>
        /// Links both ways: the parent reference is set first, then this record is added to the
        /// parent's own list.
        /// </summary>
        public QosmEgrPktsHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        private static Dictionary<string, int> propertyLookup = null;
        /// <summary>
        /// Decimal 15 is binary 1111, the four lowest bits.
        /// </summary>
        private static readonly uint FLD_MASK0 = 15U;
        
        /// <summary>
        /// Assigns the mask instead of OR-ing it in, so any bit of dirtyMask0 above the lowest four
        /// is cleared.
        /// </summary>
        public override void MarkDirty() { dirtyMask0=QosmEgrPktsHist1mo.FLD_MASK0; }
        
        /// <summary>
        /// Unlike the other getters, this one is protected internal rather than public.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } } 
        public ushort Cnt { get { return this.cnt; } } 
        public ulong DropAvg { get { return this.dropAvg; } } 
        public ulong DropCum { get { return this.dropCum; } } 
        public ulong DropMax { get { return this.dropMax; } } 
        public ulong DropMin { get { return this.dropMin; } } 
        public ulong DropPer { get { return this.dropPer; } } 
        public double DropRate { get { return this.dropRate; } } 
        public ushort DropSpct { get { return this.dropSpct; } } 
        public string DropThr { get { return this.dropThr; } } 
        public long DropTr { get { return this.dropTr; } } 
        public ushort Index { get { return this.index; } } 
        public uint LastCollOffset { get { return this.lastCollOffset; } } 
        public string ModTs { get { return this.modTs; } } 
        public string RepIntvEnd { get { return this.repIntvEnd; } } 
        public string RepIntvStart { get { return this.repIntvStart; } } 
        
        /// <summary>
        /// Only appends to the child list; unlike the parent-taking constructor, it does not set a
        /// parent link on the added object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Uses the same element name as the second name in Meta, so output and input agree on the
        /// tag.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "qosmEgrPktsHist1mo", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option a clean record writes nothing, not even an empty element, and
            // its children are skipped too. A dirty record, or any option other than All, gets an
            // element with no attributes, because every attribute write below is guarded by the
            // All option.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // Numbers go through XmlConvert, which formats without culture settings, so
                // LoadFromXml's XmlConvert parsers can read them back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is taken from dn. The pattern strips
                // everything up to the last slash, so a dn of "topology/pod-1/HDqosmEgrPkts1mo-3"
                // gives "HDqosmEgrPkts1mo-3".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)
                        ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                        : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end tag, since an XmlWriter
            // cannot add attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
          // Read before moving to attributes, because while the reader sits on an attribute
          // IsEmptyElement reports false; checking it later would make an empty element try to
          // read children.
          bool isEmptyElement = r.IsEmptyElement;
          // The same handle is passed down to every child loaded below.
          SetHandle(Acihandle);
          while(r.MoveToNextAttribute())
          {
            // A value that does not parse, such as cnt="70000", which overflows a ushort, or
            // cnt="abc", throws; the catch then keeps the raw text in xtraProperty and the field
            // keeps its earlier value.
            try { 
              switch(r.Name)
              {
                case "childAction":
                  this.childAction = r.Value;
                  break;
                
                case "cnt":
                  this.cnt = XmlConvert.ToUInt16(r.Value);
                  break;
                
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
                  // An empty rn is rebuilt from dn only if dn was already read, so the result
                  // depends on attribute order: when rn comes before dn, dn is still null and rn
                  // stays empty. The pattern counts square-bracket depth and only matches a slash
                  // at depth zero, so a slash inside brackets is not treated as a separator;
                  // "a/b-[x/y]" gives "b-[x/y]".
                  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)
                      ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                      : r.Value;
                  break;
                
                case "status":
                  this.status = r.Value;
                  break;
                
                 default:
                   // Attributes with no matching field are kept under their name as passed through
                   // Utils.FirstCharUpper. If Add throws, for example on a repeated key, the catch
                   // below stores the value by indexer assignment instead.
                   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                   break;
              }
            }
            catch
            {
                   // The catch accepts any exception, and indexer assignment overwrites an
                   // existing entry instead of failing on a duplicate key.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
          }

          // For an empty element there are no children, so this returns at once, leaving the
          // reader on the last attribute read.
          if (isEmptyElement) return;
          // Each Read moves past the attributes into the content; text, whitespace and comments
          // fall through the Element check and are skipped.
          while(r.Read())
          {
            // Each child's LoadFromXml consumes up to its own end tag, so the first end element
            // seen at this level belongs to this record and ends the load.
            if(r.NodeType == XmlNodeType.EndElement) return;
            if(r.NodeType != XmlNodeType.Element) continue;
            // The factory is chosen by element name, and the new object is appended before loading
            // so that it keeps document order in the child list.
            child.Add((AciBase) ClassFactory.CreateObject(r.Name));
            child[child.Count - 1].LoadFromXml(r, Acihandle);
          }
        }
        
        public override string MakeRn() {
            string rn_Renamed;
            // Built from the current index, so index 3 gives "HDqosmEgrPkts1mo-3", matching the
            // template in Meta.
            rn_Renamed = string.Format("HDqosmEgrPkts1mo-{0}", index.ToString());
            return rn_Renamed;
        }
        
        public string MakePDn() {
            string pdn;
            // With no format arguments, string.Format returns its text as given, so this method
            // returns "None" whatever the record holds.
            pdn = string.Format("None");
            return pdn;
        }
    }
}
