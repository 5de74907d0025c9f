/*
 * Holds one snapshot of received-byte statistics for a 15-minute interval as an output-only
 * managed object whose values come in only through XML. LoadFromXml copies each known attribute
 * into a private field and puts unknown or unparsable ones into xtraProperty. It then builds a
 * child object for each nested element through ClassFactory. The read-only properties expose the
 * fields. WriteXml sends the same attributes and children back out, or only the bare element and
 * its children when dirty output is requested. The static meta fields give each attribute's type,
 * access and accepted pattern, and Meta gathers them.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;


namespace Calranex.Aci
{
   /// <summary>
   /// Properties have getters only, and the private fields are assigned nowhere but LoadFromXml, so
   /// an instance from either constructor holds zeros and nulls until XML is loaded into it.
   /// </summary>
   public class OpflexIDEpRxBytes15min : ManagedObject
    {
        /// <summary>
        /// The ulong counters are parsed with XmlConvert.ToUInt64, so a negative or too-large
        /// attribute value throws; the field keeps its old value and the text goes to xtraProperty.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesBase;
        private ulong bytesCum;
        private ulong bytesLast;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        /// <summary>
        /// Parsed and written with XmlConvert, which is culture-invariant, so the decimal separator
        /// is always a dot whatever the machine's locale.
        /// </summary>
        private double bytesRate;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// The only signed counter: ToInt64 accepts negative text here, where every other numeric
        /// attribute would reject it.
        /// </summary>
        private long bytesTr;
        private ulong bytesTrBase;
        private string childAction;
        /// <summary>
        /// A ushort, so a cnt attribute above 65535 fails to parse and lands in xtraProperty
        /// instead.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// The timestamp fields are kept as raw text; the date patterns in the meta fields are not
        /// checked on load.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Sets the low four bits (binary 1111).
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public OpflexIDEpRxBytes15min()
        {
        }

        /// <summary>
        /// Sets the parent link first, then registers this object in the parent's collection; a
        /// null pMo fails at the AddManagedObject call.
        /// </summary>
        public OpflexIDEpRxBytes15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Overwrites dirtyMask0 with the full mask instead of OR-ing in bits, so all four flag
        /// bits end up set whatever was there before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        /// Running 15 Minute Average property.
        /// </summary>
        public ulong BytesAvg
        {
            get
            {
                return this.bytesAvg;
            }
        }

        ///<summary>
        /// Statistics with normalized value since the last counter reset. property.
        /// </summary>
        public ulong BytesBase
        {
            get
            {
                return this.bytesBase;
            }
        }

        ///<summary>
        /// Total Number property.
        /// </summary>
        public ulong BytesCum
        {
            get
            {
                return this.bytesCum;
            }
        }

        ///<summary>
        /// Most Recent Reading property.
        /// </summary>
        public ulong BytesLast
        {
            get
            {
                return this.bytesLast;
            }
        }

        ///<summary>
        /// Running 15 Minute Maximum property.
        /// </summary>
        public ulong BytesMax
        {
            get
            {
                return this.bytesMax;
            }
        }

        ///<summary>
        /// Running 15 Minute Minimum property.
        /// </summary>
        public ulong BytesMin
        {
            get
            {
                return this.bytesMin;
            }
        }

        ///<summary>
        /// Periodic property.
        /// </summary>
        public ulong BytesPer
        {
            get
            {
                return this.bytesPer;
            }
        }

        ///<summary>
        /// Operational Rate property.
        /// </summary>
        public double BytesRate
        {
            get
            {
                return this.bytesRate;
            }
        }

        ///<summary>
        /// Number of Samples property.
        /// </summary>
        public ushort BytesSpct
        {
            get
            {
                return this.bytesSpct;
            }
        }

        ///<summary>
        /// Threshold Severity property.
        /// </summary>
        public string BytesThr
        {
            get
            {
                return this.bytesThr;
            }
        }

        ///<summary>
        /// Trend property.
        /// </summary>
        public long BytesTr
        {
            get
            {
                return this.bytesTr;
            }
        }

        ///<summary>
        /// Last Reading property.
        /// </summary>
        public ulong BytesTrBase
        {
            get
            {
                return this.bytesTrBase;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        ///<summary>
        /// Counter Sync for Affected Properties property.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        ///<summary>
        /// Time Collection Was Last Done property.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        ///<summary>
        /// Modification Timestamp property.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        ///<summary>
        /// Reporting End Time property.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        ///<summary>
        /// Reporting Start Time property.
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Appends straight to the child list; unlike the parent constructor, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }


        /// <summary>
        /// Uses the element name that also appears as the second argument of Meta, so written XML
        /// can be read back through the same name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, ("opflexIDEpRxBytes15min"), option);
        }
        
        /// <summary>
        /// Only WriteXmlOption.All emits attributes; Dirty emits the element and children of a
        /// dirty object, and nothing at all for a clean one.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object is skipped entirely under Dirty: no start tag, no children and no end
            // tag are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute below repeats this same All check, so with any other option the
            // start tag is written with no attributes.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString((ulong)this.bytesAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString((ulong)this.bytesBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString((ulong)this.bytesCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString((ulong)this.bytesLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString((ulong)this.bytesMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString((ulong)this.bytesMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString((ulong)this.bytesPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString((double)this.bytesRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString((ushort)this.bytesSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesThr", (string)this.bytesThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString((long)this.bytesTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString((ulong)this.bytesTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", (string)this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", (string)this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", (string)this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", (string)this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", (string)this.repIntvStart);
            // When rn is empty and dn is set, rn becomes the last dn segment after the final slash
            // that lies outside square brackets. The balancing groups count bracket depth, and the
            // conditional rejects a slash at nonzero depth. Example: dn "a/b/c-[x/y]" removes
            // "a/b/" and gives "c-[x/y]". If dn has no top-level slash, nothing matches and rn
            // equals dn.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", (string)this.status);
            // Children must follow the attributes, since XmlWriter cannot add attributes once
            // child content has started; then the end tag closes this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Expects the reader on this object's start element; the handle is stored before any
        /// attribute is read.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle); 
            while(r.MoveToNextAttribute())
            {
              // Each attribute has its own try, so a bad value affects only that attribute and the
              // loop goes on to the next one.
              try
             {
                switch (r.Name)
                {
                    // Numeric cases assign only after a successful parse; on a format or overflow
                    // error the field keeps its previous value.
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
                        // Uses the same dn-to-rn rule as WriteXml, but only if dn was already
                        // read. That depends on the dn attribute coming before rn in the element;
                        // otherwise an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under the name with its first letter
                        // upper-cased, for example "fooBar" becomes "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch 
            {
                // Uses the indexer, so a key already present is overwritten; this also covers a
                // throwing Add in the default case.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // An empty element has no children or end tag to read, so loading stops with the
            // reader still on its last attribute.
            if(empty) return;
            // Returns at the first EndElement met, taken as this element's close. Each child's
            // LoadFromXml must therefore leave the reader past that child's own end tag, or the
            // parent stops early. Text, comments and whitespace are skipped.
            while(r.Read())
            {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if(r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The child's concrete type comes from the element name alone.
                AciBase c = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // loading throws partway through.
                child.Add((AciBase)c);
                c.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Returns the fixed text "None"; neither dn nor any parent is consulted.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        ///<summary>
        /// Used to declare privileges.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin"};

        /// <summary>
        /// Every meta field passes the same range string, 0 to 4294967295, whatever the property's
        /// C# type, and all but StatusMeta are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-joined list of the listed severity names, up to 57 names
        /// each followed by a comma, then at most one more name. It has no anchors and can match an
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only metas passing 0x0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes yyyy-MM-ddTHH:mm:ss with optional three-digit milliseconds and an
        /// optional +hh:mm offset, for example 2000-01-31T23:59:59.123+05:30. ModTs alone also
        /// lists the extra values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The one ReadWrite property; the pattern allows up to three of created, modified and
        /// deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists the property metas in the same alphabetical order WriteXml uses and covers every
        /// written attribute except childAction. The privilege list repeats the single admin entry
        /// of AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytes15min", "opflexIDEpRxBytes15min", "CDopflexIDEpRxBytes15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", }, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, });
    }

}
