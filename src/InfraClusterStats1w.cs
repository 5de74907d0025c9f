/*
 * Holds one set of read-only statistics as a managed object: the a2uCount and uTime counter
 * series, a sample count, a collection offset and the reporting interval timestamps. A static
 * table of property metadata describes every XML attribute the object exposes. LoadFromXml fills
 * the fields from a reader's attributes, parking unknown or unparsable attributes in the inherited
 * xtraProperty store, then builds nested children through ClassFactory. WriteXml reverses this: it
 * writes every attribute only when the option is All, then the children. MarkDirty and the Dirty
 * option together decide whether the element is written at all.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Inherits dn, rn, status, the child list, xtraProperty and dirtyMask0 from ManagedObject,
    /// since this class reads and writes them without declaring them. Every own field is private
    /// with a getter only, so values change only through LoadFromXml.
    /// </summary>
    public class InfraClusterStats1w : ManagedObject
    {
        /// <summary>
        /// Twelve a2uCount fields; they keep the exact CLR types that LoadFromXml parses into, so a
        /// wider or signed value in the XML fails conversion rather than being truncated.
        /// </summary>
        private uint a2uCountAvg;
        private uint a2uCountBase;
        private uint a2uCountCum;
        private uint a2uCountLast;
        private uint a2uCountMax;
        private uint a2uCountMin;
        private uint a2uCountPer;
        private double a2uCountRate;
        private ushort a2uCountSpct;
        private string a2uCountThr;
        private int a2uCountTr;
        private uint a2uCountTrBase;
        /// <summary>
        /// Kept as raw text from the childAction attribute; unlike the other attributes it has no
        /// entry in the Meta property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// ushort, so a cnt attribute above 65535 throws OverflowException in LoadFromXml and the
        /// raw text goes to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields hold the attribute text unparsed; only their metadata
        /// patterns describe the expected form.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// byte-typed uTime fields accept only 0 to 255 from XML; for example "256" overflows and
        /// is stored in xtraProperty under "UTimeAvg", leaving the field at its previous value.
        /// </summary>
        private byte uTimeAvg;
        private byte uTimeLast;
        private byte uTimeMax;
        private byte uTimeMin;
        private ushort uTimeSpct;
        private string uTimeThr;
        /// <summary>
        /// The only signed byte field, so "-5" parses here while the same text would fail for the
        /// byte fields above.
        /// </summary>
        private sbyte uTimeTr;
        private byte uTimeTrBase;
        /// <summary>
        /// long, unlike the narrower uTime fields, so large totals parse without overflow.
        /// </summary>
        private long uTimeTtl;
        /// <summary>
        /// Low four bits set; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;
        /// <summary>
        /// Same two privilege names the Meta entry below lists, kept as a separate public array.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "fabric-equipment",};
        /// <summary>
        /// Leaves every number at zero and every string field null until LoadFromXml runs.
        /// </summary>
        public InfraClusterStats1w() { }
        /// <summary>
        /// Links both ways: sets this object's parent, then registers it with the parent. A null
        /// pMo reaches pMo.AddManagedObject and throws NullReferenceException.
        /// </summary>
        public InfraClusterStats1w( ManagedObject pMo ) {
            this.SetParentManagedObject( pMo );
            pMo.AddManagedObject( this );
        }
        /// <summary>
        /// Assigns rather than ORs the mask, so any other bits already in dirtyMask0 are replaced
        /// by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Getters only; there are no setters, matching the ReadOnly access type in the metadata.
        /// </summary>
        public uint A2uCountAvg { get { return a2uCountAvg; } }

        public uint A2uCountBase { get { return a2uCountBase; } }

        public uint A2uCountCum { get { return a2uCountCum; } }

        public uint A2uCountLast { get { return a2uCountLast; } }

        public uint A2uCountMax { get { return a2uCountMax; } }

        public uint A2uCountMin { get { return a2uCountMin; } }

        public uint A2uCountPer { get { return a2uCountPer; } }

        public double A2uCountRate { get { return a2uCountRate; } }

        public ushort A2uCountSpct { get { return a2uCountSpct; } }

        public string A2uCountThr { get { return a2uCountThr; } }

        public int A2uCountTr { get { return a2uCountTr; } }

        public uint A2uCountTrBase { get { return a2uCountTrBase; } }

        /// <summary>
        /// protected internal, unlike the public getters, so only derived types and this assembly
        /// can read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public ushort Cnt { get { return cnt; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        public byte UTimeAvg { get { return uTimeAvg; } }

        public byte UTimeLast { get { return uTimeLast; } }

        public byte UTimeMax { get { return uTimeMax; } }

        public byte UTimeMin { get { return uTimeMin; } }

        public ushort UTimeSpct { get { return uTimeSpct; } }

        public string UTimeThr { get { return uTimeThr; } }

        public sbyte UTimeTr { get { return uTimeTr; } }

        public byte UTimeTrBase { get { return uTimeTrBase; } }

        public long UTimeTtl { get { return uTimeTtl; } }

        /// <summary>
        /// Appends with no duplicate or null check; whatever is added is emitted by childWriteXml
        /// during WriteXml, after the attributes.
        /// </summary>
        public void AddChild( ManagedObject mo ) {
            child.Add( mo );
        }
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name and CLR type. Every entry
        /// in this class carries the range string "0-4294967295", the full uint range, whatever its
        /// own type.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg", "a2uCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta A2uCountBaseMeta = new AciPropertyMeta("A2uCountBase", "a2uCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum", "a2uCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta A2uCountLastMeta = new AciPropertyMeta("A2uCountLast", "a2uCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax", "a2uCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin", "a2uCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer", "a2uCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate", "a2uCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct", "a2uCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// Pattern for a comma-separated list of threshold names: up to 57 names each followed by a
        /// comma, then at most one final name, so at most 58 in all. For example "avgMajor,maxCrit"
        /// is two names from the set.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr", "a2uCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr", "a2uCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta A2uCountTrBaseMeta = new AciPropertyMeta("A2uCountTrBase", "a2uCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// Typed ushort although its range string spans the uint range; LoadFromXml enforces the
        /// ushort limit.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// Dn and Rn are the only entries with 0 and 256 in the two slots every other entry leaves
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23,
        /// minutes and seconds 00 to 59, then optional three-digit fraction and optional +hh:mm
        /// offset. Only ModTs also lists the names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" , "never", }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// The only ReadWrite entry; its pattern allows up to three of created, modified and
        /// deleted joined by commas, for example "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg", "uTimeAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta UTimeLastMeta = new AciPropertyMeta("UTimeLast", "uTimeLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax", "uTimeMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin", "uTimeMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct", "uTimeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// Same 58-name threshold list pattern as A2uCountThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr", "uTimeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// sbyte type matches the uTimeTr field and its XmlConvert.ToSByte parse.
        /// </summary>
        public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr", "uTimeTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta UTimeTrBaseMeta = new AciPropertyMeta("UTimeTrBase", "uTimeTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta UTimeTtlMeta = new AciPropertyMeta("UTimeTtl", "uTimeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Class metadata: OutputOnly access, the two privileges, and 29 property entries (twelve
        /// a2uCount, nine uTime, plus Cnt, Dn, LastCollOffset, ModTs, RepIntvEnd, RepIntvStart, Rn
        /// and Status).
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStats1w", "infraClusterStats1w", "CDinfraClusterStats1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "fabric-equipment", }, new AciPropertyMeta[] { A2uCountAvgMeta, A2uCountBaseMeta, A2uCountCumMeta, A2uCountLastMeta, A2uCountMaxMeta, A2uCountMinMeta, A2uCountPerMeta, A2uCountRateMeta, A2uCountSpctMeta, A2uCountThrMeta, A2uCountTrMeta, A2uCountTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UTimeAvgMeta, UTimeLastMeta, UTimeMaxMeta, UTimeMinMeta, UTimeSpctMeta, UTimeThrMeta, UTimeTrMeta, UTimeTrBaseMeta, UTimeTtlMeta });

        /// <summary>
        /// Uses infraClusterStats1w as the element name, the same XML name the Meta entry gives the
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "infraClusterStats1w", option);
        }
        
        /// <summary>
        /// With Dirty on a clean object nothing is written, not even the element. With Dirty on a
        /// dirty object, or any option other than All, the element is written with no attributes,
        /// but the children are still visited with the same option.
        /// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All ) {
            if ( option == WriteXmlOption.Dirty && !IsDirty() ) {
                return;
            }
            w.WriteStartElement( localName );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountAvg", XmlConvert.ToString(this.a2uCountAvg) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountBase", XmlConvert.ToString(this.a2uCountBase) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountCum", XmlConvert.ToString(this.a2uCountCum) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountLast", XmlConvert.ToString(this.a2uCountLast) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountMax", XmlConvert.ToString(this.a2uCountMax) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountMin", XmlConvert.ToString(this.a2uCountMin) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountPer", XmlConvert.ToString(this.a2uCountPer) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountRate", XmlConvert.ToString(this.a2uCountRate) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountSpct", XmlConvert.ToString(this.a2uCountSpct) );
            // String fields are written as stored, with no check against the threshold pattern in
            // the metadata.
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountThr", this.a2uCountThr );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountTr", XmlConvert.ToString(this.a2uCountTr) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "a2uCountTrBase", XmlConvert.ToString(this.a2uCountTrBase) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "childAction", this.childAction );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "cnt", XmlConvert.ToString(this.cnt) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "dn", this.dn );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "lastCollOffset", XmlConvert.ToString(this.lastCollOffset) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "modTs", this.modTs );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "repIntvEnd", this.repIntvEnd );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "repIntvStart", this.repIntvStart );
            // When rn is empty and dn is not, rn is derived from dn: the regex removes the longest
            // prefix that ends in a slash outside square brackets, using the d balancing group to
            // track bracket depth. For dn "a/b[c/d]/e" the slash inside [c/d] is at depth one and
            // cannot end the match, so "a/b[c/d]/" is removed and "e" is written.
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "status", this.status );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "uTimeAvg", XmlConvert.ToString(this.uTimeAvg) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "uTimeLast", XmlConvert.ToString(this.uTimeLast) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "uTimeMax", XmlConvert.ToString(this.uTimeMax) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "uTimeMin", XmlConvert.ToString(this.uTimeMin) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "uTimeSpct", XmlConvert.ToString(this.uTimeSpct) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "uTimeThr", this.uTimeThr );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "uTimeTr", XmlConvert.ToString(this.uTimeTr) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "uTimeTrBase", XmlConvert.ToString(this.uTimeTrBase) );
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString( "uTimeTtl", XmlConvert.ToString(this.uTimeTtl) );
            // Children go after all attributes, because XmlWriter does not accept attributes once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be positioned on this object's element. On return it rests on that
        /// element's end tag, or still on the element itself when the element is empty.
        /// </summary>
        public override void LoadFromXml( XmlReader r, AciHandle Acihandle = null ) {
            // Captured before moving to the attributes, because IsEmptyElement is false while the
            // reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored first and also passed to every child loaded below.
            SetHandle(Acihandle);
            while ( r.MoveToNextAttribute() ) {
              // The try wraps each attribute separately, so one bad value does not stop the rest
              // from loading.
              try {
                switch ( r.Name ) {
                    case "a2uCountAvg":
                        this.a2uCountAvg = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "a2uCountBase":
                        this.a2uCountBase = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "a2uCountCum":
                        this.a2uCountCum = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "a2uCountLast":
                        this.a2uCountLast = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "a2uCountMax":
                        this.a2uCountMax = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "a2uCountMin":
                        this.a2uCountMin = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "a2uCountPer":
                        this.a2uCountPer = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "a2uCountRate":
                        this.a2uCountRate = XmlConvert.ToDouble( r.Value );
                        break;
                    case "a2uCountSpct":
                        this.a2uCountSpct = XmlConvert.ToUInt16( r.Value );
                        break;
                    case "a2uCountThr":
                        this.a2uCountThr = r.Value;
                        break;
                    case "a2uCountTr":
                        this.a2uCountTr = XmlConvert.ToInt32( r.Value );
                        break;
                    case "a2uCountTrBase":
                        this.a2uCountTrBase = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16( r.Value );
                        break;
                    // dn is read into the inherited field here; the rn case below depends on it.
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32( r.Value );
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
                        // Derives rn from dn only if the dn attribute came earlier on the element;
                        // if rn appears first with an empty value, dn is still empty and the empty
                        // value is kept. The regex trim is the same as in WriteXml.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uTimeAvg":
                        this.uTimeAvg = XmlConvert.ToByte( r.Value );
                        break;
                    case "uTimeLast":
                        this.uTimeLast = XmlConvert.ToByte( r.Value );
                        break;
                    case "uTimeMax":
                        this.uTimeMax = XmlConvert.ToByte( r.Value );
                        break;
                    case "uTimeMin":
                        this.uTimeMin = XmlConvert.ToByte( r.Value );
                        break;
                    case "uTimeSpct":
                        this.uTimeSpct = XmlConvert.ToUInt16( r.Value );
                        break;
                    case "uTimeThr":
                        this.uTimeThr = r.Value;
                        break;
                    case "uTimeTr":
                        this.uTimeTr = XmlConvert.ToSByte( r.Value );
                        break;
                    case "uTimeTrBase":
                        this.uTimeTrBase = XmlConvert.ToByte( r.Value );
                        break;
                    case "uTimeTtl":
                        this.uTimeTtl = XmlConvert.ToInt64( r.Value );
                        break;
                    default:
                        // Unrecognised attributes are kept under the attribute name passed through
                        // Utils.FirstCharUpper, so they can still be read after the load.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
              } catch (Exception) {
                  // Conversion failures such as FormatException or OverflowException land here;
                  // the field keeps its earlier value and the raw text is stored under the same
                  // key form. The indexer assigns rather than adds, so a repeated key does not
                  // throw again.
                  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;       
              }
            }
            // An empty element has no content or end tag to read; reading on would consume the
            // parent's or a sibling's nodes.
            if ( isEmpty ) {
                return;
            }
            // Each nested LoadFromXml is expected to consume up to its own end tag, so the first
            // EndElement seen here closes this element. Text, comments and whitespace are skipped.
            while ( r.Read() ) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the type; the child is added to the list before
                // loading, so it is already attached if its own load throws.
                AciBase child_ = ClassFactory.CreateObject(r.Name);
                child.Add( child_ );
                child_.LoadFromXml( r, Acihandle );
            }
        }
        /// <summary>
        /// Returns the fixed text "None" whatever dn or the parent holds; String.Format with no
        /// arguments only returns the format string.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
