/*
 * Holds one read-only set of drop and error statistics and moves it to and from XML. LoadFromXml
 * fills the private fields from the current element's attributes, then creates and loads each
 * child element through ClassFactory. WriteXml writes the same attribute names back, followed by
 * the children. The relative name is a fixed prefix plus index. The static metadata at the end
 * gives each property's type, access kind and allowed pattern. dn, rn, status, child, xtraProperty
 * and dirtyMask0 are not declared here and come from the ManagedObject base.
 */
namespace Calranex.Aci {
    using System;
    
    /// <summary>
    /// Every field has only a getter and no setter, so the values reach an instance only through
    /// LoadFromXml or through subclasses of ManagedObject that use the inherited members.
    /// </summary>
    public class CompRcvdErrPktsHist1mo :  ManagedObject {		
		/// <summary>
		/// Each private field matches the XML attribute of the same name. LoadFromXml is the only
		/// code in this class that assigns them, so on a fresh instance they keep their defaults:
		/// null for strings and 0 for numbers.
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
		private ulong errorAvg;
		private ulong errorCum;
		private ulong errorMax;
		private ulong errorMin;
		private ulong errorPer;
		private double errorRate;
		private ushort errorSpct;
		private string errorThr;
		private long errorTr;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
        /// <summary>
        /// 15 is binary 1111, the low four bits, and MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Lists the same single privilege that Meta passes to AciMoMeta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin" };

        /// <summary>
        /// Leaves the object without a parent. LoadFromXml uses this form after ClassFactory
        /// creates a child.
        /// </summary>
        public CompRcvdErrPktsHist1mo() {
        }		

		/// <summary>
		/// Sets the parent link first and then registers with the parent, so the parent receives an
		/// object that already points back to it.
		/// </summary>
		public CompRcvdErrPktsHist1mo(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing bits into it, so any bits above the low four
        /// are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// Unlike the other getters, this one is protected internal, so only subclasses and code in
		/// the same assembly can read it. It is still written out as an attribute.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}		

		public ushort Cnt {
			get {
				return this.cnt;
			}
		}

		public ulong DropAvg {
			get {
				return this.dropAvg;
			}
		}

		public ulong DropCum {
			get {
				return this.dropCum;
			}
		}

		public ulong DropMax {
			get {
				return this.dropMax;
			}
		}

		public ulong DropMin {
			get {
				return this.dropMin;
			}
		}

		public ulong DropPer {
			get {
				return this.dropPer;
			}
		}

		public double DropRate {
			get {
				return this.dropRate;
			}
		}

		public ushort DropSpct {
			get {
				return this.dropSpct;
			}
		}

		public string DropThr {
			get {
				return this.dropThr;
			}
		}

		public long DropTr {
			get {
				return this.dropTr;
			}
		}

		public ulong ErrorAvg {
			get {
				return this.errorAvg;
			}
		}

		public ulong ErrorCum {
			get {
				return this.errorCum;
			}
		}

		public ulong ErrorMax {
			get {
				return this.errorMax;
			}
		}

		public ulong ErrorMin {
			get {
				return this.errorMin;
			}
		}

		public ulong ErrorPer {
			get {
				return this.errorPer;
			}
		}

		public double ErrorRate {
			get {
				return this.errorRate;
			}
		}

		public ushort ErrorSpct {
			get {
				return this.errorSpct;
			}
		}

		public string ErrorThr {
			get {
				return this.errorThr;
			}
		}

		public long ErrorTr {
			get {
				return this.errorTr;
			}
		}

		public ushort Index {
			get {
				return this.index;
			}
		}

		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}

		public string ModTs {
			get {
				return this.modTs;
			}
		}

		public string RepIntvEnd {
			get {
				return this.repIntvEnd;
			}
		}

		public string RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}
		
