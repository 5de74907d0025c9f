/*
 * Holds one read-only record of counters, normalized byte-sized statistics, a threshold list and a
 * reporting interval, and moves it to and from XML. LoadFromXml fills the private fields from the
 * attributes of one element, then builds and loads nested child objects through ClassFactory.
 * WriteXml does the reverse, writing the same attributes and then the children. The static
 * AciPropertyMeta fields describe each attribute's type, access and pattern, and are gathered into
 * the single AciMoMeta descriptor Meta. Only Status is declared writable; every other value is set
 * only by LoadFromXml.
 */
using System;
using Dynamic = System.Dynamic;
using MakeAware = System.Runtime.CompilerServices.DynamicAttribute;
using System.Linq;
using System.Web;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{ 
    public class EqptcapacityL2Entry1year : ManagedObject
    {
        public EqptcapacityL2Entry1year():base()
        {
        }

        /// <summary>
        /// Sets the parent first, then registers this object with that parent through
        /// AddManagedObject, so the object joins the parent's tree as soon as it is built.
        /// </summary>
        public EqptcapacityL2Entry1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same single privilege that is passed to the AciMoMeta descriptor below.
        /// </summary>
        public static string[] AccessPrivilege =  new string[] { "admin" };

        /// <summary>
        /// Each descriptor gives the property name, the XML attribute name, the CLR type, an access
        /// type, optional length bounds, an optional pattern, a string array and a range array, in
        /// that argument order.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only descriptors given explicit bounds, 0u and 256u; all other
        /// descriptors pass null for both.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts timestamps such as 2020-07-15T13:45:09.123+05:30, where the
        /// milliseconds and the offset are both optional. The string array adds the literals
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern matches a comma-separated list of up to 58 names from the fixed set, such as
        /// maxCrit,avgWarn. An empty string also fits, because the last name is optional.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// NormalizedTr is the only signed property here, so its value may be negative, from -128
        /// to 127.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only descriptor marked ReadWrite. Its pattern allows up to three
        /// comma-separated values drawn from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists all 17 attribute descriptors. childAction, although it is read and written as XML,
        /// has no descriptor of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2Entry1year", "eqptcapacityL2Entry1year", "CDeqptcapacityL2Entry1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Overwrites dirtyMask0 with 0xF in one step rather than adding bits, so any earlier mask
        /// value is replaced.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = 0xFu ; }

        private string childAction;

        private ushort cnt;

        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml. Only code in this assembly or in
        /// derived types can read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }}

        public ushort Cnt { get { return cnt; }}

        private uint lastCollOffset;

        public uint LastCollOffset { get { return lastCollOffset; }}

        private string modTs;

        public string ModTs { get { return modTs; }}

        private byte normalizedAvg;

        public byte NormalizedAvg { get { return normalizedAvg; }}

        private byte normalizedLast;

        public byte NormalizedLast { get { return normalizedLast; }}

        private byte normalizedMax;

        public byte NormalizedMax { get { return normalizedMax; }}

        private byte normalizedMin;

        public byte NormalizedMin { get { return normalizedMin; }}

        private ushort normalizedSpct;

        public ushort NormalizedSpct { get { return normalizedSpct; }}

        private string normalizedThr;

        public string NormalizedThr { get { return normalizedThr; }}

        /// <summary>
        /// Stored as sbyte, so XmlConvert.ToSByte in LoadFromXml rejects any text outside -128 to
        /// 127.
        /// </summary>
        private sbyte normalizedTr;

        public sbyte NormalizedTr { get { return normalizedTr; }}

        private byte normalizedTrBase;

        public byte NormalizedTrBase { get { return normalizedTrBase; }}

        private long normalizedTtl;

        public long NormalizedTtl { get { return normalizedTtl; }}

        private string repIntvEnd;

        public string RepIntvEnd { get { return repIntvEnd; }}

        private string repIntvStart;

        public string RepIntvStart { get { return repIntvStart; }}

        /// <summary>
        /// Casts to AciBase before adding. Passing a ManagedObject that is not an AciBase throws
        /// InvalidCastException, and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name eqptcapacityL2Entry1year, the same name passed as the second
        /// argument to the Meta descriptor.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityL2Entry1year", option);
        }

        /// <summary>
        /// Takes any element name, so a caller can write the same attributes under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option, an object that IsDirty reports as clean writes nothing at
            // all, not even its element or its children.
            if (option==WriteXmlOption.Dirty && !IsDirty())
            {
                return ;
            }
            w.WriteStartElement(localName);
            // Every attribute block checks for the All option. Under any other option the element
            // is written with no attributes and holds only its child elements.
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option==WriteXmlOption.All)
            {
                // Numbers go through XmlConvert, so the text is culture-invariant, and
                // LoadFromXml's XmlConvert calls can parse it back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option==WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the name is derived from dn. The greedy pattern
                // removes everything up to and including the last slash that lies outside square
                // brackets. For example, sys/eqptcapacity/x-[a/b] becomes x-[a/b], because the
                // slash inside the brackets is passed over while the bracket count is still open.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because after MoveToNextAttribute the reader
            // sits on an attribute node, where IsEmptyElement no longer describes the element.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Handles attributes in document order. A repeated attribute overwrites the earlier
            // value.
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    switch (r.Name)
                    {
                        case "childAction" : childAction = r.Value;break;
                        // Text that does not fit the field type throws. For example, cnt="70000"
                        // is above the ushort limit of 65535, so ToUInt16 fails, the catch stores
                        // "70000" under Cnt in xtraProperty, and cnt keeps its previous value.
                        case "cnt" : cnt = XmlConvert.ToUInt16(r.Value);break;
                        case "dn" : dn = r.Value;break;
                        case "lastCollOffset" : lastCollOffset = XmlConvert.ToUInt32(r.Value);break;
                        case "modTs" : modTs = r.Value;break;
                        case "normalizedAvg" : normalizedAvg = XmlConvert.ToByte(r.Value);break;
                        case "normalizedLast" : normalizedLast = XmlConvert.ToByte(r.Value);break;
                        case "normalizedMax" : normalizedMax = XmlConvert.ToByte(r.Value);break;
                        case "normalizedMin" : normalizedMin = XmlConvert.ToByte(r.Value);break;
                        case "normalizedSpct" : normalizedSpct = XmlConvert.ToUInt16(r.Value);break;
                        case "normalizedThr" : normalizedThr = r.Value;break;
                        case "normalizedTr" : normalizedTr = XmlConvert.ToSByte(r.Value);break;
                        case "normalizedTrBase" : normalizedTrBase = XmlConvert.ToByte(r.Value);break;
                        case "normalizedTtl" : normalizedTtl = XmlConvert.ToInt64(r.Value);break;
                        case "repIntvEnd" : repIntvEnd = r.Value;break;
                        case "repIntvStart" : repIntvStart = r.Value;break;
                        // Uses the same bracket-aware pattern as WriteXml. The derivation needs dn
                        // to be set already, so if the rn attribute comes before dn in the
                        // element, an empty rn stays empty.
                        case "rn" : rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;break;
                        case "status" : status = r.Value;break;
                        // Unknown attributes are kept under their name with the first letter in
                        // upper case. If Add throws, the catch below stores the value through the
                        // indexer instead.
                        default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
                    }
                }
                catch 
                {
                    // Catches every exception from the switch, so a malformed value never stops
                    // the load. The raw text is kept instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to read, so looping here would
            // move on into content that follows it.
            if (wasEmpty)return;
            while (r.Read())
            {
                // Nested elements are loaded by their own LoadFromXml calls, which advance past
                // their own content. So the first end element this loop sees closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the type to create. The child is added before it loads,
                // so it is already in the list when its own nested objects are read.
                AciBase ba = ClassFactory.CreateObject(r.Name);
                child.Add(ba);
                ba.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed parent path sys/eqptcapacity whatever this object's dn or rn holds.
        /// string.Format with no arguments returns the text unchanged because it contains no
        /// braces.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/eqptcapacity");
        }
    }

}
