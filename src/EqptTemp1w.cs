/*
 * Models a read-only set of measurement statistics: counts; current and normalized average, last,
 * max and min values; thresholds, trends and totals; and a reporting interval. It can be filled
 * from XML and written back to XML. LoadFromXml copies each attribute into a private field, keeps
 * unknown or unparsable attributes in xtraProperty, and builds child objects recursively through
 * ClassFactory. WriteXml reverses this, writing the attributes in alphabetical order and then the
 * children. MarkDirty and the dirty mask decide whether the Dirty write mode emits anything. The
 * static metadata at the end describes every property and is gathered into Meta.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Calranex.Aci {
	/// <summary>
	/// Every value here has only a getter, and only LoadFromXml assigns the fields behind them. An
	/// object from either constructor therefore holds zero for numbers and null for strings until
	/// XML is loaded.
	/// </summary>
	public class EqptTemp1w : ManagedObject {
		/// <summary>
		/// Meta at the end of the class repeats these three names in its own array literal, so a
		/// change here must be repeated there to keep the two equal.
		/// </summary>
		public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };
		/// <summary>
		/// Creates a detached object with default field values; nothing links it into a tree.
		/// </summary>
		public EqptTemp1w() {
		}
		
		/// <summary>
		/// Sets the parent link first and then registers with the parent, so the link is already in
		/// place once the parent holds this object. A null pMo throws at pMo.AddManagedObject, if
		/// SetParentManagedObject has not thrown first.
		/// </summary>
		public EqptTemp1w(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject (this);
		}
		/// <summary>
		/// Assigns FLD_MASK0 outright instead of OR-ing bits in, so any earlier mask is replaced.
		/// WriteXml in Dirty mode tests IsDirty before writing anything.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
	                                        	                       
		/// <summary>
		/// Readable only inside the assembly and subclasses. It is filled from the childAction
		/// attribute and written back only in All mode.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so an attribute such as "70000" raises
		/// OverflowException. The raw text then goes to xtraProperty["Cnt"], and this keeps its
		/// earlier value.
		/// </summary>
		public ushort Cnt {
			get {
				return cnt;
			}
		}
        /// <summary>
        /// The current* values are unsigned 32-bit except CurrentSpct (ushort), CurrentThr
        /// (string), CurrentTr (signed int) and CurrentTtl (long). A value outside a field's type
        /// range goes to xtraProperty instead.
        /// </summary>
        public uint CurrentAvg {
            get {
                return currentAvg;
            }
        }
        public uint CurrentLast {
            get {
                return currentLast;
            }
        }
        public uint CurrentMax {
            get {
                return currentMax;
            }
        }
        public uint CurrentMin {
            get {
                return currentMin;
            }
        }
        public ushort CurrentSpct {
            get {
                return currentSpct;
            }
        }
        /// <summary>
        /// Held as the raw comma-separated text; nothing here splits it or checks it against
        /// CurrentThrMeta's pattern.
        /// </summary>
        public string CurrentThr {
            get {
                return currentThr;
            }
        }
        /// <summary>
        /// Signed, unlike CurrentTrBase, so "-5" parses and is written back as "-5".
        /// </summary>
        public int CurrentTr {
            get {
                return currentTr;
            }
        }
        public uint CurrentTrBase {
            get {
                return currentTrBase;
            }
        }
        public long CurrentTtl {
            get {
                return currentTtl;
            }
        }
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// Stored as received. ModTsMeta describes a timestamp form plus the values "defaultValue"
        /// and "never", but loading checks neither.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        /// The normalized* byte values hold 0 to 255, so "256" overflows in ToByte and is kept in
        /// xtraProperty instead.
        /// </summary>
        public byte NormalizedAvg {
            get {
                return normalizedAvg;
            }
        }
        public byte NormalizedLast {
            get {
                return normalizedLast;
            }
        }
        public byte NormalizedMax {
            get {
                return normalizedMax;
            }
        }
        public byte NormalizedMin {
            get {
                return normalizedMin;
            }
        }
        public ushort NormalizedSpct {
            get {
                return normalizedSpct;
            }
        }
        public string NormalizedThr {
            get {
                return normalizedThr;
            }
        }
        /// <summary>
        /// The only signed byte here, with range -128 to 127: "-1" loads, while "128" overflows
        /// into xtraProperty.
        /// </summary>
        public sbyte NormalizedTr {
            get {
                return normalizedTr;
            }
        }
        public byte NormalizedTrBase {
            get {
                return normalizedTrBase;
            }
        }
        public long NormalizedTtl {
            get {
                return normalizedTtl;
            }
        }
        /// <summary>
        /// RepIntvEnd and RepIntvStart are raw strings; their metas give a timestamp pattern that
        /// loading never applies.
        /// </summary>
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
	 
	
		/// <summary>
		/// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
		/// InvalidCastException and nothing is added. Unlike the second constructor, it does not
		/// make this object the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase) mo);
		}
		
		/// <summary>
		/// Uses the fixed element name eqptTemp1w; the overload below accepts any name, for callers
		/// that need a different one.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "eqptTemp1w", option);
		}
		
		/// <summary>
		/// In Dirty mode a clean object writes nothing, not even its children. A dirty one writes
		/// an attribute-free start tag and then its children, because every attribute below is
		/// written only under All. Any option other than All therefore writes no attributes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert formats without regard to culture and mirrors the XmlConvert parsing
				// in LoadFromXml, so a loaded number such as 4294967295 is written back as the
				// same text.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(this.currentAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentLast", System.Xml.XmlConvert.ToString(this.currentLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(this.currentMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(this.currentMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(this.currentSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentThr", this.currentThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(this.currentTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentTrBase", System.Xml.XmlConvert.ToString(this.currentTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentTtl", System.Xml.XmlConvert.ToString(this.currentTtl));
			}
			if (option == WriteXmlOption.All) {
				// Placed between currentTtl and lastCollOffset, keeping the attributes in
				// alphabetical order as in Meta.
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(this.normalizedLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedThr", this.normalizedThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(this.normalizedTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(this.normalizedTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// An empty rn is derived from dn. The balancing-group regex removes everything up
				// to the last slash outside square brackets, and a slash inside brackets is
				// skipped because the depth counter d must be empty there. Example: dn
				// "a/b/rn-[x/y]" yields "rn-[x/y]". When both rn and dn are empty, the empty rn is
				// written.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) ? !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children come after all attributes and before the end tag, and they receive the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// The reader must sit on this object's start element. Attributes are read first, then
		/// child elements, until the matching end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Read before the attribute loop, because MoveToNextAttribute moves the reader onto
			// attribute nodes. The flag records whether any content follows the attributes.
			bool isEmptyElement = r.IsEmptyElement;
			// Set before parsing and passed to every child below, so the whole loaded subtree
			// shares one handle; null is the default.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// Example: cnt="12" sets cnt to 12, while cnt="abc" throws
							// FormatException and leaves cnt unchanged.
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "currentAvg":
							this.currentAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "currentLast":
							this.currentLast = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "currentMax":
							this.currentMax = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "currentMin":
							this.currentMin = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "currentSpct":
							this.currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "currentThr":
							this.currentThr = r.Value;
							break;
						case "currentTr":
							this.currentTr = System.Xml.XmlConvert.ToInt32(r.Value);
							break;
						case "currentTrBase":
							this.currentTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "currentTtl":
							this.currentTtl = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "lastCollOffset":
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "normalizedAvg":
							this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "normalizedLast":
							this.normalizedLast = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "normalizedMax":
							this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "normalizedMin":
							this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "normalizedSpct":
							this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "normalizedThr":
							this.normalizedThr = r.Value;
							break;
						case "normalizedTr":
							this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
							break;
						case "normalizedTrBase":
							this.normalizedTrBase = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "normalizedTtl":
							this.normalizedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// Derives rn from dn only when dn has already been read. If the rn
							// attribute comes before dn, an empty rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) ? !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Unknown attributes are kept under a name with its first letter in
							// upper case, so they survive the load.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					// Catches parse failures from XmlConvert and duplicate keys from Add. The
					// indexer overwrites instead of throwing, so the last raw text for a name
					// wins, and the field it came from keeps its old value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag, so reading on would consume the parent's
			// following nodes.
			if (isEmptyElement) {
				return;
			}
			// Relies on each child's LoadFromXml leaving the reader on that child's own last node.
			// That way the first EndElement seen here is this element's end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				// Text, whitespace and comments between children are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// ClassFactory picks the child's type by element name. The child joins the list
				// before it loads, so it stays attached even if its loading throws partway.
				AciBase aciClass = ClassFactory.CreateObject(r.Name);
				this.child.Add(aciClass);
				aciClass.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Ignores all state and always returns "None"; the format string contains no placeholders.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		
		/// <summary>
		/// Each meta pairs a property name with its XML attribute name and CLR type. All of them
		/// are ReadOnly except StatusMeta, and they share the same final range array.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 57 names, each followed by a comma, then one optional final
        /// name, so at most 58 names in all. NormalizedThrMeta repeats the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta pass 0x0 and 256 in the two slots that the other metas leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only meta here with a non-empty fourth array, holding "defaultValue" and "never".
        /// The pattern takes date, time, optional three-digit fraction and optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// RepIntvStartMeta below uses the same pattern as this one, but with an empty fourth
        /// array, unlike ModTsMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The only ReadWrite property. Its pattern allows up to three of created, modified and
		/// deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null,  null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Links the class name, the eqptTemp1w element name used by WriteXml, and the privilege
		/// names. It lists all 26 property metas in attribute-name order and marks the object
		/// OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(@"EqptTemp1w", "eqptTemp1w", "CDeqptTemp1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[] { },  new string[] { "access-equipment", "admin", "fabric-equipment" },  new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        	/// <summary>
        	/// These fields are assigned only in LoadFromXml and read by the getters and WriteXml.
        	/// dn, rn and status are used alongside them.
        	/// </summary>
        	private string childAction;
        	private ushort cnt;
        	private uint currentAvg;
        	private uint currentLast;
        	private uint currentMax;
        	private uint currentMin;
        	private ushort currentSpct;
        	private string currentThr;
        	private int currentTr;
        	private uint currentTrBase;
        	private long currentTtl;
        	private uint lastCollOffset;
        	private string modTs;
        	private byte normalizedAvg;
        	private byte normalizedLast;
        	private byte normalizedMax;
        	private byte normalizedMin;
        	private ushort normalizedSpct;
        	private string normalizedThr;
        	private sbyte normalizedTr;
        	private byte normalizedTrBase;
        	private long normalizedTtl;
        	private string repIntvEnd;
        	private string repIntvStart;
		
		/// <summary>
		/// The value MarkDirty copies into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 =      	                    	0xf;
		private static Dictionary<string, int> privilegeMap;
	}
	
}
