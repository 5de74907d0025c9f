/*
 * Models one read-only equipment temperature history record that is read from XML and written back
 * to it. LoadFromXml fills the private fields from the element's attributes and puts unknown or
 * unparsable attributes into xtraProperty. It then builds child objects recursively through
 * ClassFactory. Nothing else in the class assigns those fields, so the getters only expose what
 * was loaded. WriteXml writes the same fields back as attributes, derives rn from dn when rn is
 * empty, and then hands off to childWriteXml for the children. The static Meta objects describe
 * each property and the naming pattern that MakeRn reproduces from index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// An instance is identified within its parent by index alone: MakeRn turns index 7 into
    /// "HDeqptTemp1mo-7", the same shape as the "HDeqptTemp1mo-{index}" pattern declared in Meta.
    /// </summary>
    public class EqptTempHist1mo : ManagedObject {

	/// <summary>
	/// Only LoadFromXml assigns these fields in this class. A string stays null and a number stays
	/// 0 on a fresh object when its attribute is absent or fails to convert.
	/// </summary>
	private string childAction ;
	/// <summary>
	/// Holds 0 to 65535. Text such as "102287" makes XmlConvert.ToUInt16 throw, so that value lands
	/// in xtraProperty under "Cnt" and this field keeps its previous value.
	/// </summary>
	private ushort cnt ;
	private uint currentAvg ;
	private uint currentMax ;
	private uint currentMin ;
	private ushort currentSpct ;
	private string currentThr ;
	/// <summary>
	/// Signed, unlike the other current values, so text such as "-3" parses here; normalizedTr is
	/// parsed as an sbyte and so only accepts -128 to 127.
	/// </summary>
	private int currentTr ;
	/// <summary>
	/// This is the naming property, because MakeRn builds the rn from it. An index text over 65535
	/// fails to convert, which on a fresh object leaves 0 and yields "HDeqptTemp1mo-0".
	/// </summary>
	private ushort index ;
	private uint lastCollOffset ;
	private string modTs ;
	/// <summary>
	/// The normalized min, avg and max are bytes, so their attribute text must lie in 0 to 255:
	/// "80" parses, while "300" throws and is kept in xtraProperty instead.
	/// </summary>
	private byte normalizedAvg ;
	private byte normalizedMax ;
	private byte normalizedMin ;
	private ushort normalizedSpct ;
	private string normalizedThr ;
	private sbyte normalizedTr ;
	/// <summary>
	/// The interval bounds and modTs are stored verbatim. Nothing in this class checks them against
	/// the timestamp patterns in their metas, so text with a space where the pattern expects 'T' is
	/// still kept as is.
	/// </summary>
	private string repIntvEnd ;
	private string repIntvStart ;
	/// <summary>
	/// MarkDirty copies this value into dirtyMask0; 15 sets the low four bits.
	/// </summary>
	private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Holds the same three privilege names that are passed to Meta below; edit both lists
        /// together or they will disagree.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-equipment", "admin", "fabric-equipment"};
        /// <summary>
        /// Each property meta pairs a public name with its XML attribute name and CLR type. All of
        /// them are read-only except Index, which is the naming property, and Status, which is
        /// read-write.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to 57 comma-terminated threshold names followed by at most one
        /// more, for example "maxCrit,avgWarn". Both repeat counts allow zero, so the empty string
        /// also fits. NormalizedThrMeta repeats the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// The timestamp pattern takes a four-digit year, month 01-12, day 00-31, a 24-hour time,
        /// an optional three-digit fraction and an optional +hh:mm offset. Unlike the two interval
        /// metas, this one also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only read-write property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// The property array lists all 21 metas declared above, in alphabetical order; childAction
        /// has no meta even though it is read and written as an attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptTempHist1mo", "eqptTempHist1mo", "HDeqptTemp1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[]{CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}); 
        private static Dictionary<string, int> propertyIndex;

	// Constructor
	public EqptTempHist1mo() : base() {
	}

	/// <summary>
	/// The parent link is set first, and only then is the object handed to pMo.AddManagedObject, so
	/// the parent receives a child that already points back to it.
	/// </summary>
	public EqptTempHist1mo(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);	
    
        // Current object is an containable. Add it to parent
	    }

	/// <summary>
	/// Assigns rather than ORs the mask, so dirtyMask0 ends up exactly FLD_MASK0 whatever bits it
	/// held before.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

#region Property Accessors

        // Accessor for ChildAction
        protected internal string ChildAction {
            // Visible only to derived classes and the same assembly, unlike the public getters
            // below.
            get {
                return this.childAction;
            }
        }

        // Accessor for Cnt
        public ushort Cnt {
            // Returns 0 both when cnt was never sent and when its text failed to convert; in the
            // second case the raw text can be found in xtraProperty under "Cnt".
            get {
                return this.cnt;
            }
        }

        // Accessor for CurrentAvg
        public uint CurrentAvg {
            get {
                return this.currentAvg;
            }
        }

        // Accessor for CurrentMax
        public uint CurrentMax {
            get {
                return this.currentMax;
            }
        }

        // Accessor for CurrentMin
        public uint CurrentMin {
            get {
                return this.currentMin;
            }
        }

        // Accessor for CurrentSpct
        public ushort CurrentSpct {
            get {
                return this.currentSpct;
            }
        }

        // Accessor for CurrentThr
        public string CurrentThr {
            get {
                return this.currentThr;
            }
        }

        // Accessor for CurrentTr
        public int CurrentTr {
            get {
                return this.currentTr;
            }
        }

        // Accessor for Index
        public ushort Index {
            get {
                return this.index;
            }
        }

        // Accessor for LastCollOffset
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        // Accessor for ModTs
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        // Accessor for NormalizedAvg
        public byte NormalizedAvg {
            get {
                return this.normalizedAvg;
            }
        }

        // Accessor for NormalizedMax
        public byte NormalizedMax {
            get {
                return this.normalizedMax;
            }
        }

        // Accessor for NormalizedMin
        public byte NormalizedMin {
            get {
                return this.normalizedMin;
            }
        }

        // Accessor for NormalizedSpct
        public ushort NormalizedSpct {
            get {
                return this.normalizedSpct;
            }
        }

        // Accessor for NormalizedThr
        public string NormalizedThr {
            get {
                return this.normalizedThr;
            }
        }

        // Accessor for NormalizedTr
        public sbyte NormalizedTr {
            get {
                return this.normalizedTr;
            }
        }

        // Accessor for RepIntvEnd
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        // Accessor for RepIntvStart
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

#endregion

#region Child Accessors

         /// <summary>
         /// Appends to the inherited child list only; unlike the pMo constructor, it does not set
         /// the child's parent.
         /// </summary>
         public void AddChild(ManagedObject mo) {
              this.child.Add(mo);
         }

#endregion

	// Method for writing attributes to XML
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		// Fixes the element name to "eqptTempHist1mo", the class name declared in Meta.
		WriteXml(w, "eqptTempHist1mo", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// Under the Dirty option a clean object writes nothing at all, not even an empty element.
		if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
			return;
		}
		
		w.WriteStartElement(localName);

		// Every attribute is guarded by option == All. Under Dirty, a dirty object is therefore
		// written as a bare element holding only what childWriteXml emits.
		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("childAction", this.childAction);
		}

		if (WriteXmlOption.All == option) {
			// XmlConvert.ToString formats numbers culture-invariantly, matching the XmlConvert
			// parsing in LoadFromXml, so numeric values round-trip.
			w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("currentAvg", XmlConvert.ToString(this.currentAvg));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("currentMax", XmlConvert.ToString(this.currentMax));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("currentMin", XmlConvert.ToString(this.currentMin));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("currentSpct", XmlConvert.ToString(this.currentSpct));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("currentThr", this.currentThr);
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("currentTr", XmlConvert.ToString(this.currentTr));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("dn", this.dn);
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("index", XmlConvert.ToString(this.index));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("modTs", this.modTs);
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("normalizedThr", this.normalizedThr);
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("repIntvStart", this.repIntvStart);
		}

		if (WriteXmlOption.All == option) {
			// When rn is empty but dn is set, the regex removes the longest prefix of dn that ends
			// in a '/' at bracket depth zero. The balancing group d counts '[' against ']', and
			// (?(d)(?!)) rejects any '/' that lies inside brackets. So
			// "topology/pod-1/node-101/sys/ch/mod-1/d2e-10/phys/mtempHist1mo/HDeqptTemp1mo-102287"
			// gives "HDeqptTemp1mo-102287", while "a/b/[x/y]" gives "[x/y]". Only the written
			// attribute uses the result; the rn field itself is left unchanged.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}

		if (WriteXmlOption.All == option) {
			w.WriteAttributeString("status", this.status);
		}

		// Children are written inside this element, after its attributes and before its end tag.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

    // Method for initialization from xml element
    // <eqptTempHist1mo                    
    //    cnt="102287"                          
    //    currentAvg="32"                       
    //    currentMax="33"                       
    //    currentMin="32"                       
    //    currentSpct="0"                       
    //    currentThr="defaultValue"             
    //    currentTr="0"                         
    //    dn="topology/pod-1/node-101/sys/ch/mod-1/d2e-10/phys/mtempHist1mo/HDeqptTemp1mo-102287"
    //    index="102287"                        
    //    lastCollOffset="35"                   
    //    modTs="2015-12-24T18:05:17.298"       
    //    normalizedAvg="80"                    
    //    normalizedMax="81"                    
    //    normalizedMin="80"                    
    //    normalizedSpct="0"                    
    //    normalizedThr="defaultValue"          
    //    normalizedTr="0"                      
    //    repIntvEnd="2015-12-24 18:05:17.0"    
    //    repIntvStart="2015-12-24 18:04:00.0"  
    //    rn="HDeqptTemp1mo-102287"             
    //    status="modified"                     
    //    />
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Must be read before moving to the attributes, because once the reader sits on an
		// attribute, IsEmptyElement no longer describes the element.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		// Attributes are handled in document order. This matters for rn, which can be derived from
		// dn only when dn came earlier in the element.
		while (r.MoveToNextAttribute())
		{
			try {
				switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "currentAvg":
						this.currentAvg = XmlConvert.ToUInt32(r.Value);
						break;
					case "currentMax":
						this.currentMax = XmlConvert.ToUInt32(r.Value);
						break;
					case "currentMin":
						this.currentMin = XmlConvert.ToUInt32(r.Value);
						break;
					case "currentSpct":
						this.currentSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "currentThr":
						this.currentThr = r.Value;
						break;
					case "currentTr":
						this.currentTr = XmlConvert.ToInt32(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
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
					case "normalizedAvg":
						this.normalizedAvg = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedMax":
						this.normalizedMax = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedMin":
						this.normalizedMin = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedSpct":
						this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "normalizedThr":
						this.normalizedThr = r.Value;
						break;
					case "normalizedTr":
						this.normalizedTr = XmlConvert.ToSByte(r.Value);
						break;
					case "repIntvEnd":
						this.repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						this.repIntvStart = r.Value;
						break;
					case "rn":
						// Uses the same dn-to-rn derivation as WriteXml, but relies on the dn
						// field as set so far. If rn comes before dn in the element, an empty rn
						// stays empty.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Attributes this class does not model are kept under a name whose first
						// character is upper-cased, for example "fooBar" becomes "FooBar".
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    						break;
				}
			}
			catch {
				// Reached when a conversion fails, through bad format or a value out of range such
				// as cnt="102287" for a ushort, or when the Add in the default case throws. The
				// indexer then stores or overwrites the raw text, and the typed field keeps its
				// previous value.
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}

		// A self-closing element has no children and no end tag to consume, so reading further
		// here would run into the parent's content.
		if (isEmpty) {
			return;
		}
		// The loop stops at this element's end tag. It skips text, whitespace and comments, and
		// turns each child element into a new object.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				break;
			}
			else if (r.NodeType != XmlNodeType.Element) {
				continue;
			}

			// The child is added to the list before it loads. Its own LoadFromXml must consume
			// input up to its end tag, so that the next Read here lands on a sibling or on this
			// element's end.
			AciBase ms = ClassFactory.CreateObject(r.Name);
			child.Add(ms);
			ms.LoadFromXml(r, Acihandle);
		}
	}

    public override string MakeRn() {
        // A ushort formats as plain digits with no sign or separators, so index 42 yields
        // "HDeqptTemp1mo-42".
        return string.Format("HDeqptTemp1mo-{0}", this.index.ToString());
    }

    public string MakePDn() {
        // string.Format with no arguments returns the format text unchanged, so this gives "None"
        // whatever the object's state.
        return string.Format("None");
    }

}
}
