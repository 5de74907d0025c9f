/*
 * Holds one record of read-only leaf and spine count statistics and moves it to and from XML.
 * LoadFromXml walks the element's attributes into typed fields and sends unknown or unparsable
 * ones to xtraProperty. It then builds and loads child objects through ClassFactory until the
 * closing tag. WriteXml writes the same attributes back in alphabetical order when asked for
 * everything, then hands off to childWriteXml for the children. The relative name comes from index
 * through MakeRn, and a missing rn is derived from dn on both paths, while the static meta fields
 * describe each property and the class itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci 
{
    /// <summary>
    /// Every value field is private and exposed through a getter only, so an instance's data
    /// changes only when LoadFromXml runs on it.
    /// </summary>
    public class IsisTreeCalcNodeStatsHist1qtr : ManagedObject
    {
        /// <summary>
        /// These fields are assigned only in LoadFromXml and read back by the getters and WriteXml.
        /// Numbers start at zero and strings at null, so an attribute missing from the input leaves
        /// that default, and WriteXml then writes the default.
        /// </summary>
        private string childAction;
        /// <summary>
        /// The cnt and index fields and the two Spct fields are 16-bit, so an attribute above
        /// 65535, such as cnt="70000", makes XmlConvert.ToUInt16 throw, and the text lands in
        /// xtraProperty instead of the field.
        /// </summary>
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private uint leafCountAvg;
        private uint leafCountCum;
        private uint leafCountMax;
        private uint leafCountMin;
        private uint leafCountPer;
        /// <summary>
        /// Rates are doubles parsed by XmlConvert, which uses invariant XML format, so "1.5" parses
        /// but "1,5" does not, and "INF" and "NaN" are accepted.
        /// </summary>
        private double leafCountRate;
        private ushort leafCountSpct;
        private string leafCountThr;
        /// <summary>
        /// The two Tr fields are signed, unlike the other counts, so a negative attribute such as
        /// "-2" parses here where a uint field would throw.
        /// </summary>
        private int leafCountTr;
        /// <summary>
        /// The timestamp fields stay strings and are never parsed as dates, so whatever text was
        /// read is written back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private uint spineCountAvg;
        private uint spineCountCum;
        private uint spineCountMax;
        private uint spineCountMin;
        private uint spineCountPer;
        private double spineCountRate;
        private ushort spineCountSpct;
        private string spineCountThr;
        private int spineCountTr;
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0, which sets its low four bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Holds the same privilege names that are passed to Meta, but as a separate array, so
        /// changing an element here does not change Meta's copy.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
                  
        /// <summary>
        /// Creates an object with no parent and every field at its default; LoadFromXml can fill it
        /// afterwards.
        /// </summary>
        public IsisTreeCalcNodeStatsHist1qtr() 
        {
        }
        /// <summary>
        /// Links both ways. The new object records pMo as its parent, and then pMo adds the new
        /// object to its own children.
        /// </summary>
        public IsisTreeCalcNodeStatsHist1qtr(ManagedObject pMo) 
        {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask outright instead of combining it with the current value, so any other
        /// bits set earlier in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is protected internal, so only this assembly and derived types can read it,
        /// yet WriteXml still emits it with the other attributes.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; }}
        public ushort Cnt { get { return this.cnt; }}
        /// <summary>
        /// Index is the only value MakeRn uses to build the relative name.
        /// </summary>
        public ushort Index { get { return this.index; }}
        public uint LastCollOffset { get { return this.lastCollOffset; }}
        public uint LeafCountAvg { get { return this.leafCountAvg; }}
        public uint LeafCountCum { get { return this.leafCountCum; }}
        public uint LeafCountMax { get { return this.leafCountMax; }}
        public uint LeafCountMin { get { return this.leafCountMin; }}
        public uint LeafCountPer { get { return this.leafCountPer; }}
        public double LeafCountRate { get { return this.leafCountRate; }}
        public ushort LeafCountSpct { get { return this.leafCountSpct; }}
        public string LeafCountThr { get { return this.leafCountThr; }}
        public int LeafCountTr { get { return this.leafCountTr; }}
        public string ModTs { get { return this.modTs; }}
        public string RepIntvEnd { get { return this.repIntvEnd; }}
        public string RepIntvStart { get { return this.repIntvStart; }}
        public uint SpineCountAvg { get { return this.spineCountAvg; }}
        public uint SpineCountCum { get { return this.spineCountCum; }}
        public uint SpineCountMax { get { return this.spineCountMax; }}
        public uint SpineCountMin { get { return this.spineCountMin; }}
        public uint SpineCountPer { get { return this.spineCountPer; }}
        public double SpineCountRate { get { return this.spineCountRate; }}
        public ushort SpineCountSpct { get { return this.spineCountSpct; }}
        public string SpineCountThr { get { return this.spineCountThr; }}
        public int SpineCountTr { get { return this.spineCountTr; }}
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, and in that case nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the element name isisTreeCalcNodeStatsHist1qtr, the same XML name given to Meta, so
        /// that output loads back through ClassFactory under that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "isisTreeCalcNodeStatsHist1qtr", option);
        }

        /// <summary>
        /// Every attribute below is guarded by option == All. With Dirty, a dirty object is written
        /// as a bare element plus whatever childWriteXml writes, and any other option behaves the
        /// same way. The attributes come out in alphabetical order and include the inherited dn, rn
        /// and status.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object whose IsDirty reports false produces no output at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // childAction is written here even though no descriptor for it appears in Meta.
                w.WriteAttributeString("childAction", (string)this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
            // Numbers go through XmlConvert so that they use the invariant XML form that the
            // matching XmlConvert parser in LoadFromXml reads back, and a written cnt reloads to
            // the same value.
            w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16)this.cnt)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", (string)this.dn);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("index", XmlConvert.ToString((UInt16)this.index)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32)this.lastCollOffset)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("leafCountAvg", XmlConvert.ToString((UInt32)this.leafCountAvg)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("leafCountCum", XmlConvert.ToString((UInt32)this.leafCountCum)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("leafCountMax", XmlConvert.ToString((UInt32)this.leafCountMax)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("leafCountMin", XmlConvert.ToString((UInt32)this.leafCountMin)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("leafCountPer", XmlConvert.ToString((UInt32)this.leafCountPer)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("leafCountRate", XmlConvert.ToString((double)this.leafCountRate)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("leafCountSpct", XmlConvert.ToString((UInt16)this.leafCountSpct)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountThr", (string)this.leafCountThr);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("leafCountTr", XmlConvert.ToString((Int32)this.leafCountTr)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", (string)this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", (string)this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", (string)this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
            // This uses the same rule as loading: a stored rn wins, and otherwise the text after
            // the last slash of dn is written. When both rn and dn are empty, rn is written as it
            // stands.
            w.WriteAttributeString("rn", (string)((!String.IsNullOrEmpty(this.rn) || String.IsNullOrEmpty(this.dn)) ? this.rn : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""))); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("spineCountAvg", XmlConvert.ToString((UInt32)this.spineCountAvg)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("spineCountCum", XmlConvert.ToString((UInt32)this.spineCountCum)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("spineCountMax", XmlConvert.ToString((UInt32)this.spineCountMax)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("spineCountMin", XmlConvert.ToString((UInt32)this.spineCountMin)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("spineCountPer", XmlConvert.ToString((UInt32)this.spineCountPer)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("spineCountRate", XmlConvert.ToString((double)this.spineCountRate)); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("spineCountSpct", XmlConvert.ToString((UInt16)this.spineCountSpct)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountThr", (string)this.spineCountThr);
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("spineCountTr", XmlConvert.ToString((Int32)this.spineCountTr)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", (string)this.status);
            }

            // Children are written after all attributes because XmlWriter does not allow an
            // attribute once content has been written inside an element.
            childWriteXml(w, option);
            // Closes the element opened above even when no attributes or children were written,
            // which keeps the writer's nesting balanced for the caller.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads attributes first and then
        /// child elements, and stops on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes because IsEmptyElement reports false once
            // the reader sits on an attribute, and the value is needed to stop at a self-closing
            // element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored first and is also passed to every child loaded further down.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
				try
                {
						// Each known name is parsed into its field. A FormatException or
						// OverflowException from XmlConvert jumps to the catch, which keeps the
						// raw text in xtraProperty and leaves the field at its earlier value.
						switch (r.Name) {
					case "childAction":
										
							childAction = (r.Value);
													
									break;
					case "cnt":
										
							cnt = XmlConvert.ToUInt16(r.Value);
													
									break;
					case "dn":
										
							// dn is only copied here, but the rn case reads it. An empty rn is
							// derived from dn only when dn appears before rn among the attributes;
							// if rn comes first, it stays empty.
							dn = (r.Value);
													
									break;
					case "index":
										
							index = XmlConvert.ToUInt16(r.Value);
													
									break;
					case "lastCollOffset":
										
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
													
									break;
					case "leafCountAvg":
										
							leafCountAvg = XmlConvert.ToUInt32(r.Value);
													
									break;
					case "leafCountCum":
										
							leafCountCum = XmlConvert.ToUInt32(r.Value);
													
									break;
					case "leafCountMax":
										
							leafCountMax = XmlConvert.ToUInt32(r.Value);
													
									break;
					case "leafCountMin":
										
							leafCountMin = XmlConvert.ToUInt32(r.Value);
													
									break;
					case "leafCountPer":
										
							leafCountPer = XmlConvert.ToUInt32(r.Value);
													
									break;
					case "leafCountRate":
										
							leafCountRate = XmlConvert.ToDouble(r.Value);
													
									break;
					case "leafCountSpct":
										
							leafCountSpct = XmlConvert.ToUInt16(r.Value);
													
									break;
					case "leafCountThr":
										
							leafCountThr = (r.Value);
													
									break;
					case "leafCountTr":
										
							leafCountTr = XmlConvert.ToInt32(r.Value);
													
									break;
					case "modTs":
										
							modTs = (r.Value);
													
									break;
					case "repIntvEnd":
										
							repIntvEnd = (r.Value);
													
									break;
					case "repIntvStart":
										
							repIntvStart = (r.Value);
													
									break;
					case "rn":
										
							// A non-empty rn is kept. For an empty rn with dn already loaded, the
							// regex removes dn's start up to the last slash outside square
							// brackets. It counts [ and ] with a balancing group and accepts a
							// slash only where that count is zero. "a/b/c" gives "c", "a/b/[c/d]"
							// gives "[c/d]", and a dn with no such slash is returned whole.
							rn = (!String.IsNullOrEmpty(r.Value) || String.IsNullOrEmpty(dn)) ? r.Value : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""); 
													
									break;
					case "spineCountAvg":
										
							spineCountAvg = XmlConvert.ToUInt32(r.Value);
													
									break;
					case "spineCountCum":
										
							spineCountCum = XmlConvert.ToUInt32(r.Value);
													
									break;
					case "spineCountMax":
										
							spineCountMax = XmlConvert.ToUInt32(r.Value);
													
									break;
					case "spineCountMin":
										
							spineCountMin = XmlConvert.ToUInt32(r.Value);
													
									break;
					case "spineCountPer":
										
							spineCountPer = XmlConvert.ToUInt32(r.Value);
													
									break;
					case "spineCountRate":
										
							spineCountRate = XmlConvert.ToDouble(r.Value);
													
									break;
					case "spineCountSpct":
										
							spineCountSpct = XmlConvert.ToUInt16(r.Value);
													
									break;
					case "spineCountThr":
										
							spineCountThr = (r.Value);
													
									break;
					case "spineCountTr":
										
							spineCountTr = XmlConvert.ToInt32(r.Value);
													
									break;
					case "status":
										
							status = (r.Value);
													
									break;
																																	
						default:
								  // An unknown attribute is kept under its name with
								  // Utils.FirstCharUpper applied. If Add throws, the catch below
								  // stores the value through the indexer instead.
								  xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
									break;
					}
	            }          
                catch
                {
                    // This fallback serves both parse failures and a failing Add: the value is
                    // stored as text through the indexer under the same converted name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                } 
            }
            // A self-closing element has no content and no end tag, so returning here keeps the
            // loop below from reading into the next sibling.
            if (isEmptyElement) return;
            // Each child's own LoadFromXml reads through its own end tag, so the first EndElement
            // met at this level belongs to this element, and the reader is left on it.
            while (r.Read())
            {
                // end of xml
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // Text, whitespace and comment nodes are skipped, and only elements become
                // children.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class to create. The child is added before it is
                // loaded, so it is already listed if its load throws partway.
                AciBase andChild = ClassFactory.CreateObject(r.Name);
                child.Add(andChild);
                andChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone: index 3 gives
        /// "HDisisTreeCalcNodeStats1qtr-3", the same shape as the pattern given to Meta.
        /// </summary>
        public override string MakeRn() 
        {
            return String.Format("HDisisTreeCalcNodeStats1qtr-{0}",  this.index.ToString());
        }

        /// <summary>
        /// Returns the literal text "None", not null, so callers get no parent path from this
        /// object.
        /// </summary>
        public string MakePDn() 
        {
			return String.Format("None");
        }

        /// <summary>
        /// Each serialized attribute except childAction has a descriptor here, and all of them are
        /// gathered into Meta below. Each records the property name, the XML attribute name, the
        /// field type and an access kind. IndexMeta alone is Naming, which matches MakeRn's use of
        /// index.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only descriptors given 0 and 256 in place of the nulls the others
        /// pass.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names from the fixed set shown,
        /// up to 58 entries. LoadFromXml copies the attribute as text without applying the pattern.
        /// </summary>
        public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a date, a T, a time with optional three-digit fractions and an
        /// optional +hh:mm offset. The array after it carries defaultValue and never, which the two
        /// repIntv descriptors leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same threshold pattern as LeafCountThrMeta, and the spine threshold text is likewise
        /// stored without being checked against it.
        /// </summary>
        public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite descriptor; its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Static initializers run in textual order, so every descriptor above is already built
        /// when this line runs; moving it above them would pass nulls. It holds the XML name, the
        /// rn pattern that MakeRn fills, OutputOnly access, the same privileges as AccessPrivilege,
        /// and the descriptors in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStatsHist1qtr", "isisTreeCalcNodeStatsHist1qtr", "HDisisTreeCalcNodeStats1qtr-{index}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountCumMeta, LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta, LeafCountTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta, SpineCountCumMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta, SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, StatusMeta});

    }
}
