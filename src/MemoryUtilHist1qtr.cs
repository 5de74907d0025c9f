/*
 * Holds one record of counter, percentage and used-amount statistics, plus its report interval
 * bounds, read from the attributes of an XML element and written back out as an element named
 * memoryUtilHist1qtr. LoadFromXml is the only code that sets the private fields, and every public
 * property only returns them, so a new object keeps default values until it is loaded. Attributes
 * that are unknown or fail to convert go into xtraProperty rather than stopping the load. Nested
 * elements become child objects through ClassFactory. WriteXml writes the attributes only for the
 * All option, and MakeRn builds the relative name from index.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    /// <summary>
    /// The static AciPropertyMeta entries below describe each attribute's type, access and pattern.
    /// Adding a property means keeping four places in step: the field, the LoadFromXml switch case,
    /// the WriteXml line and the Meta array.
    /// </summary>
    public class MemoryUtilHist1qtr : ManagedObject {
        #region Managed Object Constructors
		
		/// <summary>
		/// Leaves the parent unset, and every field keeps its default until LoadFromXml runs.
		/// </summary>
		public MemoryUtilHist1qtr() {
		}

        /// <summary>
        /// Links both ways in this order: the parent is recorded on this object first, then this
        /// object is registered with the parent. A null pMo throws no later than the
        /// AddManagedObject call.
        /// </summary>
        public MemoryUtilHist1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region Managed Object Public Fields
        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 ends up as exactly the four low bits of
        /// FLD_MASK0, and any other bits it held are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0=FLD_MASK0;
        }
        /// <summary>
        /// Raw text of the childAction attribute, written back unchanged. Unlike the public
        /// properties below, it is visible only to derived types and the same assembly.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Like every property here, this has no setter. The value comes only from the matching
        /// attribute in LoadFromXml and stays 0 or null when that attribute is absent or fails to
        /// convert.
        /// </summary>
        public UInt16 Cnt {
            get {
                return cnt;
            }
        }
        public UInt16 Index {
            get {
                return index;
            }
        }
        public UInt32 LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        /// Stored as Byte, so an attribute value above 255, such as 300, overflows in
        /// XmlConvert.ToByte. The raw text then goes to xtraProperty under PercentageAvg.
        /// </summary>
        public Byte PercentageAvg {
            get {
                return percentageAvg;
            }
        }
        public Byte PercentageMax {
            get {
                return percentageMax;
            }
        }
        public Byte PercentageMin {
            get {
                return percentageMin;
            }
        }
        public UInt16 PercentageSpct {
            get {
                return percentageSpct;
            }
        }
        /// <summary>
        /// Raw text kept as given. Nothing in this class checks it against the list pattern in
        /// PercentageThrMeta.
        /// </summary>
        public string PercentageThr {
            get {
                return percentageThr;
            }
        }
        /// <summary>
        /// Signed byte: "-12" parses to -12, while "200" overflows and is kept only as text in
        /// xtraProperty under PercentageTr.
        /// </summary>
        public SByte PercentageTr {
            get {
                return percentageTr;
            }
        }
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        public UInt32 UsedAvg {
            get {
                return usedAvg;
            }
        }
        public UInt32 UsedMax {
            get {
                return usedMax;
            }
        }
        public UInt32 UsedMin {
            get {
                return usedMin;
            }
        }
        public UInt16 UsedSpct {
            get {
                return usedSpct;
            }
        }
        public string UsedThr {
            get {
                return usedThr;
            }
        }
        /// <summary>
        /// The only 32-bit signed statistic, so a negative value such as "-5" loads here. The same
        /// text would fail for the UInt32 used fields.
        /// </summary>
        public Int32 UsedTr {
            get {
                return usedTr;
            }
        }
        #endregion
        #region Container Support
        /// <summary>
        /// The cast requires an AciBase. Any other ManagedObject throws InvalidCastException before
        /// it is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        #endregion
        #region Data Processing Methods
        /// <summary>
        /// Uses memoryUtilHist1qtr as the element name. Callers that nest this object under another
        /// name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "memoryUtilHist1qtr", option);
        }
        /// <summary>
        /// In Dirty mode nothing at all is written unless IsDirty reports true, so the children of
        /// a clean object are skipped as well.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option==WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is gated on All. With Dirty or any other option, only a bare
            // element and its children are written.
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option==WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option==WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option==WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option==WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option==WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option==WriteXmlOption.All) w.WriteAttributeString("percentageAvg", XmlConvert.ToString(percentageAvg));
            if (option==WriteXmlOption.All) w.WriteAttributeString("percentageMax", XmlConvert.ToString(percentageMax));
            if (option==WriteXmlOption.All) w.WriteAttributeString("percentageMin", XmlConvert.ToString(percentageMin));
            if (option==WriteXmlOption.All) w.WriteAttributeString("percentageSpct", XmlConvert.ToString(percentageSpct));
            if (option==WriteXmlOption.All) w.WriteAttributeString("percentageThr", percentageThr);
            if (option==WriteXmlOption.All) w.WriteAttributeString("percentageTr", XmlConvert.ToString(percentageTr));
            if (option==WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option==WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, rn is derived by stripping dn up to its last slash
            // outside square brackets. The balancing group d counts bracket depth, and the
            // conditional rejects a slash seen while d is open. For example, "uni/tn-a/ap-[x/y]"
            // yields "ap-[x/y]".
            if (option==WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
            if (option==WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option==WriteXmlOption.All) w.WriteAttributeString("usedAvg", XmlConvert.ToString(usedAvg));
            if (option==WriteXmlOption.All) w.WriteAttributeString("usedMax", XmlConvert.ToString(usedMax));
            if (option==WriteXmlOption.All) w.WriteAttributeString("usedMin", XmlConvert.ToString(usedMin));
            if (option==WriteXmlOption.All) w.WriteAttributeString("usedSpct", XmlConvert.ToString(usedSpct));
            if (option==WriteXmlOption.All) w.WriteAttributeString("usedThr", usedThr);
            if (option==WriteXmlOption.All) w.WriteAttributeString("usedTr", XmlConvert.ToString(usedTr));
            // Children come after all attributes because XmlWriter does not accept an attribute
            // once element content has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads attributes first, then child elements, and leaves the reader on this element's end
        /// tag, or on the element itself if it is empty. SetHandle runs before anything else, and
        /// the same handle is passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
				// Each attribute has its own try block, so one bad value does not stop the rest
				// from loading.
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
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
						case "modTs":
							modTs = r.Value;
							break;
						case "percentageAvg":
							percentageAvg = XmlConvert.ToByte(r.Value);
							break;
						case "percentageMax":
							percentageMax = XmlConvert.ToByte(r.Value);
							break;
						case "percentageMin":
							percentageMin = XmlConvert.ToByte(r.Value);
							break;
						case "percentageSpct":
							percentageSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "percentageThr":
							percentageThr = r.Value;
							break;
						case "percentageTr":
							percentageTr = XmlConvert.ToSByte(r.Value);
							break;
						case "repIntvEnd":
							repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							repIntvStart = r.Value;
							break;
						case "rn":
							// Derivation from dn works only if the dn attribute came earlier in
							// the element. If rn comes first, dn is still null and the empty value
							// is kept.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "usedAvg":
							usedAvg = XmlConvert.ToUInt32(r.Value);
							break;
						case "usedMax":
							usedMax = XmlConvert.ToUInt32(r.Value);
							break;
						case "usedMin":
							usedMin = XmlConvert.ToUInt32(r.Value);
							break;
						case "usedSpct":
							usedSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "usedThr":
							usedThr = r.Value;
							break;
						case "usedTr":
							usedTr = XmlConvert.ToInt32(r.Value);
							break;
					default:
						// Names not listed above are kept with their first letter upper-cased. If
						// Add throws, for example on a repeated key, the catch below stores the
						// value with the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					// Conversion failures land here. For example, cnt="70000" overflows UInt16,
					// cnt keeps its previous value, and xtraProperty["Cnt"] gets "70000".
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // An empty element has no content or end tag. Reading further would consume the
            // parent's following nodes as if they belonged to this object.
            if (isEmpty)
                return;
            // Stops at the first end tag at this level. Text, comments and whitespace are skipped,
            // and only element nodes create children.
            while(r.Read()) {
                if (r.NodeType==XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase aciBase;
                // The element name picks the concrete type. The cast throws if the factory's
                // result is not an AciBase.
                aciBase = (AciBase)(ClassFactory.CreateObject(r.Name));
                child.Add(aciBase);
                // Recursion moves the reader through the child's subtree, ending on the child's
                // end tag, so the next Read here continues with that child's next sibling.
                aciBase.LoadFromXml(r, Acihandle);
                continue;
             }
        }
        /// <summary>
        /// Follows the HDmemoryUtil1qtr-{index} form given in Meta. For example, index 3 gives
        /// "HDmemoryUtil1qtr-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDmemoryUtil1qtr-{0}", index.ToString());
        }
        /// <summary>
        /// Returns the constant text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
/// <summary>
/// Holds the same single privilege as the privilege list passed to Meta below.
/// </summary>
public static string[] AccessPrivilege = {"admin"};
        #endregion
        #region Inner Fields
        /// <summary>
        /// The arguments give the display name, the XML attribute name, the CLR type, the version
        /// constant and the access type. Fields whose access is ReadOnly have no setter here.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries with the two numeric arguments 0 and 256. The others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The only Naming entry: index is the value MakeRn places in the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern requires the shape YYYY-MM-DDTHH:MM:SS, with optional three-digit fractions
        /// and an optional +HH:MM offset. The two extra strings, defaultValue and never, are named
        /// constants accepted alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue" ,"never" ,}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to 57 comma-terminated names from the listed set, followed by at most one
        /// more name, so a comma-separated list of up to 58 names matches.
        /// </summary>
        public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(Int32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        #endregion
        #region Inner ClassMeta class
        /// <summary>
        /// Binds the class to its element name, its relative-name template and its OutputOnly
        /// access. The array lists all 21 property metas, including dn, rn and status, which are
        /// inherited rather than declared among the fields below.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtilHist1qtr", "memoryUtilHist1qtr", "HDmemoryUtil1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin" ,}, new AciPropertyMeta[] {CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,PercentageAvgMeta,PercentageMaxMeta,PercentageMinMeta,PercentageSpctMeta,PercentageThrMeta,PercentageTrMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UsedAvgMeta,UsedMaxMeta,UsedMinMeta,UsedSpctMeta,UsedThrMeta,UsedTrMeta,});
        #endregion
        #region Inner Fields
        /// <summary>
        /// Written only by LoadFromXml and read by the properties and WriteXml. The widths differ
        /// by field, so range errors surface per attribute while loading.
        /// </summary>
        string childAction;
        UInt16 cnt;
        UInt16 index;
        UInt32 lastCollOffset;
        string modTs;
        Byte percentageAvg;
        Byte percentageMax;
        Byte percentageMin;
        UInt16 percentageSpct;
        string percentageThr;
        SByte percentageTr;
        string repIntvEnd;
        string repIntvStart;
        UInt32 usedAvg;
        UInt32 usedMax;
        UInt32 usedMin;
        UInt16 usedSpct;
        string usedThr;
        Int32 usedTr;
        #endregion
        #region Bit Mask Fields
        /// <summary>
        /// The low four bits are set. MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        const UInt32 FLD_MASK0 = (uint)0xfL;
        #endregion
    }
}
