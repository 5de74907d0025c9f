/*
 * A read-only object holding byte counters, rates, threshold flags and report timestamps, filled
 * from and written back to XML attributes. The static AciPropertyMeta fields give each attribute's
 * name, type, access kind and allowed pattern, and Meta gathers them with the element name and the
 * "{index}" naming pattern. LoadFromXml copies each known attribute into its field and keeps
 * unknown or unparsable ones in xtraProperty. It then loads nested elements recursively through
 * ClassFactory. WriteXml emits the attributes only for the All option, then writes the children,
 * and MarkDirty sets the mask that the Dirty option checks.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    public class OpflexIDEpRxBytesHist1w : ManagedObject {
        /// <summary>
        /// These fields are assigned only in LoadFromXml and read only through getters. No setters
        /// exist, so the object stays as it was parsed.
        /// </summary>
        private ulong bytesAvg;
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
        public OpflexIDEpRxBytesHist1w() {
        }

        /// <summary>
        /// Links the two objects both ways: it records the parent first, then registers itself in
        /// the parent's list of managed objects.
        /// </summary>
        public OpflexIDEpRxBytesHist1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = new String[] { "admin" };

        /// <summary>
        /// The arguments are the property name, the XML attribute name, the CLR type, a version
        /// marker and the access kind. The next three slots are a length pair (0 and 256 in DnMeta
        /// and RnMeta) and a regex pattern (filled in BytesThrMeta, the timestamps and StatusMeta).
        /// The last two are a list of named values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta(
            "BytesAvg", "bytesAvg", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta(
            "BytesCum", "bytesCum", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta(
            "BytesMax", "bytesMax", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta(
            "BytesMin", "bytesMin", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta(
            "BytesPer", "bytesPer", typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta(
            "BytesRate", "bytesRate", typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta(
            "BytesSpct", "bytesSpct", typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of the listed names: up to 57 "name," pieces,
        /// then one optional final name. For example, "maxCrit,avgWarn" matches as "maxCrit," plus
        /// "avgWarn". Because the final group is {0,1}, an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta(
            "BytesThr", "bytesThr", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta(
            "BytesTr", "bytesTr", typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", "cnt", typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null,
            new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// This is the only property with Naming access. Its value fills the {index} slot of the
        /// naming pattern in Meta and of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            "Index", "index", typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming, null, null, null,
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", "lastCollOffset", typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes a timestamp with a four-digit year, month 01 to 12, a two-digit
        /// day and hour 00 to 23, minutes and seconds, an optional three-digit fraction and an
        /// optional "+hh:mm" offset. Among the three timestamps, only this one also lists the named
        /// values "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", "repIntvEnd", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", "repIntvStart", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null,
            new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// This is the only ReadWrite property. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The second name is the same element name that WriteXml uses, and the third is the naming
        /// pattern that MakeRn fills. The property list holds eighteen entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "OpflexIDEpRxBytesHist1w", "opflexIDEpRxBytesHist1w", "HDopflexIDEpRxBytes1w-{index}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" },
            new AciPropertyMeta[] {
                BytesAvgMeta,
                BytesCumMeta,
                BytesMaxMeta,
                BytesMinMeta,
                BytesPerMeta,
                BytesRateMeta,
                BytesSpctMeta,
                BytesThrMeta,
                BytesTrMeta,
                CntMeta,
                DnMeta,
                IndexMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                StatusMeta
            });

        public ulong BytesAvg
        {
            get {
                return bytesAvg;
            }
        }

        public ulong BytesCum
        {
            get {
                return bytesCum;
            }
        }

        public ulong BytesMax
        {
            get {
                return bytesMax;
            }
        }

        public ulong BytesMin
        {
            get {
                return bytesMin;
            }
        }

        public ulong BytesPer
        {
            get {
                return bytesPer;
            }
        }

        public double BytesRate
        {
            get {
                return bytesRate;
            }
        }

        public ushort BytesSpct
        {
            get {
                return bytesSpct;
            }
        }

        public string BytesThr
        {
            get {
                return bytesThr;
            }
        }

        public long BytesTr
        {
            get {
                return bytesTr;
            }
        }

        /// <summary>
        /// Declared with new, so it hides the base class member of the same name and returns this
        /// class's own parsed value.
        /// </summary>
        new protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }

        public ushort Cnt
        {
            get {
                return cnt;
            }
        }

        public ushort Index
        {
            get {
                return index;
            }
        }

        public uint LastCollOffset
        {
            get {
                return lastCollOffset;
            }
        }

        public string ModTs
        {
            get {
                return modTs;
            }
        }

        public string RepIntvEnd
        {
            get {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Hides the base AddChild. The cast throws InvalidCastException if the object passed in is
        /// not an AciBase.
        /// </summary>
        new public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// FLD_MASK0 is assigned rather than ORed in, so the mask becomes exactly the low four bits
        /// and any other bits are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Passes the element name that matches the second name in Meta.
            WriteXml(w, "opflexIDEpRxBytesHist1w", option);
        }

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, not even its children.
            // A dirty one gets an element with no attributes, because every attribute below is
            // written only for All, followed by its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers culture-invariantly, which keeps the output readable
                // by LoadFromXml's XmlConvert parsing on any machine locale.
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(bytesAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(bytesCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(bytesMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(bytesMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(bytesPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(bytesRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(bytesSpct));
            }
            if (option == WriteXmlOption.All) {
                // String fields are written as they are, with no check against the pattern in
                // their metadata.
                w.WriteAttributeString("bytesThr", bytesThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(bytesTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, the value is derived from dn. The regex deletes
                // everything up to and including the last '/' that lies outside square brackets;
                // the balancing group d counts the open brackets, and the conditional refuses a
                // '/' while d is non-empty. For example, "uni/x-[a/b]/HDopflexIDEpRxBytes1w-3"
                // yields "HDopflexIDEpRxBytes1w-3". A dn with no such slash is written unchanged,
                // and the derived value is not stored back into rn.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // The children must come after all attributes, because XmlWriter throws
            // InvalidOperationException for an attribute written once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before the attribute loop, because once MoveToNextAttribute positions
            // the reader on an attribute, IsEmptyElement reports false.
            Boolean empty = r.IsEmptyElement;
            // The same handle, which may be null, is passed on to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "bytesAvg":
                            // A malformed or out-of-range value makes XmlConvert throw. The catch
                            // then keeps the raw text in xtraProperty, and this field keeps its
                            // earlier value.
                            bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // This is the only counter parsed as a signed 64-bit value, so a
                            // leading minus sign is accepted here.
                            bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "index":
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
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
                            // The fallback relies on the dn attribute appearing before rn in the
                            // element. If dn comes later, dn is still unset at this point, and an
                            // empty rn stays empty.
                            rn = String.IsNullOrEmpty(r.Value)  && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
        
                        default:
                            // Attributes with no matching field are kept under their name with the
                            // first letter raised, so "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    } catch {
                        // Parse failures in the cases above arrive here, and so does any exception
                        // from Add in the default branch. The raw text is then stored by key
                        // assignment under the raised-first-letter name.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
            }
            // A self-closing element has no children and no end tag to consume. Reading on would
            // walk into the following siblings.
            if (empty) return;
            // Each child's LoadFromXml consumes through its own end tag, so the first EndElement
            // seen at this level is this element's, and the loop stops on it. Text, comments and
            // other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class to build. The child is added to the list before
                // it loads, so it stays attached even if its load throws partway.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For example, index 3 yields "HDopflexIDEpRxBytes1w-3", which matches the naming
            // pattern in Meta.
            return string.Format("HDopflexIDEpRxBytes1w-{0}", index);
        }

        public string MakePDn() {
            // Returns the constant "None" whatever the object's state; string.Format with no
            // arguments returns its input as it is.
            return string.Format("None");
        }

        /// <summary>
        /// 15 is binary 1111, the four low bits that MarkDirty sets.
        /// </summary>
        private const uint FLD_MASK0 = 15; // 4 bits

        private static Dictionary<string, int> propertyIndex;
    }
}
