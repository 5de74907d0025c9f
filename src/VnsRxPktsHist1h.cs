/*
 * Holds one hourly bucket of receive-side statistics as a read-only object that is filled from XML
 * and written back to XML. The statistics cover received packets, receive errors and receive
 * drops. LoadFromXml copies the element's attributes into the private fields and keeps unknown or
 * unparsable ones in xtraProperty. It then builds a child object through ClassFactory for each
 * nested element. WriteXml emits the same fields as attributes, in alphabetical order, followed by
 * the children. The public properties only read the fields, and MakeRn plus the static metadata at
 * the end describe how the object is named and which properties it has.
 */
using System;
using System.Collections.Generic;

namespace Calranex.Aci
{
	/// <summary>
	/// the class represents a 1 hour based bucketing ofcollected historical statistics[REP_INTERVAL:1hr][HIST_ACCESS_MODE:COMBINED][TEMPLATE_HISTORY_COUNTER_TYPE:GAUGE][VISIBILITY:NORMAL][MODE:NTPROG][DSCP:UNSPECIFIED]input packet stats histogram
	/// </summary>
	public class VnsRxPktsHist1h : ManagedObject
	{
		/// <summary>
		/// childAction is read and written like the other attributes, but it has no AciPropertyMeta
		/// entry in Meta, and its property is protected internal rather than public.
		/// </summary>
		private string childAction; //Java KeyWord "childAction":"ChildAction"
		/// <summary>
		/// cnt, index and the three Spct fields are ushort, so LoadFromXml accepts only 0 to 65535
		/// for them. A larger value, such as 70000, makes XmlConvert.ToUInt16 throw, the raw text
		/// goes to xtraProperty, and the field keeps its earlier value.
		/// </summary>
		private ushort cnt;	///<summary>number of buckets generated </summary>
		private ushort index;	///<summary>index. tcRn </summary>
		/// <summary>
		/// lastCollOffset is the only uint field and is parsed with ToUInt32, so it accepts the
		/// full 0 to 4294967295 range named in its remarks.
		/// </summary>
		private uint lastCollOffset;	///<summary>collection delta offset value for the recent past </summary>
		/// <summary>
		/// The three timestamps stay raw strings and are never parsed, so nothing here checks them
		/// against the ModTsMeta pattern; they are null until the matching attribute has been read.
		/// </summary>
		private string modTs;	///<summary>The timestamp of the last modification performed by the user </summary>
		private string repIntvEnd;	///<summary>The timestamp of the reporting interval end </summary>
		private string repIntvStart;	///<summary>The timestamp of the reporting interval start </summary>
		/// <summary>
		/// Each counter family (rxdrops, rxerrors, rxpackets) has the same nine fields: six longs
		/// (Avg, Cum, Max, Min, Per, Tr), a double Rate, a ushort Spct and a string Thr. WriteXml,
		/// LoadFromXml and the metadata all repeat this layout, so a new field must be added in all
		/// four places.
		/// </summary>
		private long rxdropsAvg;	///<summary>average </summary>
		private long rxdropsCum;	///<summary>cumulative counter </summary>
		private long rxdropsMax;	///<summary>maximum value </summary>
		private long rxdropsMin;	///<summary>minimum value </summary>
		private long rxdropsPer;	///<summary>periodic counter </summary>
		private double rxdropsRate;	///<summary>rate. gauges </summary>
		private ushort rxdropsSpct;	///<summary>suspect count </summary>
		private string rxdropsThr;	///<summary>A rule for generating threshold alerts for this counter </summary>
		private long rxdropsTr;	///<summary>trend </summary>
		private long rxerrorsAvg;	///<summary>average </summary>
		private long rxerrorsCum;	///<summary>cumulative counter </summary>
		private long rxerrorsMax;	///<summary>maximum value </summary>
		private long rxerrorsMin;	///<summary>minimum value </summary>
		private long rxerrorsPer;	///<summary>periodic counter </summary>
		private double rxerrorsRate;	///<summary>rate. gauges </summary>
		private ushort rxerrorsSpct;	///<summary>suspect count </summary>
		private string rxerrorsThr;	///<summary>A rule for generating threshold alerts for this counter </summary>
		private long rxerrorsTr;	///<summary>trend </summary>
		private long rxpacketsAvg;	///<summary>average </summary>
		private long rxpacketsCum;	///<summary>cumulative counter </summary>
		private long rxpacketsMax;	///<summary>maximum value </summary>
		private long rxpacketsMin;	///<summary>minimum value </summary>
		private long rxpacketsPer;	///<summary>periodic counter </summary>
		private double rxpacketsRate;	///<summary>rate. gauges </summary>
		private ushort rxpacketsSpct;	///<summary>suspect count </summary>
		private string rxpacketsThr;	///<summary>A rule for generating threshold alerts for this counter </summary>
		private long rxpacketsTr;	///<summary>trend </summary>

