/*
 * Holds one read-only set of received-byte statistics (average, cumulative, max, min, periodic,
 * rate, trend, threshold flags and their interval bounds), filled from an XML element and written
 * back as one. LoadFromXml copies each known attribute into its private field, puts unknown or
 * unconvertible attributes into xtraProperty, then builds and loads nested elements as child
 * objects. WriteXml turns the same fields, plus the inherited dn, rn and status, back into
 * attributes and then writes the children. The static meta block describes each property's XML
 * name, type and access, and the object's naming pattern, which MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// The properties expose getters only, so within this class the fields change only through
    /// LoadFromXml.
    /// </summary>
    public class OpflexIDEpRxBytesHist1qtr : ManagedObject
    {
        /// <summary>
        /// Leaves every numeric field at zero and every string field null until LoadFromXml runs.
        /// </summary>
        public OpflexIDEpRxBytesHist1qtr()
        {}
        /// <summary>
        /// Links the object both ways: this side records the parent, and the parent lists this
        /// object. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public OpflexIDEpRxBytesHist1qtr(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs the mask, so any earlier dirty bits are replaced by bits 0 to 3.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = OpflexIDEpRxBytesHist1qtr.FLD_MASK0;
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

        /// <summary>
        /// Holds a comma-separated list of threshold names, as allowed by the pattern in
        /// BytesThrMeta.
        /// </summary>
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
        /// The only property whose meta uses Naming access; MakeRn builds the relative name from
        /// it.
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

        /// <summary>
        /// Expected to match the timestamp pattern in ModTsMeta, which also lists "never" as an
        /// allowed value.
        /// </summary>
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
        /// mo must derive from AciBase or the cast throws InvalidCastException; a null reference
        /// passes the cast and is added as is.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the fixed element name that LoadFromXml callers and the Meta descriptor share.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpRxBytesHist1qtr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all. A dirty one writes the
            // element with no attributes, because every attribute below is written only for All,
            // and then writes its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("bytesThr", this.bytesThr);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", this.childAction);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", this.dn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", this.modTs);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn. The regex removes the longest
            // prefix that ends in '/' with balanced square brackets, so a slash inside brackets is
            // not a split point. For example, dn "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the
            // prefix "uni/tn-a/ap-[x/" has an unclosed '[' and fails the balance check.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", this.status);
            // Children are written inside this element, before its end tag, using the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The Acihandle passed in is also handed to every child that is loaded.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes, because IsEmptyElement is false while
            // the reader sits on an attribute node.
            bool empty = r.IsEmptyElement; 
            SetHandle(Acihandle); 
            while(r.MoveToNextAttribute()) 
            { 
                // If a conversion fails, such as a non-numeric bytesAvg or a cnt above 65535, the
                // catch stores the raw text in xtraProperty and the field keeps its earlier value.
                try
                {
                    switch (r.Name)
                    {
                        case  "bytesAvg": this.bytesAvg = XmlConvert.ToUInt64(r.Value);  break;
                        case  "bytesCum": this.bytesCum = XmlConvert.ToUInt64(r.Value);  break;
                        case  "bytesMax": this.bytesMax = XmlConvert.ToUInt64(r.Value);  break;
                        case  "bytesMin": this.bytesMin = XmlConvert.ToUInt64(r.Value);  break;
                        case  "bytesPer": this.bytesPer = XmlConvert.ToUInt64(r.Value);  break;
                        case  "bytesRate": this.bytesRate = XmlConvert.ToDouble(r.Value);  break;
                        case  "bytesSpct": this.bytesSpct = XmlConvert.ToUInt16(r.Value);  break;
                        case  "bytesThr": this.bytesThr = (r.Value);  break;
                        case  "bytesTr": this.bytesTr = XmlConvert.ToInt64(r.Value);  break;
                        case  "childAction": this.childAction = (r.Value);  break;
                        case  "cnt": this.cnt = XmlConvert.ToUInt16(r.Value);  break;
                        case  "dn": this.dn = (r.Value);  break;
                        case  "index": this.index = XmlConvert.ToUInt16(r.Value);  break;
                        case  "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value);  break;
                        case  "modTs": this.modTs = (r.Value);  break;
                        case  "repIntvEnd": this.repIntvEnd = (r.Value);  break;
                        case  "repIntvStart": this.repIntvStart = (r.Value);  break;
                        // The derivation uses dn only if the dn attribute came earlier in the same
                        // element; if rn comes first, an empty rn stays empty.
                        case  "rn": this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  break;
                        case  "status": this.status = (r.Value);  break;
                        // Attribute names with no matching field are kept, first letter
                        // capitalized, so they survive loading.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no children and no end tag, so reading further would run
            // into the content that follows it.
            if (empty) return;
            // Text, whitespace and comment nodes are skipped. The first end tag reached belongs to
            // this element, since each child consumes up to its own end tag, just as this method
            // returns at its own.
            while(r.Read()) 
            { 
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != XmlNodeType.Element) 
                    continue;
                // The element name alone decides which class is created for the child.
                AciBase m = ClassFactory.CreateObject((string)r.Name);
                this.child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// For example, index 3 gives "HDopflexIDEpRxBytes1qtr-3", matching the "{index}" pattern
        /// in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDopflexIDEpRxBytes1qtr-{0}", this.index.ToString());
        }
        /// <summary>
        /// Always returns the literal "None"; with no arguments, string.Format returns the format
        /// string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same single privilege that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        #region meta
        /// <summary>
        /// Each descriptor gives the property name, the XML attribute name, the field type, a
        /// version constant and an access type. Every descriptor in this block carries the same
        /// range string.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts up to 57 comma-terminated threshold names followed by an optional
        /// last one, so "maxCrit,avgWarn" matches, and so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] { },
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only descriptors here that supply the two numeric arguments instead of
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { },
            new string[] { "0-4294967295" });
        /// <summary>
        /// Naming access marks index as the part of the object's identity that MakeRn places in the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  },
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
            new string[] { "0-4294967295" });
        /// <summary>
        /// Requires a four-digit year, a month from 01 to 12, a day from 00 to 31 and a time from
        /// 00:00:00 to 23:59:59. A three-digit fraction and a "+hh:mm" offset may follow; the
        /// pattern has no branch for a '-' offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"},
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  },
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  },
            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { },
            new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only property with ReadWrite access. Its pattern allows up to three of
        /// created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  },
            new string[] { "0-4294967295" });
        /// <summary>
        /// Lists 18 property descriptors, with OutputOnly access for the whole object. childAction
        /// is read and written as an XML attribute but has no descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytesHist1qtr", "opflexIDEpRxBytesHist1qtr", "HDopflexIDEpRxBytes1qtr-{index}",
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" },
                new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        #endregion meta
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        /// <summary>
        /// bytesSpct, cnt and index are ushort, so an XML value above 65535 fails conversion and
        /// goes to xtraProperty instead.
        /// </summary>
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
        /// Evaluates to 15, which sets bits 0 to 3; this is the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3) | 0; 
        static private Dictionary<string, int> propertyIndex;
    }
}
