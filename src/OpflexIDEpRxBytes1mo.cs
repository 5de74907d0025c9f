/*
 * Holds one read-only record of byte statistics (average, base, cumulative, last, min, max,
 * periodic, rate, trend and related values) that is filled from the attributes of an XML element
 * and written back out as one. LoadFromXml parses each known attribute into a typed field, keeps
 * unknown or unparsable attributes as raw text in xtraProperty, then builds child objects through
 * ClassFactory for any nested elements. WriteXml does the reverse for the same attribute names and
 * then hands the children to childWriteXml, so the two methods must keep one attribute list in
 * step. The static metadata at the end gives each attribute's type, access and accepted pattern,
 * and groups all of them in Meta. The fields change only through LoadFromXml; the public
 * properties only read them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci
{
    ///<summary> 
    ///Definition information for Rx Bytes AvgLateStream_1 month. Managed Object OpflexIDEpRxBytes1mo. 
    ///</summary> 
    public class OpflexIDEpRxBytes1mo : ManagedObject
    {
        /// <summary>
        /// Unsigned 64-bit counters parsed with XmlConvert.ToUInt64, so a negative or non-integer
        /// attribute value fails to parse and the field keeps its earlier value.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesBase;
        private ulong bytesCum;
        private ulong bytesLast;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        /// <summary>
        /// Unsigned 16-bit, so values above 65535 overflow while parsing and are kept only as raw
        /// text in xtraProperty.
        /// </summary>
        private ushort bytesSpct;
        /// <summary>
        /// Kept as the raw attribute string; BytesThrMeta gives the comma-separated names this
        /// value may contain.
        /// </summary>
        private string bytesThr;
        /// <summary>
        /// The one signed counter here, parsed with ToInt64, so unlike the other byte counters it
        /// can hold a negative value.
        /// </summary>
        private long bytesTr;
        private ulong bytesTrBase;
        private string childAction;
        /// <summary>
        /// Unsigned 16-bit, like bytesSpct: an input such as "70000" overflows, cnt keeps its
        /// earlier value and "Cnt" in xtraProperty gets "70000".
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// These three are plain strings, stored without checking them against the timestamp
        /// patterns given in their metadata.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Value MarkDirty stores into dirtyMask0, setting its four low bits together.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Same single privilege that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        public OpflexIDEpRxBytes1mo() { }
        /// <summary>
        /// The parent is set before this object is added to the parent's collection, so the parent
        /// already sees a linked child when AddManagedObject runs.
        /// </summary>
        public OpflexIDEpRxBytes1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Marks the object dirty as a whole rather than field by field, which is what lets
        /// WriteXml pass the Dirty check after a call here.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        /// Average value of the sampled data. constants.StatisticsMin	min	
        /// constants.StatisticsMax	max	
        /// constants.StatisticsSpct	spct	
        /// constants.StatisticsThr	thr	
        /// constants.StatisticsTrend	    
        ///trend	constants.StatisticsAvg	avg	
        /// constants.StatisticsCum	cum	
        /// constants.StatisticsPer	per	
        /// constants.StatisticsLast	last	
        /// constants.StatisticsRate	rate
        ///</summary> 
        public ulong BytesAvg { get { return bytesAvg; } }
        public ulong BytesBase { get { return bytesBase; } }
        public ulong BytesCum { get { return bytesCum; } }
        public ulong BytesLast { get { return bytesLast; } }
        public ulong BytesMax { get { return bytesMax; } }
        public ulong BytesMin { get { return bytesMin; } }
        public ulong BytesPer { get { return bytesPer; } }
        public double BytesRate { get { return bytesRate; } }
        public ushort BytesSpct { get { return bytesSpct; } }
        public string BytesThr { get { return bytesThr; } }
        public long BytesTr { get { return bytesTr; } }
        public ulong BytesTrBase { get { return bytesTrBase; } }
        /// <summary>
        /// Narrower access than the other getters: only derived classes and the same assembly can
        /// read it, though WriteXml still writes it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// Appends straight to the child list without setting the child's parent, unlike the
        /// constructor that takes a parent object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        # region ACI XML Serialize handler
        /// <summary>
        /// Uses "opflexIDEpRxBytes1mo" as the element name, the same XML name that Meta gives for
        /// this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpRxBytes1mo", option);
        }
        /// <summary>
        /// Writes one element with its attributes and then its children; a caller can pass another
        /// element name to nest this object under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option an unchanged object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Every attribute below sits behind the same All test, so any other option writes the
            // element and its children with no attributes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(bytesAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(bytesBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(bytesCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(bytesLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(bytesMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(bytesMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(bytesPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(bytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(bytesSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesThr", bytesThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(bytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(bytesTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is written before rn, so when the output is loaded again dn is already set by
                // the time the rn fallback needs it.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // This uses the same fallback as loading. If rn is empty and dn is set, the
                // pattern strips dn back to its last segment, so "x/y/z" is written as "z". If
                // both are empty, rn is written as it stands.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads attributes first and nested elements second; the reader must be on this class's
        /// start element when the call begins.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer reports on the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are handled in document order, so when one name appears twice the later
            // value wins.
            while (r.MoveToNextAttribute())
            {
                // A parse failure in any case drops to the catch below and does not stop the
                // remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "bytesAvg":
                            bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesBase":
                            bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesCum":
                            bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesLast":
                            bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesMax":
                            bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesMin":
                            bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesPer":
                            bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesRate":
                            bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;

                        case "bytesSpct":
                            bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "bytesThr":
                            bytesThr = r.Value;
                            break;

                        case "bytesTr":
                            bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;

                        case "bytesTrBase":
                            bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        // dn needs to arrive before rn in the attribute order, because the rn case
                        // only reads dn when rn itself is empty.
                        case "dn":
                            dn = r.Value;
                            break;

                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // An empty rn is taken from dn; the pattern counts brackets, so a
                            // slash inside [...] is not a cut point and "a/b[c/d]" gives "b[c/d]".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Unknown attribute names are stored with their first letter made
                            // upper case, which matches the property-name form used in the
                            // metadata.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Stores the raw text under the same upper-cased name; writing through the
                    // indexer also covers the case where Add in the default branch threw because
                    // the name already existed.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // Stops at the first end element, which is this element's own closing tag as long as
            // each child's LoadFromXml leaves the reader on that child's last node.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comments between children are skipped; only elements become
                // objects.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class to build, and each child is added to the list
                // before it loads, then loads with this object's handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add((AciBase)ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region ACI Meta Data
        /// <summary>
        /// Every property meta here shares one version entry and the range list "0-4294967295"; all
        /// are read-only except status.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to 57 names each followed by a comma and then at most one more, so a list of
        /// up to 58 threshold names, each taken from this fixed set, fits the pattern.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Pattern for a four-digit year, a two-digit month from 01 to 12, a two-digit day, hour 00
        /// to 23, minutes and seconds, an optional three-digit fraction and an optional +hh:mm
        /// offset; the extra list holds the names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Same timestamp pattern as modTs, with no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new Nullable<uint>(), new Nullable<uint>(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Built like DnMeta, and the only other meta besides dn that passes numbers in the two
        /// slots the other metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only writable property; its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, new Nullable<uint>(), new Nullable<uint>(), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Collects all twenty property metas in the same order WriteXml writes their attributes,
        /// marks the class output only and gives it the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytes1mo", "opflexIDEpRxBytes1mo", "CDopflexIDEpRxBytes1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        #endregion
        /// <summary>
        /// Always returns the fixed text "None", whatever dn, rn or the parent hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

    }
}