		/// <summary>
		/// Only the low four bits are set. MarkDirty copies this value into the inherited
		/// dirtyMask0; no other shown code reads this constant.
		/// </summary>
		const uint FLD_MASK0 = 0x0000000FU;
		/// <summary>
		/// The new modifier hides the base class's static AccessPrivilege, so code reading it
		/// through ManagedObject sees the base value, not this array. The "admin" entry matches the
		/// privilege list passed to Meta.
		/// </summary>
		public static new string[] AccessPrivilege = {"admin"};

		private static Dictionary<string, int> propertyIndex = null;

		/// <summary>
		/// Leaves every field at its default: zero for the numbers, null for the strings. WriteXml
		/// on such an object therefore writes zeros for every numeric attribute.
		/// </summary>
		public VnsRxPktsHist1h() {
		}

		/// <summary>
		/// Sets the parent link first and then registers this object with the parent, so once the
		/// constructor returns, the object can be reached from the parent.
		/// </summary>
		public VnsRxPktsHist1h(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// set all properites dirty
		/// </summary>
		public override void MarkDirty () {
			// Assigns the mask outright rather than OR-ing it in, so any other bits that
			// dirtyMask0 held before are cleared.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// java key word
		/// </summary>
		/// <value>The childAction
		/// </value>
		protected internal string ChildAction {
			get {
				// Only LoadFromXml assigns childAction; WriteXml emits it as the first attribute.
				return childAction;
			}
		}

		/// <summary>
		/// number of buckets generated
		/// </summary>
		/// <value>The cnt, java key word "cnt" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public ushort Cnt {
			get {
				// Set only from the "cnt" attribute in LoadFromXml; it stays 0 on an object that
				// was never loaded.
				return cnt;
			}
		}

		/// <summary>
		/// index. tcRn
		/// </summary>
		/// <value>The index, java key word "index" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public ushort Index {
			get {
				// index is the naming value: MakeRn turns it into the relative name, so two
				// buckets under one parent with the same index would get the same rn.
				return index;
			}
		}

		/// <summary>
		/// collection delta offset value for the recent past
		/// </summary>
		/// <value>The lastCollOffset, java key word "lastCollOffset" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public uint LastCollOffset {
			get {
				// Read with ToUInt32 and written back with the uint overload of
				// XmlConvert.ToString, so the value round-trips unchanged.
				return lastCollOffset;
			}
		}

		/// <summary>
		/// The timestamp of the last modification performed by the user
		/// </summary>
		/// <value>The modTs, java key word "modTs" 
		/// </value>///<remarks>
		/// ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
		///0 to 4294967295
		/// </remarks>
		public string ModTs {
			get {
				// Returned exactly as the XML carried it, or null if the attribute was absent.
				return modTs;
			}
		}

		/// <summary>
		/// The timestamp of the reporting interval end
		/// </summary>
		/// <value>The repIntvEnd, java key word "repIntvEnd" 
		/// </value>///<remarks>
		/// ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
		///0 to 4294967295
		/// </remarks>
		public string RepIntvEnd {
			get {
				// Nothing in this class compares repIntvEnd with repIntvStart; both are opaque
				// strings copied straight from the XML.
				return repIntvEnd;
			}
		}

