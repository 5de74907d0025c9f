/*
 * Holds a set of read-only drop-packet statistics as a managed object that is filled from XML and
 * can be written back to XML. LoadFromXml walks the element's attributes into typed private
 * fields. Attributes it does not know, or cannot parse, go into xtraProperty as raw strings. It
 * then builds each nested element through ClassFactory and loads it recursively. WriteXml emits
 * every attribute only for WriteXmlOption.All and then hands the children to childWriteXml. The
 * static metadata objects describe each property's type, access and allowed pattern for code that
 * inspects the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every statistic is exposed through a getter only, so within this class the backing fields
    /// change only when LoadFromXml runs.
    /// </summary>
    public class QosmEgrPkts1mo : ManagedObject
    {
        /// <summary>
        /// Count
        /// </summary>
        public ushort Cnt { get { return cnt; } }

        /// <summary>
        /// Average Drop Packets/sec
        /// </summary>
        public ulong DropAvg { get { return dropAvg; } }

        /// <summary>
        /// Base Drop Packets
        /// </summary>
        public ulong DropBase { get { return dropBase; } }

        /// <summary>
        /// Cumulative Drop Packets
        /// </summary>
        public ulong DropCum { get { return dropCum; } }

        /// <summary>
        /// Last Reading Drop Packets
        /// </summary>
        public ulong DropLast { get { return dropLast; } }

        /// <summary>
        /// Max Drop Packets/sec
        /// </summary>
        public ulong DropMax { get { return dropMax; } }

        /// <summary>
        /// Min Drop Packets/sec
        /// </summary>
        public ulong DropMin { get { return dropMin; } }

        /// <summary>
        /// Periodic Drop Packets
        /// </summary>
        public ulong DropPer { get { return dropPer; } }

        /// <summary>
        /// Drop Packets Rate
        /// </summary>
        public double DropRate { get { return dropRate; } }

        /// <summary>
        /// Suppressed Drop Packets
        /// </summary>
        public ushort DropSpct { get { return dropSpct; } }

        /// <summary>
        /// Threshold crossed for Drop Packets
        /// </summary>
        public string DropThr { get { return dropThr; } }

        /// <summary>
        /// Trend Drop Packets/sec
        /// </summary>
        public long DropTr { get { return dropTr; } }

        /// <summary>
        /// Baseline Trend Drop Packets
        /// </summary>
        public ulong DropTrBase { get { return dropTrBase; } }

        /// <summary>
        /// Collection Offset for Mo History Records in Sec
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }

        /// <summary>
        /// Modification timestamp
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// End time of reporting interval
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }

        /// <summary>
        /// Start time of reporting interval
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }


        /// <summary>
        /// Read from and written to XML like the other attributes, but CntMeta through StatusMeta
        /// and the Meta list include no entry for it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }   // This is not user settable.


        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) and links no parent; the
        /// fields are filled by a later LoadFromXml.
        /// </summary>
        public QosmEgrPkts1mo() { }

        /// <summary>
        /// pMo must not be null, since AddManagedObject is called on it; the parent is set first
        /// and the object is then registered with that parent.
        /// </summary>
        public QosmEgrPkts1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so the low four bits end up set and any other bits in
        /// dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Add a child ManagedObject
        /// </summary>
        /// <param name="mo">Child Managed object</param>
        public void AddChild(ManagedObject mo)
        {
            // Adds mo to child with no check here for null or for an object already present.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the same element name that Meta gives as the XML name, so output from this
            // overload can be read back by name.
            WriteXml(w, "qosmEgrPkts1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty on a clean object nothing is written at all, children included; every
            // other case goes on to write the element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            // Each attribute below is gated on All, so for any other option that gets this far the
            // element is written with no attributes and only its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(dropBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(dropLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", dropThr);
            // The only signed counter here; a falling trend can be written as a negative number
            // such as "-5".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(dropTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // An empty rn is derived from dn by deleting the longest prefix that ends in a slash
            // outside square brackets; the balancing group d counts open brackets and the
            // conditional fails while any stay open. Example: dn "a/b-[x/y]/c" gives rn "c",
            // because the slash inside [x/y] is skipped at depth one. A dn with no qualifying
            // slash is returned unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // Children are written inside this element, after its attributes, and with the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            var isEmpty = r.IsEmptyElement;
            // Acihandle may be null; the same value is passed on to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A failing conversion lands in the catch. Example: cnt="70000" exceeds the ushort
                // maximum of 65535, so ToUInt16 throws and the raw text is kept in xtraProperty
                // instead.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // Deriving rn from dn works only if the dn attribute came earlier in
                            // the element, since attributes are read in document order and dn may
                            // still be unset here.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with their raw text, keyed by
                            // Utils.FirstCharUpper of the name; should Add throw, the catch below
                            // stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Stores the raw string under the same key and overwrites any earlier entry;
                    // the typed field keeps whatever value it had before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element such as <qosmEgrPkts1mo .../> has no children and no separate end
            // tag, so reading further would run into the parent's content.
            if (isEmpty)
                return;
            // Each child consumes its own subtree through its end tag, so the first EndElement
            // seen here closes this element; text, whitespace and comments are skipped.
            while (r.Read())
            {
                    if (r.NodeType == XmlNodeType.EndElement)
                        return;
                    if (r.NodeType != XmlNodeType.Element)
                        continue;
                    // The element name chooses the concrete type, and the new object loads its own
                    // attributes and children recursively.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it stays in the list even if its own
                    // LoadFromXml throws partway.
                    child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Makes the parent Dn
        /// </summary>
        /// <returns>Returns "None" always</returns>
        public string MakePDn()
        {
            // string.Format with no arguments returns the format text itself, so the result is the
            // fixed string "None" whatever the object's state.
            return string.Format("None");
        }


        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Lists the same two privileges that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos", "admin" };


        /// <summary>
        /// Binary 1111: the four low bits that MarkDirty sets.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;

        /// <summary>
        /// Backing fields for the getters above; strings stay null and numbers stay zero until
        /// LoadFromXml sets them.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Each property meta records the C# name, the XML attribute name, the CLR type, the access
        /// mode and, where given, length bounds, a value pattern and named constants.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The 0u and 256u arguments, also given to RnMeta, are the only bounds set among these
        /// properties.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list of up to 58 of the listed names, such as
        /// "maxCrit,avgWarn"; both parts are optional, so an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern expects the shape YYYY-MM-DDThh:mm:ss with optional .mmm milliseconds and an
        /// optional offset, and it accepts only a "+" sign before that offset; "defaultValue" and
        /// "never" are listed as named constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The only property here marked ReadWrite; its value is a comma list of up to three of
        /// created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Static field initializers run in textual order, so each property meta must be declared
        /// above this line; moved below it, the array would capture null entries. The array holds
        /// 20 property metas, and access is OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmEgrPkts1mo", "qosmEgrPkts1mo", "CDqosmEgrPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-qos", "admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