		/// <summary>
		/// Casts the argument to AciBase, so a ManagedObject that is not an AciBase makes the cast
		/// throw. Unlike the parent constructor, this sets no parent link on the child.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}

        
        /// <summary>
        /// Fills in the element name "compRcvdErrPktsHist1mo" and forwards to the overload that
        /// takes a name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "compRcvdErrPktsHist1mo", option);
        }

        /// <summary>
        /// Writes one element whose name the caller picks. Its attributes come first, then its
        /// children, and the element is closed last.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		    // With the Dirty option, an object that is not dirty writes nothing at all, not even
		    // its children.
		    if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
		        return;
		    }
			// Every attribute below is guarded by option == All. For any other option that gets
			// this far, the element is written with no attributes, and only the children go inside
			// it.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			// XmlConvert formats numbers independent of culture, so LoadFromXml's XmlConvert.To*
			// calls read back the same text. A double such as 0.5 is written as "0.5" on any
			// locale.
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", this.dropThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(this.errorAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(this.errorCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(this.errorMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(this.errorMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(this.errorPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(this.errorRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(this.errorSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorThr", this.errorThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(this.errorTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// If rn is empty but dn is set, rn is derived from dn. The regex drops the longest
			// leading part that ends in a '/' outside square brackets. The balancing group d
			// counts open brackets, and (?(d)(?!)) rejects a '/' while any bracket is still open.
			// Example: dn "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the slash inside the
			// brackets is kept.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			
			// Children are written inside this element, after all attributes. XmlWriter allows no
			// attributes once child content starts.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

        /// <summary>
        /// Expects the reader to sit on this object's start element. It returns with the reader on
        /// this element's end tag, or still on the start tag if the element is empty. The handle is
        /// stored and then passed down to every child.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // node, IsEmptyElement reports false.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
		    
		    // Visits each attribute once in document order. Known names go to fields, and any
		    // other name is stored in xtraProperty under its name with the first character made
		    // upper case.
		    while (r.MoveToNextAttribute()) {
		        // A value that fails to convert, such as "abc" or "70000" for a ushort, throws
		        // inside XmlConvert. The catch below then keeps the raw text in xtraProperty, and
		        // the field keeps its earlier value.
		        try {
		            switch (r.Name) {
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
		                case "errorAvg":
		                    this.errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
		                    break;
		                case "errorCum":
		                    this.errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
		                    break;
		                case "errorMax":
		                    this.errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
		                    break;
		                case "errorMin":
		                    this.errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
		                    break;
		                case "errorPer":
		                    this.errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
		                    break;
		                case "errorRate":
		                    this.errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
		                    break;
		                case "errorSpct":
		                    this.errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
		                    break;
		                case "errorThr":
		                    this.errorThr = r.Value;
		                    break;
		                case "errorTr":
		                    this.errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
		                    // Reads dn as it stands at this point. If rn comes before dn among the
		                    // attributes, dn is still unset, so an empty rn stays empty. The regex
		                    // is the same one WriteXml uses.
		                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
		                    break;
		                case "status":
		                    this.status = r.Value;
		                    break;
		                default:
		                    // Add throws if the key already exists. The catch then stores the
		                    // value through the indexer instead, so a repeated unknown attribute
		                    // ends up with its last value.
		                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		                    break;
		            }		    		        
		        } catch (Exception) {
		            // Turns the failure into a stored string. Nothing is rethrown, so one bad
		            // attribute never stops the rest of the element from loading.
		            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		        }
            }

		    // An empty element has no children and no end tag to read, so returning here leaves
		    // the reader on the start tag.
		    if (isEmptyElement) return;
			// Each child's LoadFromXml consumes that child's whole subtree and stops on the
			// child's own end tag. So the first EndElement this loop sees belongs to this element.
			while (r.Read()){
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The child is added to the list before it is loaded. If its load throws, it stays
				// in child partly filled.
				AciBase obj = ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}

        /// <summary>
        /// Builds the name from the Meta pattern "HDcompRcvdErrPkts1mo-{index}". For example, index
        /// 3 gives "HDcompRcvdErrPkts1mo-3". Because index is a ushort, the suffix runs from 0 to
        /// 65535.
        /// </summary>
        public override String MakeRn() {
            return string.Format("HDcompRcvdErrPkts1mo-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Always returns the literal "None", whatever dn or the parent is.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }        

        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name and CLR type,
        /// and marks it ReadOnly. The two nulls after the access kind are left unset here; for Dn
        /// and Rn they hold 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		/// <summary>
		/// The pattern accepts up to 58 names from the fixed list, joined by commas with no
		/// trailing comma, for example "maxCrit,avgWarn". Since each part is optional, it also
		/// accepts an empty string. ErrorThrMeta repeats the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		/// <summary>
		/// Index is the only property with the Naming access kind. It is the value MakeRn puts
		/// after the prefix.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
        /// <summary>
        /// The pattern expects a four-digit year, month 01–12, day 00–31, 'T', a 24-hour hh:mm:ss
        /// time, an optional three-digit fraction and an optional offset that must start with '+'.
        /// ModTs alone also lists "defaultValue" and "never" in the array after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"}
            );
        
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"}
            );
        
		/// <summary>
		/// Status is the only ReadWrite property. It takes up to three of created, modified and
		/// deleted, joined by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"}
            );

		/// <summary>
		/// Static field initializers run in textual order, so Meta must stay below every property
		/// meta it lists, or it would capture nulls. It holds 27 property metas plus the naming
		/// pattern that MakeRn matches, and is marked OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPktsHist1mo", "compRcvdErrPktsHist1mo", "HDcompRcvdErrPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
		);
	}
}
