/*
 * Holds one statistics record of byte counters (unsigned 64-bit totals, a signed trend value, a
 * Double rate, a threshold-name list and timestamps) that can only be filled from XML and written
 * back out as XML. LoadFromXml walks the element's attributes into private fields, sends unknown
 * or unparsable ones to xtraProperty, then builds child objects from nested elements through
 * ClassFactory. WriteXml writes the same attributes and then the children, and the static
 * AciPropertyMeta and AciMoMeta objects describe each attribute's name, type, access and allowed
 * pattern. The public properties are getters only, so loading XML is the only way a value changes.
 */
using System;
using System.Linq;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    //Service class for Managed Object OpflexIDEpTxBytes1w
    public class OpflexIDEpTxBytes1w : ManagedObject
    {
		/// <summary>
		/// Leaves every field at its default (0 for numbers, null for strings) until LoadFromXml
		/// fills them.
		/// </summary>
		public OpflexIDEpTxBytes1w() { }

		/// <summary>
		/// Links both ways: the parent is recorded on this object, then this object is appended to
		/// the parent's children, so pMo must not be null since AddManagedObject is called on it.
		/// </summary>
		public OpflexIDEpTxBytes1w(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
       		// Assigns 0xf, setting all four low bits at once rather than OR-ing in one field's
       		// bit, so the object is marked changed as a whole.
       		dirtyMask0 = FLD_MASK0;
		}

		//constants *****************
		
        public static string[] AccessPrivilege = {
            "admin", 
        };

		//properties *******************
		#region Service class properties

        private const UInt32 FLD_MASK0 = 0xfu;

		/// <summary>
		/// Like the other counter fields, this is set only by LoadFromXml; there is no setter,
		/// matching the ReadOnly access in its meta.
		/// </summary>
		private UInt64 bytesAvg;

        public UInt64 BytesAvg {
        	get {
        		return this.bytesAvg;
        	}
        }

        /// <summary>
        /// Each meta pairs the public property name with the XML attribute name used by WriteXml
        /// and LoadFromXml; the trailing range array is the same for every property in this class.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		private UInt64 bytesBase;

        public UInt64 BytesBase {
        	get {
        		return this.bytesBase;
        	}
        }

        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		private UInt64 bytesCum;

        public UInt64 BytesCum {
        	get {
        		return this.bytesCum;
        	}
        }

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		private UInt64 bytesLast;

        public UInt64 BytesLast {
        	get {
        		return this.bytesLast;
        	}
        }

        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		private UInt64 bytesMax;

        public UInt64 BytesMax {
        	get {
        		return this.bytesMax;
        	}
        }

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		private UInt64 bytesMin;

        public UInt64 BytesMin {
        	get {
        		return this.bytesMin;
        	}
        }

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		private UInt64 bytesPer;

        public UInt64 BytesPer {
        	get {
        		return this.bytesPer;
        	}
        }

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// The only Double field; XmlConvert is used both ways, so the text always uses '.' as
		/// decimal separator whatever the current culture.
		/// </summary>
		private Double bytesRate;

        public Double BytesRate {
        	get {
        		return this.bytesRate;
        	}
        }

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// A UInt16, as is cnt: an attribute value above 65535 makes ToUInt16 throw
		/// OverflowException, which LoadFromXml catches, leaving this field unchanged and keeping
		/// the raw text in xtraProperty.
		/// </summary>
		private UInt16 bytesSpct;

        public UInt16 BytesSpct {
        	get {
        		return this.bytesSpct;
        	}
        }

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		private String bytesThr;

        public String BytesThr {
        	get {
        		return this.bytesThr;
        	}
        }

        /// <summary>
        /// The pattern accepts zero to 57 names from the list, each followed by a comma, then at
        /// most one more name, with no spaces; both "" and "maxCrit,avgWarn" match.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// The only signed counter, so "-5" parses here through ToInt64, while the ToUInt64 fields
		/// would throw on it and fall back to xtraProperty.
		/// </summary>
		private Int64 bytesTr;

        public Int64 BytesTr {
        	get {
        		return this.bytesTr;
        	}
        }

        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		private UInt64 bytesTrBase;

        public UInt64 BytesTrBase {
        	get {
        		return this.bytesTrBase;
        	}
        }

        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// Has no AciPropertyMeta and is not in Meta's property list, yet LoadFromXml reads it and
		/// WriteXml writes it like the other attributes.
		/// </summary>
		private String childAction;

        protected internal String ChildAction {
        	get {
        		return this.childAction;
        	}
        }


		private UInt16 cnt;

        public UInt16 Cnt {
        	get {
        		return this.cnt;
        	}
        }

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Dn and Rn pass 0 and 256 where every other meta passes null; their backing fields dn and
        /// rn are not declared in this class but are used by WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


		/// <summary>
		/// Parsed with ToUInt32, so values from 0 to 4294967295 load; anything outside goes to
		/// xtraProperty instead.
		/// </summary>
		private UInt32 lastCollOffset;

        public UInt32 LastCollOffset {
        	get {
        		return this.lastCollOffset;
        	}
        }

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


		private String modTs;

        public String ModTs {
        	get {
        		return this.modTs;
        	}
        }

        /// <summary>
        /// The pattern wants a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time, an
        /// optional three-digit fraction and an optional +hh:mm offset; "defaultValue" and "never"
        /// are listed as accepted words besides a timestamp.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});


		private String repIntvEnd;

        public String RepIntvEnd {
        	get {
        		return this.repIntvEnd;
        	}
        }

        /// <summary>
        /// Same timestamp pattern as modTs but with no accepted words, and the field is stored as
        /// text without parsing.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});


		private String repIntvStart;

        public String RepIntvStart {
        	get {
        		return this.repIntvStart;
        	}
        }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// The only ReadWrite property; its pattern allows up to three of created, modified and
        /// deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


		#endregion

		// Get ******************

		#region Get

		#endregion

		//Meta data *********
		#region Meta data

		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytes1w", "opflexIDEpTxBytes1w", "CDopflexIDEpTxBytes1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
		#endregion


		#region Explicit Methods

		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase, and the object is added
		/// to the same child list LoadFromXml fills.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		// serialize Xml to _writer
		// Option new(0) All (1) Dirty (default is All
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Supplies this class's element name so both overloads produce the same tag.
			WriteXml(w, "opflexIDEpTxBytes1w", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
 			// In Dirty mode an object that is not dirty writes nothing, not even its children.
 			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				// no need to write the object in dirty mode
				return;
			}
			// Every attribute below is written only for All, so in Dirty mode a dirty object's
			// element is written with no attributes and only its children follow.
			w.WriteStartElement(localName);


			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(this.bytesBase));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(this.bytesLast));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesThr", this.bytesThr);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(this.bytesTrBase));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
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
				// When rn is empty but dn is set, rn is taken from dn: the regex counts brackets
				// and removes everything up to the last '/' outside brackets, so
				// "uni/tn-a/ap-[x/y]" yields "ap-[x/y]" because the '/' inside the brackets is
				// skipped.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}

			// Children are written inside this element, before it is closed, with the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, because IsEmptyElement describes the current
			// node and is false once the reader sits on an attribute; reading it later would run
			// the body loop for a self-closed element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each pass moves to the next attribute; the switch picks the field by the exact,
			// case-sensitive attribute name.
			while(r.MoveToNextAttribute()) {
				// Wrapping each attribute keeps one bad value from stopping the rest of the
				// attributes from loading.
				try {
					switch (r.Name) {
	        			case "bytesAvg":
		        		this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
	        			break;
	
	        			case "bytesBase":
		        		this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
	        			break;
	
	        			case "bytesCum":
		        		this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
	        			break;
	
	        			case "bytesLast":
		        		this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
	        			break;
	
	        			case "bytesMax":
		        		this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
	        			break;
	
	        			case "bytesMin":
		        		this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
	        			break;
	
	        			case "bytesPer":
		        		this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
	        			break;
	
	        			case "bytesRate":
		        		this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
	        			break;
	
	        			case "bytesSpct":
		        		this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
	        			break;
	
	        			case "bytesThr":
		        		this.bytesThr = r.Value;
	        			break;
	
	        			case "bytesTr":
		        		this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
	        			break;
	
	        			case "bytesTrBase":
		        		this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
	        			break;
	
	        			case "childAction":
		        		this.childAction = r.Value;
	        			break;
	
	        			case "cnt":
		        		this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
	        			break;
	
	        			// The rn case reads dn, so dn must come before rn among the attributes; if
	        			// rn appears first and is empty, it stays empty.
	        			case "dn":
		        		this.dn = r.Value;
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
		        		// Same derivation as in WriteXml: an empty rn with "uni/tn-a/ap-b" in dn
		        		// becomes "ap-b"; a non-empty rn is kept as given.
		        		this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	        			break;
	
	        			case "status":
		        		this.status = r.Value;
	        			break;

				default:
					// Unknown attributes are kept rather than dropped; if the key is already
					// present Add throws, and the catch below replaces the value.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;

					}
				} catch (Exception) {
					// Any failure, whether a parse error or a duplicate key, stores the raw text
					// under the key, while the typed field keeps its previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// read body
			if (isEmpty) return;
			// Each Read moves past the start tag into the element's content.
			while (r.Read()) {
				// Each child's LoadFromXml consumes that child's own end tag, so the first end
				// element seen here closes this object.
				if (r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace and comments between children are skipped.
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child is created from its element name and added before it loads, so a child
				// whose load throws is still in the list.
				child.Add(ClassFactory.CreateObject(r.Name));
				// Children load recursively with the same handle, so nested elements of any depth
				// are read through this loop.
				child[child.Count - 1].LoadFromXml(r, Acihandle);
			
			}
		}


		/// <summary>
		/// Returns the fixed text "None" whatever the object's state; String.Format with no
		/// arguments returns the format string unchanged.
		/// </summary>
		public string MakePDn() {

			return String.Format("None");
		}
		#endregion
#pragma warning restore 0219
	}
}
