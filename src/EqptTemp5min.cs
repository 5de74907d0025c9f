/*
 * Models one record of numeric readings (a current and a normalized variant of each), plus
 * timestamps and threshold lists, that is filled from XML and written back out as XML. LoadFromXml
 * copies each attribute of the reader's current element into a private field and sends unknown or
 * unparsable attributes to xtraProperty. It then turns every nested element into a child object
 * through ClassFactory and recurses into it. WriteXml walks the same fields in the other direction
 * and hands nested objects to childWriteXml. Values change only through LoadFromXml, because every
 * public property is get-only. Both directions derive rn from dn with one shared regex whenever rn
 * is empty.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    
    /// <summary>
    /// Relies on ManagedObject for dn, rn, status, child, xtraProperty and dirtyMask0; the fields
    /// declared below hold the values only this class reads and writes.
    /// </summary>
    public class EqptTemp5min : ManagedObject {
        /// <summary>
        /// None of these fields has a setter, so LoadFromXml is the only code shown that assigns
        /// them; a freshly constructed instance keeps the CLR defaults (null strings, zero numbers)
        /// until it is loaded.
        /// </summary>
        private string childAction;

        /// <summary>
        /// A ushort, so an incoming cnt above 65535 fails to parse in LoadFromXml and lands in
        /// xtraProperty instead, leaving this field at its previous value.
        /// </summary>
        private ushort cnt;

        private uint currentAvg;

        private uint currentLast;

        private uint currentMax;

        private uint currentMin;

        private ushort currentSpct;

        private string currentThr;

        private int currentTr;

        private uint currentTrBase;

        /// <summary>
        /// A long, unlike the uint current readings, so XmlConvert.ToInt64 accepts negative and
        /// very large totals here.
        /// </summary>
        private long currentTtl;

        private uint lastCollOffset;

        private string modTs;

        /// <summary>
        /// The normalized readings are bytes, so each accepts only 0 to 255; a value such as 300
        /// overflows XmlConvert.ToByte and is routed to xtraProperty.
        /// </summary>
        private byte normalizedAvg;

        private byte normalizedLast;

        private byte normalizedMax;

        private byte normalizedMin;

        private ushort normalizedSpct;

        private string normalizedThr;

        /// <summary>
        /// Signed byte, range -128 to 127, matching the signed int of currentTr rather than the
        /// unsigned types of the other normalized fields.
        /// </summary>
        private sbyte normalizedTr;

        private byte normalizedTrBase;

        private long normalizedTtl;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, setting the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fU;

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Holds the same three privilege names that are passed again to the Meta constructor
        /// below, so a change to one list should be made to the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"};

        /// <summary>
        /// Each property metadata entry records the attribute's display name, XML name, CLR type,
        /// version constant and access type; all of them here share the same version and the same
        /// single range string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of names from a fixed set, such as
        /// maxCrit,avgWarn, with up to 57 leading name-comma pairs and one optional trailing name;
        /// since both parts are optional it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional offset that must
        /// start with a plus sign; the extra list adds defaultValue and never, which the pattern
        /// alone does not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Uses the same threshold-name list pattern as CurrentThrMeta, so the two should be kept
        /// identical when names are added.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but without the defaultValue and never extras.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The only entry marked ReadWrite; its pattern takes up to three of created, modified and
        /// deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Class-level metadata bundling the XML element name, access type, the privilege list and
        /// the 26 property entries; childAction is read and written as an attribute but has no
        /// entry in this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptTemp5min", "eqptTemp5min", "CDeqptTemp5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                    }, new string[] {
                        "access-equipment", 
                        "admin", 
                        "fabric-equipment"}, new AciPropertyMeta[26] {
                        EqptTemp5min.CntMeta, 
                        EqptTemp5min.CurrentAvgMeta, 
                        EqptTemp5min.CurrentLastMeta, 
                        EqptTemp5min.CurrentMaxMeta, 
                        EqptTemp5min.CurrentMinMeta, 
                        EqptTemp5min.CurrentSpctMeta, 
                        EqptTemp5min.CurrentThrMeta, 
                        EqptTemp5min.CurrentTrMeta, 
                        EqptTemp5min.CurrentTrBaseMeta, 
                        EqptTemp5min.CurrentTtlMeta, 
                        EqptTemp5min.DnMeta, 
                        EqptTemp5min.LastCollOffsetMeta, 
                        EqptTemp5min.ModTsMeta, 
                        EqptTemp5min.NormalizedAvgMeta, 
                        EqptTemp5min.NormalizedLastMeta, 
                        EqptTemp5min.NormalizedMaxMeta, 
                        EqptTemp5min.NormalizedMinMeta, 
                        EqptTemp5min.NormalizedSpctMeta, 
                        EqptTemp5min.NormalizedThrMeta, 
                        EqptTemp5min.NormalizedTrMeta, 
                        EqptTemp5min.NormalizedTrBaseMeta, 
                        EqptTemp5min.NormalizedTtlMeta, 
                        EqptTemp5min.RepIntvEndMeta, 
                        EqptTemp5min.RepIntvStartMeta, 
                        EqptTemp5min.RnMeta, 
                        EqptTemp5min.StatusMeta});

        /// <summary>
        /// Leaves every field at its default and attaches to no parent; LoadFromXml or a parent
        /// must populate it afterwards.
        /// </summary>
        public EqptTemp5min() {
        }

        /// <summary>
        /// Links both ways: the new object records pMo as its parent, then pMo adds it to its own
        /// collection, so pMo must not be null.
        /// </summary>
        public EqptTemp5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any other bits already in dirtyMask0 are cleared and exactly
        /// the FLD_MASK0 bits remain.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Narrower than the other properties (protected internal), yet WriteXml still emits its
        /// value as the childAction attribute.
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

        public uint CurrentAvg {
            get {
                return this.currentAvg;
            }
        }

        public uint CurrentLast {
            get {
                return this.currentLast;
            }
        }

        public uint CurrentMax {
            get {
                return this.currentMax;
            }
        }

        public uint CurrentMin {
            get {
                return this.currentMin;
            }
        }

        public ushort CurrentSpct {
            get {
                return this.currentSpct;
            }
        }

        public string CurrentThr {
            get {
                return this.currentThr;
            }
        }

        public int CurrentTr {
            get {
                return this.currentTr;
            }
        }

        public uint CurrentTrBase {
            get {
                return this.currentTrBase;
            }
        }

        public long CurrentTtl {
            get {
                return this.currentTtl;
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

        public byte NormalizedAvg {
            get {
                return this.normalizedAvg;
            }
        }

        public byte NormalizedLast {
            get {
                return this.normalizedLast;
            }
        }

        public byte NormalizedMax {
            get {
                return this.normalizedMax;
            }
        }

        public byte NormalizedMin {
            get {
                return this.normalizedMin;
            }
        }

        public ushort NormalizedSpct {
            get {
                return this.normalizedSpct;
            }
        }

        public string NormalizedThr {
            get {
                return this.normalizedThr;
            }
        }

        public sbyte NormalizedTr {
            get {
                return this.normalizedTr;
            }
        }

        public byte NormalizedTrBase {
            get {
                return this.normalizedTrBase;
            }
        }

        public long NormalizedTtl {
            get {
                return this.normalizedTtl;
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
        /// Appends to the inherited child list without setting the child's parent, unlike the pMo
        /// constructor; the cast requires mo to be an AciBase at run time.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)(mo));
        }

        /// <summary>
        /// Delegates with the fixed element name eqptTemp5min, the same name the class metadata
        /// carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptTemp5min", option);
        }

        /// <summary>
        /// Lets a caller choose the element name, for example when this object is written under a
        /// different tag by a containing object.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option an object whose IsDirty is false writes nothing at all, not
            // even an empty element, and its children are skipped too.
            if ((((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false)) 
                        == true)) {
                return;
            }
            // Every attribute below is guarded by option == All, so any other option, such as
            // Dirty on a dirty object, produces a bare element that only carries the children
            // written by childWriteXml.
            w.WriteStartElement(localName);
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                // XmlConvert formats numbers culture-invariantly, so they round-trip through the
                // matching XmlConvert.To calls in LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(this.currentAvg));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("currentLast", System.Xml.XmlConvert.ToString(this.currentLast));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(this.currentMax));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(this.currentMin));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(this.currentSpct));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("currentThr", this.currentThr);
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(this.currentTr));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("currentTrBase", System.Xml.XmlConvert.ToString(this.currentTrBase));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("currentTtl", System.Xml.XmlConvert.ToString(this.currentTtl));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                // dn, rn and status are inherited fields; they are written here in the same
                // attribute sequence LoadFromXml accepts, though the reader does not depend on
                // order except for rn.
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(this.normalizedLast));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(this.normalizedTrBase));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(this.normalizedTtl));
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                // When rn is empty but dn is set, the regex strips everything up to the last slash
                // that is outside square brackets; balancing groups track bracket depth, and the
                // conditional rejects a slash while depth is nonzero. For dn a/b/c it yields c;
                // for a/b-[x/y] the inner slash is at depth one, so only a/ is removed and the
                // result is b-[x/y]. A dn with no such slash is returned unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && (string.IsNullOrEmpty(this.dn) == false)) 
                                == true) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (((option == WriteXmlOption.All) 
                        == true)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before the element's content starts.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r positioned on this object's start element; on return the reader has consumed
        /// the whole element including its matching end tag, which lets a parent's loop continue
        /// with the next sibling.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement is true only while
            // the reader sits on the element node itself; once on an attribute it reports false.
            bool fastEmptyCheck = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // rest from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        // Every XmlConvert.To call throws on malformed or out-of-range text, which
                        // sends the raw value to the catch below and leaves the field unchanged.
                        case "cnt":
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
                        // Uses whatever dn has been read so far, so deriving rn from an empty rn
                        // attribute only works if dn appeared earlier on the element; otherwise
                        // the empty value is stored as is. The regex is the same one WriteXml
                        // uses.
                        case "rn":
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && (string.IsNullOrEmpty(this.dn) == false)) 
                                        == true) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Unrecognised attribute names are kept rather than dropped, under the
                        // name passed through Utils.FirstCharUpper.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    // Covers both failed conversions and a throwing Add in the default branch; the
                    // indexer assignment stores the raw text under the same key, replacing any
                    // earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so reading further would consume the parent's
            // following nodes as if they were children.
            if (fastEmptyCheck) {
                return;
            }
            // Stops at the first EndElement, which is this element's own, because each child's
            // LoadFromXml consumes its own subtree including its end tag.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The element name alone picks the type through ClassFactory, and the child is
                // added to the list before it is loaded, so it appears there even if loading it
                // throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal text None regardless of dn or parent, since the format string has no
        /// placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
