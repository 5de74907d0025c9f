/*
 * Holds one read-only record of byte counters, statistics and reporting timestamps, filled from an
 * XML element and written back out as one. LoadFromXml turns each known attribute into a typed
 * field, keeps unknown or unparsable attributes in xtraProperty as raw strings, then builds a
 * child object for each nested element through ClassFactory. WriteXml writes the fields back as
 * attributes under one element and then lets childWriteXml add the children. The static meta
 * objects describe the same properties by name, type, access and value pattern, and the relative
 * name comes from index. The fields have only getters, so loading from XML is the only shown way
 * to set them.
 */
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    // *****Histories for opflexIDEpTxBytes15min*****
    public class OpflexIDEpTxBytesHist15min : ManagedObject
    {
        // Attributes
        private ulong bytesAvg;
        /// <summary>
        /// These fields are assigned only in LoadFromXml and keep their default values (zero or
        /// null) for any attribute the element did not carry.
        /// </summary>
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private ushort bytesSpct;
        private string bytesThr;
        private long bytesTr;
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// MarkDirty assigns this mask to dirtyMask0, and WriteXml in Dirty mode consults IsDirty
        /// before writing anything.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
        /// <summary>
        /// Matches the privilege list passed to Meta below, so the two must be kept in step if
        /// either changes.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        private static Dictionary<string, int> propertyIndex;

        // Constructors
        public OpflexIDEpTxBytesHist15min()
        {
        }

        /// <summary>
        /// Links both ways: the parent is set first and then the parent adds this object to its own
        /// children.
        /// </summary>
        public OpflexIDEpTxBytesHist15min(ManagedObject pMo)
        {
            // Must come before AddManagedObject so the parent receives an object that already
            // knows its parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // Property definitions
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Each meta gives the display name, the XML attribute name and the CLR type, which must
        /// match the field read in LoadFromXml, or parsing and metadata disagree.
        /// </summary>
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows a comma-separated list of up to 58 of these names, since the group repeats 0 to
        /// 57 times plus one optional last name. An empty value also matches.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn have no field in this class and are read and written through dn and rn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only property with Naming access, and MakeRn builds the relative name from
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The extra array lists named values, "defaultValue" and "never", that are accepted
        /// besides a timestamp matching the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, comma-separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming template "HDopflexIDEpTxBytes15min-{index}" has the same shape as the string
        /// MakeRn produces, so a change to one needs the same change to the other.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytesHist15min", "opflexIDEpTxBytesHist15min", "HDopflexIDEpTxBytes15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        // Properties
        public ulong BytesAvg
        {
            // No setter exists, so callers can read but not change these values.
            get
            {
                return this.bytesAvg;
            }
        }
        public ulong BytesCum
        {
            get
            {
                return this.bytesCum;
            }
        }
        public ulong BytesMax
        {
            get
            {
                return this.bytesMax;
            }
        }
        public ulong BytesMin
        {
            get
            {
                return this.bytesMin;
            }
        }
        public ulong BytesPer
        {
            get
            {
                return this.bytesPer;
            }
        }
        public double BytesRate
        {
            get
            {
                return this.bytesRate;
            }
        }
        public ushort BytesSpct
        {
            get
            {
                return this.bytesSpct;
            }
        }
        public string BytesThr
        {
            get
            {
                return this.bytesThr;
            }
        }
        public long BytesTr
        {
            get
            {
                return this.bytesTr;
            }
        }
        /// <summary>
        /// Unlike the other properties this one is protected internal, yet WriteXml still writes
        /// childAction as an attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        /// <summary>
        /// Index 5 gives MakeRn the name "HDopflexIDEpTxBytes15min-5".
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        // Methods of managed MOs
        public void AddChild(ManagedObject mo)
        {
            // The cast to AciBase throws InvalidCastException if mo is not an AciBase, and nothing
            // is added in that case.
            child.Add((AciBase)mo);
        }

        // Methods of this MO
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// Uses the class's own element name, which matches the second name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpTxBytesHist15min", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, neither its element nor its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is gated on All, so any other option writes the element and its
            // children with no attributes.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(bytesAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(bytesCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(bytesMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(bytesMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(bytesPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(bytesRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(bytesSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesThr", bytesThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(bytesTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the pattern removes the longest prefix that ends in
            // a slash outside square brackets. For dn "uni/tn-a/HDopflexIDEpTxBytes15min-3" that
            // gives "HDopflexIDEpTxBytes15min-3", and for "a/b-[x/y]/c" it gives "c", because the
            // slash inside the brackets is skipped.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children go inside this element, after the attributes and before the end tag, and
            // get the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are handled in document order, so when rn comes before dn the rn fallback
            // below finds dn still empty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each conversion is inside the try, so a bad value affects only its own
                    // attribute and the loop goes on.
                    switch (r.Name)
                    {
                        case "bytesAvg":
                            this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // XmlConvert.ToUInt16 throws for values above 65535, so "70000" ends
                            // up in xtraProperty rather than in bytesSpct.
                            this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                            this.bytesThr = (r.Value);
                            break;
                        case "bytesTr":
                            this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = (r.Value);
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = (r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = (r.Value);
                            break;
                        case "repIntvStart":
                            this.repIntvStart = (r.Value);
                            break;
                        case "rn":
                            // Applies the same dn-based fallback as WriteXml, but only if dn was
                            // already read from an earlier attribute.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = (r.Value);
                            break;
                        default:
                            // Unknown names are kept with the first letter upper-cased, so
                            // "fooBar" is stored under "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);

                            break;
                    }
                }
                catch
                {
                    // On a failed conversion, or if the Add above throws, the raw string is stored
                    // through the indexer, which replaces any earlier value under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element like <x .../> has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmpty)
            { return; }
            // Loops until this element's end tag. Text, whitespace and comments are skipped, and
            // only element nodes become children.
            while (r.Read())
            {
                // The first end element reached here belongs to this element, because each child's
                // own LoadFromXml has already read through its end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The class is picked from the element name, so any type ClassFactory knows can
                // appear as a child.
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciObj);
                // The child is added before it loads. It reads its own attributes and subtree from
                // the same reader, which is then left on the child's last node.
                aciObj.LoadFromXml(r, Acihandle);

            }
        }

        // Methods of this MO
        public override string MakeRn()
        {
            // The index is formatted as a plain decimal number, for example 12 gives
            // "HDopflexIDEpTxBytes15min-12".
            return string.Format("HDopflexIDEpTxBytes15min-{0}", this.index.ToString());
        }
        public string MakePDn()
        {
            // Returns the literal string "None", since string.Format with no arguments leaves the
            // text as it is.
            return string.Format("None");
        }
    }
}
