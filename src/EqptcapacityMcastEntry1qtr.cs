/*
 * Holds one read-only record of statistics values (count, average, last, minimum, maximum,
 * spikiness, threshold, trend, baseline, total and interval timestamps) as a managed object that
 * is filled from XML and written back out as XML. LoadFromXml walks the element's attributes into
 * private fields, keeps unknown or unparsable attributes as raw strings in xtraProperty, then
 * creates a child object through ClassFactory for each nested element. WriteXml writes the same
 * attribute names back and passes the children to childWriteXml, while MarkDirty feeds the IsDirty
 * check that WriteXml makes under the Dirty option. The static metadata at the end describes each
 * attribute to the wider framework.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Relies on inherited members it does not declare here, namely dn, rn, status, child,
    /// xtraProperty, dirtyMask0, SetHandle, IsDirty and childWriteXml.
    /// </summary>
    public class EqptcapacityMcastEntry1qtr : ManagedObject
    {
        /// <summary>
        /// None of these fields has a setter, so LoadFromXml is the only code shown that assigns
        /// them; a freshly built instance holds null strings and zero numbers until it loads.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedLast;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        /// <summary>
        /// The only signed small field, so a negative trend such as -3 parses through ToSByte,
        /// while text outside -128 to 127 throws and lands in xtraProperty instead.
        /// </summary>
        private sbyte normalizedTr;
        private byte normalizedTrBase;
        /// <summary>
        /// Stored as a 64-bit signed value, so totals beyond the range of the smaller fields still
        /// parse without overflowing.
        /// </summary>
        private Int64 normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0, which sets the low four bits of the mask at
        /// once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0f;

        /// <summary>
        /// Leaves the object without a parent; a caller that needs one in a tree must attach it
        /// separately.
        /// </summary>
        public EqptcapacityMcastEntry1qtr()
        {
        }

        /// <summary>
        /// Links the new object into its parent in both directions, so it appears both as the
        /// parent's child and as holding a parent reference.
        /// </summary>
        public EqptcapacityMcastEntry1qtr(ManagedObject pMo) : base()
        {
            // Sets the back reference first so that the object already knows its parent when the
            // parent's collection receives it; a null pMo fails here or on the next call.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }



        /// <summary>
        /// A method to set the dirty mask for this MO
        /// </summary>
        public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0; }


        /// <summary>
        /// Filled only from the childAction attribute and written back only under
        /// WriteXmlOption.All; the Meta list at the end has no entry for it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        ///<summary>
        /// Count
        ///
        ///
        ///Syntax
        ///  		       Type			: ushort
        ///			Range		: 0-4294967295</summary>
        public ushort Cnt
        {
            get { return this.cnt; }
        }

        ///<summary>
        /// Collection Offset
        ///
        ///
        ///Syntax
        ///  		       Type			: uint
        ///			Range		: 0-4294967295</summary>
        public uint LastCollOffset
        {
            get { return this.lastCollOffset; }
        }

        ///<summary>
        /// Modification Timestamp
        ///
        ///
        ///Syntax
        ///  		       Type			: string
        ///			Pattern	: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</summary>
        public string ModTs
        {
            get { return this.modTs; }
        }

        ///<summary>
        /// Average
        ///
        ///
        ///Syntax
        ///  		       Type			: byte
        ///			Range		: 0-4294967295</summary>
        public byte NormalizedAvg
        {
            get { return this.normalizedAvg; }
        }

        ///<summary>
        /// Last
        ///
        ///
        ///Syntax
        ///  		       Type			: byte
        ///			Range		: 0-4294967295</summary>
        public byte NormalizedLast
        {
            get { return this.normalizedLast; }
        }

        ///<summary>
        /// Maximum
        ///
        ///
        ///Syntax
        ///  		       Type			: byte
        ///			Range		: 0-4294967295</summary>
        public byte NormalizedMax
        {
            get { return this.normalizedMax; }
        }

        ///<summary>
        /// Minimum
        ///
        ///
        ///Syntax
        ///  		       Type			: byte
        ///			Range		: 0-4294967295</summary>
        public byte NormalizedMin
        {
            get { return this.normalizedMin; }
        }

        ///<summary>
        /// Spikiness
        ///
        ///
        ///Syntax
        ///  		       Type			: ushort
        ///			Range		: 0-4294967295</summary>
        public ushort NormalizedSpct
        {
            get { return this.normalizedSpct; }
        }

        ///<summary>
        /// Threshold
        ///
        ///
        ///Syntax
        ///  		       Type			: string
        ///			Pattern	: ((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}
        /// Constant:
        ///      - defaultValue
        ///      - unspecified
        ///      - cumulativeWarn
        ///      - periodicCrit
        ///      - maxLow
        ///      - avgMajor
        ///      - rateHigh
        ///      - cumulativeRecovering
        ///      - periodicWarn
        ///      - minCrit
        ///      - avgLow
        ///      - trendMajor
        ///      - periodicRecovering
        ///      - minWarn
        ///      - lastReadingMinor
        ///      - maxCrit
        ///      - trendLow
        ///      - rateMajor
        ///      - lastReadingRecovering
        ///      - cumulativeMinor
        ///      - minRecovering
        ///      - maxWarn
        ///      - avgCrit
        ///      - rateLow
        ///      - cumulativeHigh
        ///      - periodicMinor
        ///      - maxRecovering
        ///      - avgWarn
        ///      - trendCrit
        ///      - lastReadingHigh
        ///      - periodicHigh
        ///      - lastReadingMajor
        ///      - minMinor
        ///      - avgRecovering
        ///      - trendWarn
        ///      - rateCrit
        ///      - cumulativeMajor
        ///      - minHigh
        ///      - maxMinor
        ///      - trendRecovering
        ///      - rateWarn
        ///      - lastReadingLow
        ///      - cumulativeLow
        ///      - periodicMajor
        ///      - maxHigh
        ///      - avgMinor
        ///      - rateRecovering
        ///      - lastReadingCrit
        ///      - periodicLow
        ///      - minMajor
        ///      - avgHigh
        ///      - trendMinor
        ///      - cumulativeCrit
        ///      - minLow
        ///      - maxMajor
        ///      - trendHigh
        ///      - lastReadingWarn
        ///      - rateMinor</summary>
        public string NormalizedThr
        {
            // The pattern accepts up to 57 names each followed by a comma plus one final name, so
            // at most 58 names in one value, but LoadFromXml stores the text as received without
            // checking it.
            get { return this.normalizedThr; }
        }

        ///<summary>
        /// Trend
        ///
        ///
        ///Syntax
        ///  		       Type			: sbyte
        ///			Range		: 0-4294967295</summary>
        public sbyte NormalizedTr
        {
            // Unlike the other normalized values this one can be negative, since its type is
            // sbyte.
            get { return this.normalizedTr; }
        }

        ///<summary>
        /// Baseline
        ///
        ///
        ///Syntax
        ///  		       Type			: byte
        ///			Range		: 0-4294967295</summary>
        public byte NormalizedTrBase
        {
            get { return this.normalizedTrBase; }
        }

        ///<summary>
        /// Total
        ///
        ///
        ///Syntax
        ///  		       Type			: Int64
        ///			Range		: 0-4294967295</summary>
        public Int64 NormalizedTtl
        {
            get { return this.normalizedTtl; }
        }

        ///<summary>
        /// History end time
        ///
        ///
        ///Syntax
        ///  		       Type			: string
        ///			Pattern	: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</summary>
        public string RepIntvEnd
        {
            // Kept as the raw timestamp text rather than a parsed date, so comparisons on it are
            // string comparisons unless a caller parses it.
            get { return this.repIntvEnd; }
        }

        ///<summary>
        /// History start time
        ///
        ///
        ///Syntax
        ///  		       Type			: string
        ///			Pattern	: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</summary>
        public string RepIntvStart
        {
            get { return this.repIntvStart; }
        }

        /// <summary>
        /// Appends straight to the inherited child list without calling SetParentManagedObject,
        /// unlike the parent constructor, so the added object's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Supplies the fixed element name and delegates to the overload below, so both overloads
        /// produce the same output for the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityMcastEntry1qtr", option);
        }



        /// <summary>
        /// Writes this object as one element named localName, its attributes, then its children, in
        /// that order.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            // For any option other than All the attribute checks below all fail, so the element
            // holds only what childWriteXml emits.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.ChildAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(normalizedAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(normalizedLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(normalizedMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(normalizedMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(normalizedSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(normalizedTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(normalizedTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(normalizedTtl));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, derives rn from dn by deleting the longest prefix
            // ending in a slash at bracket depth zero; the balancing group d counts open brackets
            // and the conditional rejects any match with one left open. For dn "a/b[c/d]/e" the
            // prefix "a/b[c/d]/" is removed, leaving "e"; for "a/b[c/d]" only "a/" qualifies,
            // leaving "b[c/d]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);

            // Children are written inside this element before it is closed, and the same option is
            // passed down so each child applies its own dirty check.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on, its attributes first and then any nested
        /// child elements, and returns with the reader on this element's end tag, or still on it if
        /// it is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {

            // Must be read before the attribute loop, because once the reader moves onto an
            // attribute node IsEmptyElement no longer describes the element.
            bool skipRead = r.IsEmptyElement;
            // Stores the handle before any children are loaded; the same handle is passed to every
            // child below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each case parses one attribute into its field; any conversion that throws,
                    // such as "300" for a byte field, falls to the catch below and the field keeps
                    // its previous value.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value; break;
                        case "cnt":
                            // ToUInt16 accepts 0 to 65535, so a count of 70000 throws here and is
                            // kept only as text in xtraProperty.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "dn":
                            this.dn = r.Value; break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "modTs":
                            this.modTs = r.Value; break;
                        case "normalizedAvg":
                            this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "normalizedLast":
                            this.normalizedLast = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "normalizedMax":
                            this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "normalizedMin":
                            this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "normalizedSpct":
                            this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "normalizedThr":
                            this.normalizedThr = r.Value; break;
                        case "normalizedTr":
                            this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value); break;
                        case "normalizedTrBase":
                            this.normalizedTrBase = System.Xml.XmlConvert.ToByte(r.Value); break;
                        case "normalizedTtl":
                            this.normalizedTtl = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value; break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value; break;
                        case "rn":
                            // Uses the same derivation as WriteXml, but only from a dn already
                            // read, so it yields a derived rn only when the dn attribute appears
                            // before rn in the element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; break;
                        case "status":
                            this.status = r.Value; break;
                        default:
                            // Unknown attributes are kept under their name with the first
                            // character upper-cased, so "fooBar" is stored as "FooBar"; if Add
                            // throws, the catch below stores the value through the indexer
                            // instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches every exception from the switch and keeps the raw text, so a
                    // malformed attribute never stops loading the rest.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content or end tag to read, so reading further would consume
            // the next sibling's nodes.
            if (skipRead)
                return;

            // Each Read steps forward one node; nested children consume their own subtrees inside
            // their LoadFromXml, so the first end tag seen here is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name chooses the type to build; the child is added to the list
                // before it loads, so it stays in the list even if its load throws partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                (child as AciBase).LoadFromXml(r, Acihandle);
            }
        }

        ///<summary>
        /// This method makes the Parent Dn
        /// </summary>
        public string MakePDn()
        {
            // Returns the same fixed parent path for every instance, without using any of the
            // object's own fields.
            return string.Format(@"sys/eqptcapacity");
        }

       /// <summary>
       /// A public, mutable array; Meta below passes its own {"admin"} literal rather than this
       /// field, so changing this array does not change Meta.
       /// </summary>
       public static string[] AccessPrivilege = {"admin"};
       /// <summary>
       /// Each property meta pairs the property name with its XML attribute name and type; every
       /// entry here is ReadOnly except StatusMeta.
       /// </summary>
       public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       /// <summary>
       /// DnMeta and RnMeta pass 0 and 256 in the two slots where the other entries pass null.
       /// </summary>
       public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       /// <summary>
       /// The only entry with constant names, defaultValue and never, listed alongside its
       /// timestamp pattern.
       /// </summary>
       public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       /// <summary>
       /// Carries the same pattern as the NormalizedThr documentation, allowing up to 58
       /// comma-separated names.
       /// </summary>
       public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
       public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
       /// <summary>
       /// The only ReadWrite entry; its pattern allows up to three of created, modified and deleted
       /// joined by commas.
       /// </summary>
       public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Static fields initialize in textual order, so these property metas must stay declared
        /// above Meta or it would capture nulls. Meta lists 17 of them, all the written attributes
        /// except childAction, and marks the whole class OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntry1qtr", "eqptcapacityMcastEntry1qtr", "CDeqptcapacityMcastEntry1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }
}