		/// <summary>
		/// The timestamp of the reporting interval start
		/// </summary>
		/// <value>The repIntvStart, java key word "repIntvStart" 
		/// </value>///<remarks>
		/// ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
		///0 to 4294967295
		/// </remarks>
		public string RepIntvStart {
			get {
				// Same handling as RepIntvEnd: copied verbatim on load and written verbatim on
				// save.
				return repIntvStart;
			}
		}

		/// <summary>
		/// average
		/// </summary>
		/// <value>The rxdropsAvg, java key word "rxdropsAvg" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxdropsAvg {
			get {
				// The rxdrops getters return fields set only by LoadFromXml; before loading they
				// all read 0.
				return rxdropsAvg;
			}
		}

		/// <summary>
		/// cumulative counter
		/// </summary>
		/// <value>The rxdropsCum, java key word "rxdropsCum" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxdropsCum {
			get {
				// Parsed with XmlConvert.ToInt64, so signed values within the long range are
				// accepted even though the remarks give 0 to 4294967295.
				return rxdropsCum;
			}
		}

		/// <summary>
		/// maximum value
		/// </summary>
		/// <value>The rxdropsMax, java key word "rxdropsMax" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxdropsMax {
			get {
				return rxdropsMax;
			}
		}

		/// <summary>
		/// minimum value
		/// </summary>
		/// <value>The rxdropsMin, java key word "rxdropsMin" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxdropsMin {
			get {
				return rxdropsMin;
			}
		}

		/// <summary>
		/// periodic counter
		/// </summary>
		/// <value>The rxdropsPer, java key word "rxdropsPer" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxdropsPer {
			get {
				return rxdropsPer;
			}
		}

		/// <summary>
		/// rate. gauges
		/// </summary>
		/// <value>The rxdropsRate, java key word "rxdropsRate" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public double RxdropsRate {
			get {
				// The rate is a double; XmlConvert converts it with invariant culture in both
				// directions, so a value such as 12.5 is written as "12.5" regardless of the
				// machine locale.
				return rxdropsRate;
			}
		}

		/// <summary>
		/// suspect count
		/// </summary>
		/// <value>The rxdropsSpct, java key word "rxdropsSpct" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public ushort RxdropsSpct {
			get {
				// A ushort, so on load it has the 0 to 65535 limit described at the cnt field.
				return rxdropsSpct;
			}
		}

		/// <summary>
		/// A rule for generating threshold alerts for this counter
		/// </summary>
		/// <value>The rxdropsThr, java key word "rxdropsThr" 
		/// </value>///<remarks>
		/// ((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}
		///0 to 4294967295
		/// </remarks>
		public string RxdropsThr {
			get {
				// Holds a comma-separated list of rule names of the shape described by
				// RxdropsThrMeta; the string is stored as loaded and not validated here.
				return rxdropsThr;
			}
		}

		/// <summary>
		/// trend
		/// </summary>
		/// <value>The rxdropsTr, java key word "rxdropsTr" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxdropsTr {
			get {
				// The trend value is a plain long, copied from the "rxdropsTr" attribute.
				return rxdropsTr;
			}
		}

		/// <summary>
		/// average
		/// </summary>
		/// <value>The rxerrorsAvg, java key word "rxerrorsAvg" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxerrorsAvg {
			get {
				// The rxerrors getters mirror the rxdrops ones field for field, with the same
				// types and parsing.
				return rxerrorsAvg;
			}
		}

		/// <summary>
		/// cumulative counter
		/// </summary>
		/// <value>The rxerrorsCum, java key word "rxerrorsCum" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxerrorsCum {
			get {
				return rxerrorsCum;
			}
		}

		/// <summary>
		/// maximum value
		/// </summary>
		/// <value>The rxerrorsMax, java key word "rxerrorsMax" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxerrorsMax {
			get {
				return rxerrorsMax;
			}
		}

		/// <summary>
		/// minimum value
		/// </summary>
		/// <value>The rxerrorsMin, java key word "rxerrorsMin" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxerrorsMin {
			get {
				return rxerrorsMin;
			}
		}

		/// <summary>
		/// periodic counter
		/// </summary>
		/// <value>The rxerrorsPer, java key word "rxerrorsPer" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxerrorsPer {
			get {
				return rxerrorsPer;
			}
		}

		/// <summary>
		/// rate. gauges
		/// </summary>
		/// <value>The rxerrorsRate, java key word "rxerrorsRate" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public double RxerrorsRate {
			get {
				// Same invariant-culture double handling as RxdropsRate.
				return rxerrorsRate;
			}
		}

		/// <summary>
		/// suspect count
		/// </summary>
		/// <value>The rxerrorsSpct, java key word "rxerrorsSpct" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public ushort RxerrorsSpct {
			get {
				return rxerrorsSpct;
			}
		}

		/// <summary>
		/// A rule for generating threshold alerts for this counter
		/// </summary>
		/// <value>The rxerrorsThr, java key word "rxerrorsThr" 
		/// </value>///<remarks>
		/// ((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}
		///0 to 4294967295
		/// </remarks>
		public string RxerrorsThr {
			get {
				// Same unvalidated comma-separated rule string as RxdropsThr.
				return rxerrorsThr;
			}
		}

		/// <summary>
		/// trend
		/// </summary>
		/// <value>The rxerrorsTr, java key word "rxerrorsTr" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxerrorsTr {
			get {
				return rxerrorsTr;
			}
		}

		/// <summary>
		/// average
		/// </summary>
		/// <value>The rxpacketsAvg, java key word "rxpacketsAvg" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxpacketsAvg {
			get {
				// The rxpackets getters also mirror the rxdrops layout; they too are zero until
				// loaded.
				return rxpacketsAvg;
			}
		}

		/// <summary>
		/// cumulative counter
		/// </summary>
		/// <value>The rxpacketsCum, java key word "rxpacketsCum" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxpacketsCum {
			get {
				return rxpacketsCum;
			}
		}

		/// <summary>
		/// maximum value
		/// </summary>
		/// <value>The rxpacketsMax, java key word "rxpacketsMax" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxpacketsMax {
			get {
				return rxpacketsMax;
			}
		}

		/// <summary>
		/// minimum value
		/// </summary>
		/// <value>The rxpacketsMin, java key word "rxpacketsMin" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxpacketsMin {
			get {
				return rxpacketsMin;
			}
		}

		/// <summary>
		/// periodic counter
		/// </summary>
		/// <value>The rxpacketsPer, java key word "rxpacketsPer" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxpacketsPer {
			get {
				return rxpacketsPer;
			}
		}

		/// <summary>
		/// rate. gauges
		/// </summary>
		/// <value>The rxpacketsRate, java key word "rxpacketsRate" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public double RxpacketsRate {
			get {
				return rxpacketsRate;
			}
		}

		/// <summary>
		/// suspect count
		/// </summary>
		/// <value>The rxpacketsSpct, java key word "rxpacketsSpct" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public ushort RxpacketsSpct {
			get {
				// Another ushort suspect count, limited on load to 0 to 65535.
				return rxpacketsSpct;
			}
		}

		/// <summary>
		/// A rule for generating threshold alerts for this counter
		/// </summary>
		/// <value>The rxpacketsThr, java key word "rxpacketsThr" 
		/// </value>///<remarks>
		/// ((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}
		///0 to 4294967295
		/// </remarks>
		public string RxpacketsThr {
			get {
				// Same unvalidated comma-separated rule string as RxdropsThr.
				return rxpacketsThr;
			}
		}

		/// <summary>
		/// trend
		/// </summary>
		/// <value>The rxpacketsTr, java key word "rxpacketsTr" 
		/// </value>///<remarks>
		/// 0 to 4294967295
		/// </remarks>
		public long RxpacketsTr {
			get {
				return rxpacketsTr;
			}
		}

		public void AddChild(ManagedObject mo) {
			// The cast means a ManagedObject that is not an AciBase throws InvalidCastException
			// and nothing is added. No parent link is set here, unlike the two-argument
			// constructor.
			child.Add((AciBase) mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Uses "vnsRxPktsHist1h" as the element name, the same XML name that Meta registers
			// for this class.
			WriteXml(w, "vnsRxPktsHist1h", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option, an object that is not dirty writes nothing at all: no start
			// tag, no attributes and no children.
			if (option == WriteXmlOption.Dirty && ! IsDirty()) 
				return;
			// The caller supplies the element name, so the same fields can be written under a
			// different tag.
			w.WriteStartElement(localName);
			// Every attribute block requires All. Under Dirty, or any other option, the element is
			// written with no attributes and only its children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				// Numbers go through XmlConvert, which formats with invariant culture, so
				// LoadFromXml's XmlConvert parsers can read them back.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort) cnt));
			}
			if (option == WriteXmlOption.All) {
				// dn is written third because the attributes follow alphabetical order of their
				// names, from childAction to status.
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort) index));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint) lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty and dn is not, rn is derived from dn. The regex strips
				// everything up to the last slash that is outside square brackets. For example,
				// "a/b-[c/d]/HDvnsRxPkts1h-2" gives "HDvnsRxPkts1h-2", and "a/b-[c/d]" gives
				// "b-[c/d]" because the inner slash is inside brackets. A dn with no such slash is
				// left unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsAvg", System.Xml.XmlConvert.ToString((long) rxdropsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsCum", System.Xml.XmlConvert.ToString((long) rxdropsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsMax", System.Xml.XmlConvert.ToString((long) rxdropsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsMin", System.Xml.XmlConvert.ToString((long) rxdropsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsPer", System.Xml.XmlConvert.ToString((long) rxdropsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsRate", System.Xml.XmlConvert.ToString((double) rxdropsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsSpct", System.Xml.XmlConvert.ToString((ushort) rxdropsSpct));
			}
			if (option == WriteXmlOption.All) {
				// The threshold string is written as is, with no check against the pattern in
				// RxdropsThrMeta.
				w.WriteAttributeString("rxdropsThr", rxdropsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxdropsTr", System.Xml.XmlConvert.ToString((long) rxdropsTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsAvg", System.Xml.XmlConvert.ToString((long) rxerrorsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsCum", System.Xml.XmlConvert.ToString((long) rxerrorsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsMax", System.Xml.XmlConvert.ToString((long) rxerrorsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsMin", System.Xml.XmlConvert.ToString((long) rxerrorsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsPer", System.Xml.XmlConvert.ToString((long) rxerrorsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsRate", System.Xml.XmlConvert.ToString((double) rxerrorsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsSpct", System.Xml.XmlConvert.ToString((ushort) rxerrorsSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsThr", rxerrorsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxerrorsTr", System.Xml.XmlConvert.ToString((long) rxerrorsTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsAvg", System.Xml.XmlConvert.ToString((long) rxpacketsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsCum", System.Xml.XmlConvert.ToString((long) rxpacketsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsMax", System.Xml.XmlConvert.ToString((long) rxpacketsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsMin", System.Xml.XmlConvert.ToString((long) rxpacketsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsPer", System.Xml.XmlConvert.ToString((long) rxpacketsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsRate", System.Xml.XmlConvert.ToString((double) rxpacketsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsSpct", System.Xml.XmlConvert.ToString((ushort) rxpacketsSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsThr", rxpacketsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rxpacketsTr", System.Xml.XmlConvert.ToString((long) rxpacketsTr));
			}
			if (option == WriteXmlOption.All) {
				// status is the last attribute; it is the only property whose metadata is
				// ReadWrite.
				w.WriteAttributeString("status", status);
			}
			// Children must come after every attribute, because XmlWriter cannot add attributes to
			// an element once child content has been written.
			childWriteXml(w, option);
			// Closes the element opened above, after the children, so each child is nested inside
			// this element.
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element. Attributes are read
		/// first, then any nested elements until the matching end tag.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop, because once MoveToNextAttribute has moved the
			// reader onto an attribute, IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored before any values are read, and the same handle is passed to
			// every child built below.
			SetHandle (Acihandle);
			while(r.MoveToNextAttribute()) {
				// Each attribute is parsed inside its own try, so one bad value does not stop the
				// remaining attributes from loading.
				try {
					switch(r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							// ToUInt16 throws on text that is not a number or is above 65535; the
							// catch below then keeps the raw text.
							cnt= System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							// dn must come before rn in the XML for the rn fallback below to work,
							// since attributes are handled in document order.
							dn = r.Value;
							break;
						case "index":
							index= System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							lastCollOffset= System.Xml.XmlConvert.ToUInt32(r.Value);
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
							// The empty-rn fallback uses the same bracket-aware regex as WriteXml.
							// If dn has not been read yet, dn is still empty, and rn simply
							// becomes the empty attribute value.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "rxdropsAvg":
							rxdropsAvg= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxdropsCum":
							rxdropsCum= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxdropsMax":
							rxdropsMax= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxdropsMin":
							rxdropsMin= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxdropsPer":
							rxdropsPer= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxdropsRate":
							rxdropsRate= System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "rxdropsSpct":
							rxdropsSpct= System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "rxdropsThr":
							rxdropsThr = r.Value;
							break;
						case "rxdropsTr":
							rxdropsTr= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxerrorsAvg":
							rxerrorsAvg= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxerrorsCum":
							rxerrorsCum= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxerrorsMax":
							rxerrorsMax= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxerrorsMin":
							rxerrorsMin= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxerrorsPer":
							rxerrorsPer= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxerrorsRate":
							rxerrorsRate= System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "rxerrorsSpct":
							rxerrorsSpct= System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "rxerrorsThr":
							rxerrorsThr = r.Value;
							break;
						case "rxerrorsTr":
							rxerrorsTr= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxpacketsAvg":
							rxpacketsAvg= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxpacketsCum":
							rxpacketsCum= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxpacketsMax":
							rxpacketsMax= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxpacketsMin":
							rxpacketsMin= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxpacketsPer":
							rxpacketsPer= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "rxpacketsRate":
							rxpacketsRate= System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "rxpacketsSpct":
							rxpacketsSpct= System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "rxpacketsThr":
							rxpacketsThr = r.Value;
							break;
						case "rxpacketsTr":
							rxpacketsTr= System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						default: 
							// Unknown attributes are not dropped.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception) {
					// On any exception, the raw text is stored under the same key through the
					// indexer, which replaces rather than adds. The typed field keeps whatever
					// value it had before, either its default or one from an earlier load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag to consume, so reading further
			// would run into the parent's content.
			if (isEmpty)
				return;
			while(r.Read()) {
				// Each child's LoadFromXml stops at that child's own end tag, as this method does,
				// so the first EndElement seen in this loop closes this element.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// ClassFactory picks the child type from the element name, and children are
				// appended in document order.
				var child_ = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(child_);
				// Recursion consumes the child's whole subtree and passes the same handle down.
				child_.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// Combines the fixed prefix with index; for example, index 7 gives "HDvnsRxPkts1h-7",
			// which matches the naming template in Meta.
			return System.String.Format("HDvnsRxPkts1h-{0}", index.ToString());
		}

		public string MakePDn() {
			// Always returns the literal "None"; no field or state changes the result.
			return System.String.Format("{0}", "None");
		}
		/// <summary>
		/// Metadata for cnt: ushort, read-only, with no pattern.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// dn and rn are the only metadata entries that pass 0 and 256 instead of nulls in those
		/// two argument positions.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// index is the only property marked Naming, which matches its role in MakeRn and in the
		/// "{index}" part of the Meta template.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.Naming, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern describes a four-digit year, a month from 01 to 12, a day from 00 to 31, a
		/// "T", then hours, minutes and seconds. An optional three-digit fraction and an optional
		/// offset beginning with "+" may follow. ModTsMeta is the only entry with a non-empty first
		/// string array.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		                       new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to 57 "name," items followed by one optional name, so a list holds
		/// at most 58 rule names and may be empty.
		/// </summary>
		public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
		                       new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		                       new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// status is the only ReadWrite property. Its pattern allows up to three comma-separated
		/// words from created, modified and deleted, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
		                       AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		                       new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// Describes the class as OutputOnly, with "HDvnsRxPkts1h-{index}" as its naming template.
		/// It lists 36 property entries in alphabetical order, covering every serialized attribute
		/// except childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPktsHist1h", "vnsRxPktsHist1h", "HDvnsRxPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			new string[] {  }, new string[] {"admin"},
			new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsCumMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxerrorsAvgMeta, RxerrorsCumMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxpacketsAvgMeta, RxpacketsCumMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, StatusMeta });
	}

}
