/*
 * Holds one statistics record as a managed object whose values are filled only from XML attributes
 * and written back out as an XML element with the same attribute names. LoadFromXml parses each
 * attribute into a typed field, keeps unknown or unparseable attributes in xtraProperty, and then
 * builds a child object through ClassFactory for each nested element. WriteXml writes the fields
 * and then the children through childWriteXml. The static AciPropertyMeta entries, gathered in
 * Meta, describe each property's type, access kind and value pattern. MakeRn builds the relative
 * name from index alone, and an empty rn can also be derived from dn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class OpflexIDEpTxBytesHist1w : ManagedObject
    {
        /// <summary>
        /// Every public property below is a getter only, so these fields change only in LoadFromXml
        /// and keep their defaults (zero or null) until an attribute with the matching name is
        /// read.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// Unlike the unsigned byte counters, bytesTr is parsed with ToInt64, so a text value such
        /// as "-5" loads here, while the same text on an unsigned counter throws OverflowException
        /// and is caught below.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// childAction is read and written like the other attributes but has no entry in Meta's
        /// property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort, so a parsed value must lie in 0 to 65535.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// index is the only field used by MakeRn.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// The value 15 sets the low four bits (binary 1111) of the dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;

        public OpflexIDEpTxBytesHist1w()
            : base()
        {
        }

        /// <summary>
        /// The parent link is set on this object first, and then the parent adds this object to its
        /// own list, so the relationship is recorded on both sides.
        /// </summary>
        public OpflexIDEpTxBytesHist1w(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns the mask rather than OR-ing into it, so after this call dirtyMask0 is
            // exactly 15 whatever it held before.
            dirtyMask0 = FLD_MASK0;
        }

        public ulong BytesAvg
        {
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
        /// Protected internal, so only derived types and code in the same assembly can read
        /// childAction through this property.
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

        /// <summary>
        /// Appends to the child list only; unlike the constructor that takes a parent, it does not
        /// set mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Holds the same single privilege that Meta is given as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

/// <summary>
/// Each entry passes the display name, the XML attribute name used by WriteXml and LoadFromXml, a
/// CLR type matching the backing field, and an access kind. Every entry in this class passes the
/// same "0-4294967295" range string as its last argument.
/// </summary>
public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

/// <summary>
/// The pattern accepts up to 57 names from the listed set, each followed by a comma, and then at
/// most one more name. For example, "maxCrit,avgWarn" matches as "maxCrit," plus "avgWarn". Both
/// parts are optional, so an empty value also matches.
/// </summary>
public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

/// <summary>
/// Dn and Rn are the only entries that pass values (0 and 256) in the two slots that the other
/// entries leave null.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

/// <summary>
/// Index is the only property with Naming access, matching the {index} placeholder in Meta's name
/// pattern and its use in MakeRn.
/// </summary>
public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

/// <summary>
/// The pattern takes a four-digit year, a month from 01 to 12, a day from 00 to 31, then "T" and an
/// hour from 00 to 23, minutes and seconds. It allows an optional three-digit fraction and an
/// optional "+hh:mm" offset. ModTs alone also lists "defaultValue" and "never".
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

/// <summary>
/// Status is the only ReadWrite property. Its pattern accepts a comma-separated list of up to three
/// of created, modified and deleted.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Meta lists 18 property entries, one per attribute that WriteXml writes except
        /// childAction, and uses the same "HDopflexIDEpTxBytes1w-{index}" pattern that MakeRn
        /// formats.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytesHist1w", "opflexIDEpTxBytesHist1w", "HDopflexIDEpTxBytes1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[] {  }, new string[] {"admin"}, new AciPropertyMeta[]{ BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Uses the class's own element name, so a parent can call the other overload to write this
        /// object under a different name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpTxBytesHist1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing at all. For any option other
            // than All, every attribute write below is skipped, so only the element and its
            // children are written.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg));
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum));
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax));
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin));
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer));
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate));
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct));
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("bytesThr", this.bytesThr);
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("childAction", this.childAction);
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("dn", this.dn);
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("modTs", this.modTs);
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("repIntvStart", this.repIntvStart);
                            }
            if (option == WriteXmlOption.All)
                            {
                                // When rn is empty and dn is set, the regex removes everything up
                                // to the last "/" that lies outside square brackets. The balancing
                                // group d counts open brackets, and the conditional fails unless
                                // the count is back at zero. For example,
                                // "a/b/HDopflexIDEpTxBytes1w-3" gives "HDopflexIDEpTxBytes1w-3",
                                // and "x/n-[p/q]" gives "n-[p/q]".
                                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                            }
            if (option == WriteXmlOption.All)
                            {
                                w.WriteAttributeString("status", this.status);
                            }
            // Children must be written after all attributes and before the end tag, because
            // XmlWriter does not accept an attribute once element content has been written.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is captured before the attribute loop because, once the reader is
            // positioned on an attribute, the property no longer describes the element.
            bool Empty = r.IsEmptyElement;

            // The handle is stored first so that this object holds it even if the element has no
            // attributes or children; it is also passed to each child below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                       case "bytesAvg":
                           // A value outside the ulong range, or a negative one such as "-1",
                           // makes ToUInt64 throw. The catch then stores the text in xtraProperty
                           // and leaves the field unchanged.
                           this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                       case "bytesCum":
                           this.bytesCum = XmlConvert.ToUInt64(r.Value);
                        break;
                       case "bytesMax":
                           this.bytesMax = XmlConvert.ToUInt64(r.Value);
                        break;
                       case "bytesMin":
                           this.bytesMin = XmlConvert.ToUInt64(r.Value);
                        break;
                       case "bytesPer":
                           this.bytesPer = XmlConvert.ToUInt64(r.Value);
                        break;
                       case "bytesRate":
                           this.bytesRate = XmlConvert.ToDouble(r.Value);
                        break;
                       case "bytesSpct":
                           this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                       case "bytesThr":
                           this.bytesThr = r.Value;
                        break;
                       case "bytesTr":
                           this.bytesTr = XmlConvert.ToInt64(r.Value);
                        break;
                       case "childAction":
                           this.childAction = r.Value;
                        break;
                       case "cnt":
                           // For example, cnt="70000" exceeds 65535, so ToUInt16 throws. cnt keeps
                           // its old value and xtraProperty receives "70000".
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
                       case "repIntvEnd":
                           this.repIntvEnd = r.Value;
                        break;
                       case "repIntvStart":
                           this.repIntvStart = r.Value;
                        break;
                       case "rn":
                           // Deriving rn from an empty attribute needs dn to have been read
                           // already, so it works only when the dn attribute comes before rn in
                           // the element. Otherwise rn is set to the empty value.
                           this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                       case "status":
                           this.status = r.Value;
                        break;
                        default:
                           // Attributes without a case here are kept rather than dropped, under
                           // the key returned by Utils.FirstCharUpper.
                           xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;
                    }
                }
                catch (Exception)
                {
                    // An attribute whose value fails to parse is kept in xtraProperty under its
                    // capitalised name, and the typed field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end element, so reading on would consume
            // nodes that belong to the parent.
            if (Empty)
                return;
            while (r.Read())
            {
                // Reaching this element's end tag ends the load and leaves the reader on it for
                // the caller.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comment nodes are skipped; only elements become
                    // children.
                    continue;
                }
                // The element name selects the class that ClassFactory creates.
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its own load throws partway.
                child.Add(childObject);
                // The recursive call reads the child's attributes and subtree. This loop relies on
                // that call stopping at the child's own end element, as this method does, so that
                // the next Read moves on to a sibling or to this element's end tag.
                childObject.LoadFromXml(r, Acihandle);
            }
        }
                                
        /// <summary>
        /// To create RN for PKey Properties from given properties.
        /// Generation pattern for Rn
        /// HDopflexIDEpTxBytes1w-{index}
        /// </summary>
        /// <returns>RN string</returns>
        public override string MakeRn()
        {
            // For example, index 3 gives "HDopflexIDEpTxBytes1w-3"; no other field affects the
            // result.
            return string.Format("HDopflexIDEpTxBytes1w-{0}", this.index.ToString());
        }

        /// <summary>
        /// To create path-only DN from given properties.
        /// </summary>
        /// <returns>DN string</returns>
        public string MakePDn()
        {
            // Returns the constant text "None" whatever the object's fields hold.
            return string.Format("None");
        }
}
}
