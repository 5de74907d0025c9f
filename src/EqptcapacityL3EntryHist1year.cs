namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Xml.XPath;
	
    // The capacity usage of a lef switch over time. (year)
    public class EqptcapacityL3EntryHist1year : ManagedObject {
        public EqptcapacityL3EntryHist1year() {
        }

        /// <summary>
        /// This creates the entry and attaches it to pMo in both directions.
        /// </summary>
        public EqptcapacityL3EntryHist1year(
            ManagedObject pMo 
        ) {
			// The parent link is set before the object is added to the parent, so the child
			// already points to its parent when the parent's collection receives it. pMo must not
			// be null, or the call on the next line throws.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        // The count of intervals aggregated in this data sample. (AciPropertyMeta)
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", // Name
            "cnt", // xml element name
            typeof(ushort), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, // min value
            null, // max value
            null,
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        /// <summary>
        /// The range string in CntMeta goes up to 4294967295, but the field is a ushort. XML input
        /// above 65535 does not fit, and LoadFromXml stores that value in xtraProperty.
        /// </summary>
        private ushort cnt;
        public ushort Cnt  {
            get {
                return cnt;
            }
        }

        // The colection of child MO that this entry relates to. (AciPropertyMeta)
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", // Name
            "dn", // xml element name
            typeof(string), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, // minVal
            256, // maxVal
            null,
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );


        // Numeric index of the entry in the portion of the collection of statistics related to entries with identical time interval stride. (AciPropertyMeta)
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            "Index", // Name
            "index", // xml element name
            typeof(ushort), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            null, // min value
            null, // max value
            null,
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        /// <summary>
        /// Index is the naming property. Its value is the only variable part of the rn produced by
        /// MakeRn.
        /// </summary>
        private ushort index;
        public ushort Index  {
            get {
                return index;
            }
        }

        // Original logical collection offset of the first simple value of this object from the resolution time sample collection. (AciPropertyMeta)
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", // Name
            "lastCollOffset", // xml element name
            typeof(uint), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, // min value
            null, // max value
            null,
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        private uint lastCollOffset;
        public uint LastCollOffset  {
            get {
                return lastCollOffset;
            }
        }

        // Date and time of the last modification to any properties of this object. (AciPropertyMeta)
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", // Name
            "modTs", // xml element name
            typeof(string), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, // min value
            null, // max value
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue","never"}, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        /// <summary>
        /// This is kept as the raw timestamp string, for example "2015-03-01T10:20:30.000+00:00",
        /// and is not parsed into a DateTime. The pattern in ModTsMeta describes the form, and its
        /// tags list "never" as a default value.
        /// </summary>
        private string modTs;
        public string ModTs  {
            get {
                return modTs;
            }
        }

        // Normalized average value. (AciPropertyMeta)
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta(
            "NormalizedAvg", // Name
            "normalizedAvg", // xml element name
            typeof(byte), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, // min value
            null, // max value
            null,
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        /// <summary>
        /// In the XML reader, values outside 0-255 fail conversion and fall back to xtraProperty.
        /// </summary>
        private byte normalizedAvg;
        public byte NormalizedAvg  {
            get {
                return normalizedAvg;
            }
        }

        // Normalized maximum value. (AciPropertyMeta)
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta(
            "NormalizedMax", // Name
            "normalizedMax", // xml element name
            typeof(byte), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, // min value
            null, // max value
            null,
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        private byte normalizedMax;
        public byte NormalizedMax  {
            get {
                return normalizedMax;
            }
        }

        // Normalized minimum value. (AciPropertyMeta)
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta(
            "NormalizedMin", // Name
            "normalizedMin", // xml element name
            typeof(byte), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, // min value
            null, // max value
            null,
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        private byte normalizedMin;
        public byte NormalizedMin  {
            get {
                return normalizedMin;
            }
        }

        // Normalized suspect count. (AciPropertyMeta)
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta(
            "NormalizedSpct", // Name
            "normalizedSpct", // xml element name
            typeof(ushort), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, // min value
            null, // max value
            null,
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        private ushort normalizedSpct;
        public ushort NormalizedSpct  {
            get {
                return normalizedSpct;
            }
        }

        // Threshold that the normalized statistic exceeded when the fault transitioned to raised or reset to clear.
// 
// 
// For a crossed threshold fault, it is the mo.Threshold value crossed by the normalizedAvg statistic.
// 
// For a rate-of-change fault, the class of Threshold is one of rateHigh, rateMajor, rateWarn, rateLow, rateCrit.
// 
// For a trend fault, Threshold is one of trendHigh, trendMajor, trendWarn, trendLow, trendCrit.
// 
// 
// 
// For a duration fault, Threshold will be one of...
//  
// cumulativeHigh, cumulativeMajor, cumulativeWarn, cumulativeLow, cumulativeCrit 
//  
// for cumulative faults that monitor the cumulative duration of a condition (such
// as a state that runs too long), and
// 
// lastReadingHigh, lastReadingMajor, lastReadingWarn, lastReadingLow, lastReadingCrit
// 
// for faults that monitor the duration of the last instance of a condition.
// 
// Required presence:   tr:normalizedAvg: Set. smNormThr: Set.   Else: Conditionally Required.
//   (AciPropertyMeta)
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta(
            "NormalizedThr", // Name
            "normalizedThr", // xml element name
            typeof(string), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, // min value
            null, // max value
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        /// <summary>
        /// When there are several thresholds, this is a comma-separated list such as
        /// "avgMajor,trendWarn". NormalizedThrMeta's pattern allows up to 58 names, and nothing
        /// checks this pattern when the value is read from XML.
        /// </summary>
        private string normalizedThr;
        public string NormalizedThr  {
            get {
                return normalizedThr;
            }
        }

        // Normalized trend. (AciPropertyMeta)
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta(
            "NormalizedTr", // Name
            "normalizedTr", // xml element name
            typeof(sbyte), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, // min value
            null, // max value
            null,
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        /// <summary>
        /// This is signed so it can hold a falling trend. The XML reader accepts -128 to 127.
        /// </summary>
        private sbyte normalizedTr;
        public sbyte NormalizedTr  {
            get {
                return normalizedTr;
            }
        }

        // The time at which this history entry ends. (AciPropertyMeta)
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", // Name
            "repIntvEnd", // xml element name
            typeof(string), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, // min value
            null, // max value
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        private string repIntvEnd;
        public string RepIntvEnd  {
            get {
                return repIntvEnd;
            }
        }

        // The time at which the collection that generated this entry was started. (AciPropertyMeta)
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", // Name
            "repIntvStart", // xml element name
            typeof(string), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, // min value
            null, // max value
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );
        private string repIntvStart;
        public string RepIntvStart  {
            get {
                return repIntvStart;
            }
        }

        // Naming property (AciPropertyMeta)
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", // Name
            "rn", // xml element name
            typeof(string), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, // minVal
            256, // maxVal
            null,
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );


        // A read-write property that holds administrative data from external systems. (AciPropertyMeta)
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", // Name
            "status", // xml element name
            typeof(string), // type of field
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null, // min value
            null, // max value
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, // Tag names
            new string[] {"0-4294967295"} // string representation of valid values <possible value>,<possible value>/<possible value>/<start of range>-<end of range>
        );


        /// <summary>
        /// This covers the low four bits, 0x0f, so MarkDirty sets four flags in dirtyMask0. Nothing
        /// else in this class sets or reads individual bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// Declared but not assigned in this class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        private string childAction;

        /// <summary>
        /// The order in the property list sets the order in which the metadata lists the
        /// properties.
        /// </summary>
        new public static readonly AciMoMeta Meta = new AciMoMeta(
            "EqptcapacityL3EntryHist1year", // Name
            "eqptcapacityL3EntryHist1year", // xml element name
            "HDeqptcapacityL3Entry1year-{index}", // formater string
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly,
            new string[] {  },
            new string[] { "admin" },
            new AciPropertyMeta[] {
                CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
            }
        );
        // Access privileges that are provided. Any data to which these
// privileges are related requires the same accessprivilege to be able
// to read or modify the data (AciMoMeta: Type)
		public static string[] AccessPrivilege = new string[] { "admin" };
		
 	    public override void MarkDirty() {
			// This replaces any existing dirty bits instead of adding to them. Afterwards exactly
			// the four bits of FLD_MASK0 are set.
			dirtyMask0 = FLD_MASK0;
		}
		
        /// <summary>
        /// This holds the childAction attribute as read from XML. It is written back only in All
        /// mode.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
		
        /// <summary>
        /// This adds to the child list without setting the child's parent, unlike the constructor
        /// that takes a parent object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
		}

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptcapacityL3EntryHist1year", option);
        }

        public override void WriteXml(
            XmlWriter w, 
            string localName, 
            WriteXmlOption option = WriteXmlOption.All
        ) {
            // In Dirty mode, an object with no dirty fields writes nothing at all, not even an
            // empty element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {return;}
            w.WriteStartElement(localName);

            // Every attribute is written only in All mode, so Dirty mode produces an element with
            // no attributes and only the dirty children. This matches the access type OutputOnly
            // and the read-only properties, apart from status.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                // Numbers are formatted with XmlConvert so they use invariant culture, and
                // LoadFromXml reads them back with the matching XmlConvert.To* call for the same
                // width. If a field's type changes, the cast here and the parse there must change
                // together.
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)this.cnt));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString((ushort)this.index));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)this.lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString((byte)this.normalizedAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString((byte)this.normalizedMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString((byte)this.normalizedMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString((ushort)this.normalizedSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString((sbyte)this.normalizedTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // When rn is null or empty but dn is set, the written rn is derived from dn by
                // deleting everything up to and including the last slash. For example, dn
                // "sys/eqptcapacity/HDeqptcapacityL3Entry1year-3" is written as rn
                // "HDeqptcapacityL3Entry1year-3". If both are empty, rn is written as it stands.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written after all attributes because XmlWriter allows attributes only
            // before any child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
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
                            // This uses the same rule as the writer. An empty rn attribute is
                            // replaced by the last segment of dn, but only if dn was read earlier
                            // in the attribute order. If dn comes after rn, the empty value is
                            // kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Attributes with no matching field are kept as raw strings in
                            // xtraProperty under the name with its first letter in upper case, so
                            // unknown properties are not lost when the object is loaded.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // A value that fails to convert, such as "300" for a byte field or "-1" for a
                    // ushort, is not thrown to the caller. Its raw text goes into xtraProperty
                    // under the name with its first letter in upper case, and the typed field
                    // keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // The empty flag is captured before the attribute loop because MoveToNextAttribute
            // moves the reader off the element node. After that, IsEmptyElement no longer
            // describes the element. For an empty element, the loop below must not run, or it
            // would read past the element into the parent's content.
            if (isEmpty) {return;}

            // Each child element is built by name through ClassFactory and loads itself. The loop
            // stops at the first end element, which is this element's own end tag, because nested
            // child loaders consume their own end tags. Text, whitespace and comment nodes are
            // skipped.
            while (r.Read() ) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // The rn is the Meta formatter string with {index} filled in. For example, index 7
            // gives "HDeqptcapacityL3Entry1year-7". Index is the only naming property, so entries
            // under one parent must have distinct index values.
            return string.Format("HDeqptcapacityL3Entry1year-{0}", index.ToString());
        }

        public string MakePDn() {
            // The parent dn is fixed, so every instance of this class is placed under
            // "sys/eqptcapacity" no matter which object it was attached to.
            return string.Format("sys/eqptcapacity");
        }
    }
}
