/*
 * Holds one read-only record of dropped-byte counters, rates, threshold flags and interval
 * timestamps, moved in and out of XML. LoadFromXml copies the attributes of an element into
 * private fields. Values it cannot convert, and attributes it does not recognise, go into
 * xtraProperty. Nested elements become child objects built through ClassFactory. WriteXml writes
 * the fields back as attributes and then lets the children write themselves inside the same
 * element. Static AciPropertyMeta and AciMoMeta values describe every property's name, XML name,
 * type, access and allowed pattern for code that works from metadata rather than from the fields.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;
namespace Calranex.Aci {
    /// <summary>
    /// The class reads and writes dn, rn, status, child, xtraProperty and dirtyMask0, which it
    /// inherits from ManagedObject rather than declaring itself.
    /// </summary>
    public class EqptIngrStorm1mo : ManagedObject {
        /// <summary>
        /// With this constructor every numeric field starts at zero and every string field at null,
        /// and they stay that way until LoadFromXml runs, because the class has no setters.
        /// </summary>
        public EqptIngrStorm1mo() {
        }
        /// <summary>
        /// Links both ways: the parent reference is set first, then the object adds itself to the
        /// parent's collection. After this the parent already holds the new object, so the caller
        /// must not add it again.
        /// </summary>
        public EqptIngrStorm1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Lists the same single privilege that Meta is given, so the two lists stay consistent if
        /// either one is edited.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each XxxMeta passes the property name, the XML attribute name, the CLR type, a version
        /// constant and an access type. A null in the pattern position means no text pattern
        /// applies. Cnt is read-only here like every property except Status.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// These backing fields are assigned only in LoadFromXml; the public getters below expose
        /// them read-only. Any field whose attribute is missing from the XML keeps its previous
        /// value, which starts as zero or null.
        /// </summary>
        private string childAction;
		private ushort cnt;
		private ulong dropBytesAvg;
		private ulong dropBytesBase;
		private ulong dropBytesCum;
		private ulong dropBytesLast;
		private ulong dropBytesMax;
		private ulong dropBytesMin;
		private ulong dropBytesPer;
		/// <summary>
		/// The rate family is held as double, so XmlConvert reads and writes it in XML Schema form,
		/// for example 2.5 as "2.5", independent of culture.
		/// </summary>
		private double dropBytesRate;
		private double dropBytesRateAvg;
		private double dropBytesRateLast;
		private double dropBytesRateMax;
		private double dropBytesRateMin;
		private ushort dropBytesRateSpct;
		private string dropBytesRateThr;
		private double dropBytesRateTr;
		private double dropBytesRateTrBase;
		private double dropBytesRateTtl;
		private ushort dropBytesSpct;
		private string dropBytesThr;
		/// <summary>
		/// dropBytesTr is the only signed counter, so it alone can hold a negative value such as
		/// -300. Its base, dropBytesTrBase, stays unsigned.
		/// </summary>
		private long dropBytesTr;
		private ulong dropBytesTrBase;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// ChildAction is protected internal, unlike the public getters. Code outside the assembly
		/// and outside subclasses cannot read it, even though WriteXml still emits it.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public ulong DropBytesAvg { get { return dropBytesAvg; } }
		public ulong DropBytesBase { get { return dropBytesBase; } }
		public ulong DropBytesCum { get { return dropBytesCum; } }
		public ulong DropBytesLast { get { return dropBytesLast; } }
		public ulong DropBytesMax { get { return dropBytesMax; } }
		public ulong DropBytesMin { get { return dropBytesMin; } }
		public ulong DropBytesPer { get { return dropBytesPer; } }
		public double DropBytesRate { get { return dropBytesRate; } }
		public double DropBytesRateAvg { get { return dropBytesRateAvg; } }
		public double DropBytesRateLast { get { return dropBytesRateLast; } }
		public double DropBytesRateMax { get { return dropBytesRateMax; } }
		public double DropBytesRateMin { get { return dropBytesRateMin; } }
		public ushort DropBytesRateSpct { get { return dropBytesRateSpct; } }
		public string DropBytesRateThr { get { return dropBytesRateThr; } }
		public double DropBytesRateTr { get { return dropBytesRateTr; } }
		public double DropBytesRateTrBase { get { return dropBytesRateTrBase; } }
		public double DropBytesRateTtl { get { return dropBytesRateTtl; } }
		public ushort DropBytesSpct { get { return dropBytesSpct; } }
		public string DropBytesThr { get { return dropBytesThr; } }
		public long DropBytesTr { get { return dropBytesTr; } }
		public ulong DropBytesTrBase { get { return dropBytesTrBase; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// Dn and Rn are the only metas here that pass 0 and 256 where the other properties pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg","dropBytesAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesBaseMeta = new AciPropertyMeta("DropBytesBase","dropBytesBase",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum","dropBytesCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesLastMeta = new AciPropertyMeta("DropBytesLast","dropBytesLast",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax","dropBytesMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin","dropBytesMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer","dropBytesPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate","dropBytesRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg","dropBytesRateAvg",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateLastMeta = new AciPropertyMeta("DropBytesRateLast","dropBytesRateLast",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax","dropBytesRateMax",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin","dropBytesRateMin",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct","dropBytesRateSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 flag names: up to 57 names each
        /// followed by a comma, then one optional final name. It also matches the empty string. The
        /// field itself is stored exactly as read; nothing in this class checks it against the
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr","dropBytesRateThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr","dropBytesRateTr",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateTrBaseMeta = new AciPropertyMeta("DropBytesRateTrBase","dropBytesRateTrBase",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateTtlMeta = new AciPropertyMeta("DropBytesRateTtl","dropBytesRateTtl",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct","dropBytesSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same flag-list pattern as DropBytesRateThrMeta, so a change to the allowed
        /// names must be made in both places.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr","dropBytesThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr","dropBytesTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesTrBaseMeta = new AciPropertyMeta("DropBytesTrBase","dropBytesTrBase",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp such as 2000-01-31T23:59:59.123+05:30, where the
        /// milliseconds and the offset are both optional. It only allows an offset written with
        /// '+'. ModTs alone also carries the named values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {@"defaultValue",@"never"},new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but without the extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only ReadWrite property. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
        private const uint FLD_MASK0 = 0xF;
        /// <summary>
        /// Sets the whole dirty mask to FLD_MASK0 at once, instead of marking individual
        /// properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and that childWriteXml writes out.
        /// Nothing stops the same object from being added twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Static fields are initialised in the order they appear in the file, so this declaration
        /// must stay below every XxxMeta it lists. If it moved above them, the array would capture
        /// null entries. The array holds 29 property metas in alphabetical order; ChildAction has
        /// none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
         "EqptIngrStorm1mo",
         "eqptIngrStorm1mo",
         "CDeqptIngrStorm1mo",
         _VersionMeta.Version102j,
         AciMoMeta.AccessType.OutputOnly,
         new string[] {},
         new string[] {"admin"},
         new AciPropertyMeta[] {
             CntMeta,DnMeta,DropBytesAvgMeta,DropBytesBaseMeta,DropBytesCumMeta,DropBytesLastMeta,DropBytesMaxMeta,DropBytesMinMeta,DropBytesPerMeta,DropBytesRateMeta,DropBytesRateAvgMeta,DropBytesRateLastMeta,DropBytesRateMaxMeta,DropBytesRateMinMeta,DropBytesRateSpctMeta,DropBytesRateThrMeta,DropBytesRateTrMeta,DropBytesRateTrBaseMeta,DropBytesRateTtlMeta,DropBytesSpctMeta,DropBytesThrMeta,DropBytesTrMeta,DropBytesTrBaseMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta
         }
         );
        /// <summary>
        /// Uses "eqptIngrStorm1mo" as the element name. The other overload lets a caller choose a
        /// different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptIngrStorm1mo", option);
		}
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // its element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is guarded by option == All. With any other option, the
            // element is written with no attributes and only its children inside.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
            if (option == WriteXmlOption.All) {
				// XmlConvert formats numbers in culture-independent XML Schema form, which keeps
				// the output readable by the XmlConvert.To* calls in LoadFromXml.
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesAvg", XmlConvert.ToString(dropBytesAvg));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesBase", XmlConvert.ToString(dropBytesBase));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesCum", XmlConvert.ToString(dropBytesCum));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesLast", XmlConvert.ToString(dropBytesLast));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesMax", XmlConvert.ToString(dropBytesMax));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesMin", XmlConvert.ToString(dropBytesMin));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesPer", XmlConvert.ToString(dropBytesPer));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesRate", XmlConvert.ToString(dropBytesRate));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesRateAvg", XmlConvert.ToString(dropBytesRateAvg));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesRateLast", XmlConvert.ToString(dropBytesRateLast));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesRateMax", XmlConvert.ToString(dropBytesRateMax));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesRateMin", XmlConvert.ToString(dropBytesRateMin));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesRateSpct", XmlConvert.ToString(dropBytesRateSpct));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesRateThr", dropBytesRateThr);
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesRateTr", XmlConvert.ToString(dropBytesRateTr));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesRateTrBase", XmlConvert.ToString(dropBytesRateTrBase));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesRateTtl", XmlConvert.ToString(dropBytesRateTtl));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesSpct", XmlConvert.ToString(dropBytesSpct));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesThr", dropBytesThr);
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesTr", XmlConvert.ToString(dropBytesTr));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBytesTrBase", XmlConvert.ToString(dropBytesTrBase));
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
				// When rn is empty and dn is set, rn is taken from dn. The regex deletes the
				// longest prefix that ends in a '/' lying outside square brackets; the balancing
				// group d counts open brackets, and the condition rejects a '/' while that count
				// is non-zero. For example, "a/b[c/d]/e" becomes "e". The stored rn field is not
				// changed here.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			// Children are written before WriteEndElement, so they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
            // on an attribute it no longer describes the element. The value decides whether child
            // elements are read afterwards.
            var mustRead=r.IsEmptyElement;
            // The handle is stored first, and the same handle is passed on to every child created
            // below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, so each one overwrites its field as it is
            // met.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							// A value outside the ushort range, such as "70000", makes ToUInt16
							// throw. The catch then leaves cnt unchanged and stores "70000" in
							// xtraProperty instead.
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						case "dropBytesAvg":
							dropBytesAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesBase":
							dropBytesBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesCum":
							dropBytesCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesLast":
							dropBytesLast = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesMax":
							dropBytesMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesMin":
							dropBytesMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesPer":
							dropBytesPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropBytesRate":
							dropBytesRate = XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesRateAvg":
							dropBytesRateAvg = XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesRateLast":
							dropBytesRateLast = XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesRateMax":
							dropBytesRateMax = XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesRateMin":
							dropBytesRateMin = XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesRateSpct":
							dropBytesRateSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "dropBytesRateThr":
							dropBytesRateThr = r.Value;
							break;
						case "dropBytesRateTr":
							dropBytesRateTr = XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesRateTrBase":
							dropBytesRateTrBase = XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesRateTtl":
							dropBytesRateTtl = XmlConvert.ToDouble(r.Value);
							break;
						case "dropBytesSpct":
							dropBytesSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "dropBytesThr":
							dropBytesThr = r.Value;
							break;
						case "dropBytesTr":
							// ToInt64 accepts a leading minus sign, matching the signed field.
							dropBytesTr = XmlConvert.ToInt64(r.Value);
							break;
						case "dropBytesTrBase":
							dropBytesTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "lastCollOffset":
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
							// rn can only be derived from dn if the dn attribute came earlier in
							// the element. If rn comes first, the dn used here is whatever the
							// field held before this call.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Any attribute without a case is kept as a string, keyed by
							// Utils.FirstCharUpper of its name, so no data is dropped.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
                }
                catch (Exception) {
					// Catches failed conversions and any exception from Add in the default case.
					// It stores the raw text by indexer, which overwrites an existing entry
					// instead of throwing again.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <x/> has no content and no end tag, so reading on would
            // consume the parent's following nodes.
            if (mustRead) return;                
             // Each child's LoadFromXml reads up to and including its own end tag. The first
             // EndElement this loop sees is therefore this element's own, and that stops the loop.
             // Text, comments and other non-element nodes are skipped.
             while (r.Read()) {
                 if (r.NodeType == XmlNodeType.EndElement) break;
                 if (r.NodeType != XmlNodeType.Element) continue;
                // ReSharper disable once SwitchStatementMissingSomeCases
                 switch (r.Name) {
                     default:
                        // The element name alone picks the class. The cast assumes that
                        // ClassFactory returns an AciBase for every name it is given.
                        var childMo = (AciBase) ClassFactory.CreateObject(r.Name);
                        child.Add(childMo);
                        // The child is added to the list before it loads, so it is already in the
                        // list even if its own loading stops partway.
                        childMo.LoadFromXml(r, Acihandle);
                         break;
                 }
             }
	        }
        public string MakePDn() {
			// Always returns the fixed text "None", whatever dn or the parent holds.
			return string.Format("None");
        }
    }
}
