/*
 * Holds one read-only record of five-minute capacity statistics, with counts, normalized min, max,
 * average and trend values and the reporting interval, as it arrives in XML. LoadFromXml fills the
 * private fields from attributes and builds nested children through ClassFactory. WriteXml writes
 * the same fields back out as attributes and then the children. The static AciPropertyMeta fields,
 * gathered into Meta, describe each attribute's XML name, CLR type, access kind and allowed text
 * patterns. The relative name is built from the index field as
 * "HDeqptcapacityL2Entry5min-{index}", under the fixed parent path from MakePDn.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    /// <summary>
    /// No public setters exist, so after construction every statistic field keeps its default until
    /// LoadFromXml assigns it; dn, rn, status, child and xtraProperty are inherited from
    /// ManagedObject.
    /// </summary>
    public class EqptcapacityL2EntryHist5min : ManagedObject {
        public EqptcapacityL2EntryHist5min() {
        }

        /// <summary>
        /// The parent link is set before the object is added to the parent's collection, so the
        /// parent already sees a fully linked child when AddManagedObject runs.
        /// </summary>
        public EqptcapacityL2EntryHist5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The same single "admin" privilege appears again in Meta's privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// The argument order is name, XML attribute name, CLR type, version, access kind, two
        /// optional uint bounds, a text pattern, extra named values and a range list; Cnt fills
        /// none of the optional slots.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
                "Cnt",
                "cnt",
                typeof(System.UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Dn and Rn are the only properties that set the two uint bounds, 0 and 256; every other
        /// property leaves them null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn",
                "dn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                (uint)   (0) ,
                (uint)   (256) ,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Index is the only property with Naming access, and it is the value substituted into the
        /// "{index}" slot of Meta's name template and into MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
                "Index",
                "index",
                typeof(System.UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                null,
                null,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
                "LastCollOffset",
                "lastCollOffset",
                typeof(System.UInt32),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern accepts timestamps such as "2020-03-07T14:05:09.123+01:00", where the
        /// milliseconds and the offset are optional; "defaultValue" and "never" are listed as extra
        /// named values beside that format.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs",
                "modTs",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { "defaultValue",
                               "never" },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta(
                "NormalizedAvg",
                "normalizedAvg",
                typeof(System.Byte),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta(
                "NormalizedMax",
                "normalizedMax",
                typeof(System.Byte),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta(
                "NormalizedMin",
                "normalizedMin",
                typeof(System.Byte),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta(
                "NormalizedSpct",
                "normalizedSpct",
                typeof(System.UInt16),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern allows a comma-separated list of up to 58 tokens from the fixed set, because
        /// the repeated "token," group may occur 0 to 57 times and one final token may follow; an
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta(
                "NormalizedThr",
                "normalizedThr",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] { },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// NormalizedTr is the only signed field (SByte, -128 to 127), and the other normalized
        /// byte fields run from 0 to 255.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta(
                "NormalizedTr",
                "normalizedTr",
                typeof(System.SByte),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but list no extra
        /// named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
                "RepIntvEnd",
                "repIntvEnd",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
                "RepIntvStart",
                "repIntvStart",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { },
                new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn",
                "rn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                (uint)   (0) ,
                (uint)   (256) ,
                null,
                new string[] { },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status",
                "status",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] { },
                new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The OutputOnly access kind, the "admin" privilege and the fifteen property descriptors
        /// above are bundled here, and the third argument is the relative-name template that MakeRn
        /// fills in.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta (
                "EqptcapacityL2EntryHist5min",
                "eqptcapacityL2EntryHist5min",
                "HDeqptcapacityL2Entry5min-{index}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] { },
                new string[] { "admin" },
                new AciPropertyMeta[] {
                         CntMeta,
                         DnMeta,
                         IndexMeta,
                         LastCollOffsetMeta,
                         ModTsMeta,
                         NormalizedAvgMeta,
                         NormalizedMaxMeta,
                         NormalizedMinMeta,
                         NormalizedSpctMeta,
                         NormalizedThrMeta,
                         NormalizedTrMeta,
                         RepIntvEndMeta,
                         RepIntvStartMeta,
                         RnMeta,
                         StatusMeta
                }
        );
        /// <summary>
        /// childAction is set only by LoadFromXml and is read back only by this getter and by
        /// WriteXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Setting the whole mask to 15 sets its four lowest bits at once, replacing any partial
        /// dirty state the mask held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property MetaData
        #endregion Property MetaData

        private string childAction;
        private System.UInt16 cnt;
        private System.UInt16 index;
        private System.UInt32 lastCollOffset;
        private string modTs;
        private System.Byte normalizedAvg;
        private System.Byte normalizedMax;
        private System.Byte normalizedMin;
        private System.UInt16 normalizedSpct;
        private string normalizedThr;
        private System.SByte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
        private const uint FLD_MASK0 = 15;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Every public property below is a plain getter over a field that LoadFromXml fills; a
        /// value not present in the XML stays at its type default, 0 or null.
        /// </summary>
        public System.UInt16 Cnt {
            get {
                return this.cnt;
            }
        }

        public System.UInt16 Index {
            get {
                return this.index;
            }
        }

        public System.UInt32 LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public System.Byte NormalizedAvg {
            get {
                return this.normalizedAvg;
            }
        }

        public System.Byte NormalizedMax {
            get {
                return this.normalizedMax;
            }
        }

        public System.Byte NormalizedMin {
            get {
                return this.normalizedMin;
            }
        }

        public System.UInt16 NormalizedSpct {
            get {
                return this.normalizedSpct;
            }
        }

        public string NormalizedThr {
            get {
                return this.normalizedThr;
            }
        }

        public System.SByte NormalizedTr {
            get {
                return this.normalizedTr;
            }
        }

        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// The cast to AciBase throws InvalidCastException when the argument is a ManagedObject
        /// that does not derive from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// This overload only supplies the element name; all the writing happens in the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptcapacityL2EntryHist5min", option);
        }
        /// <summary>
        /// The element is written as attributes in a fixed order, then the children through
        /// childWriteXml, and is closed last so the children stay nested inside it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // When only dirty output is requested and nothing is dirty, no element is written at
            // all, not even an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is written only when the option's numeric value is zero; for
            // any other value the element carries no attributes, but the children are still
            // written.
            if(0 == (option)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(0 == (option)) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((this.cnt)));
            }
            if(0 == (option)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(0 == (option)) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((this.index)));
            }
            if(0 == (option)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((this.lastCollOffset)));
            }
            if(0 == (option)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(0 == (option)) {
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString((this.normalizedAvg)));
            }
            if(0 == (option)) {
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString((this.normalizedMax)));
            }
            if(0 == (option)) {
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString((this.normalizedMin)));
            }
            if(0 == (option)) {
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString((this.normalizedSpct)));
            }
            if(0 == (option)) {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if(0 == (option)) {
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString((this.normalizedTr)));
            }
            if(0 == (option)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(0 == (option)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if(0 == (option)) {
                // When rn is empty and dn is not, rn is derived by deleting everything up to the
                // last "/" outside square brackets; the balancing group d counts open brackets, so
                // "topo/[a/b]/HDeqptcapacityL2Entry5min-7" yields "HDeqptcapacityL2Entry5min-7".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (!(string.IsNullOrEmpty(this.dn)))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if(0 == (option)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children receive the same option, so a Dirty request also drops any child that is
            // not dirty.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes are read first and then the child elements, and the method returns at this
        /// element's end tag so that a caller's read loop goes on from the next sibling.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is captured before moving onto the attributes, because XmlReader reports
            // IsEmptyElement as false once it is positioned on an attribute node.
            bool isEmptyElmt = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // Attributes may appear in any order; the rn case uses whatever dn is set at that
            // moment, so its fallback works only if dn came earlier in the element or was already
            // set.
            while (r.MoveToNextAttribute())
            {
            	// A failed conversion, such as "300" for a Byte field or "-1" for a UInt16 field,
            	// throws and is handled by the catch, which stores the raw text as an extra
            	// property.
            	try {
            		switch (r.Name) {
            		case "childAction":
            			this.childAction = r.Value;
            			break;
            		case "cnt":
            			this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
            			break;
            		case "dn":
            			this.dn = r.Value;
            			break;
            		case "index":
            			this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
            			break;
            		case "lastCollOffset":
            			this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
            			break;
            		case "modTs":
            			this.modTs = r.Value;
            			break;
            		case "normalizedAvg":
            			this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
            			break;
            		case "normalizedMax":
            			this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
            			break;
            		case "normalizedMin":
            			this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
            			break;
            		case "normalizedSpct":
            			this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
            			break;
            		case "normalizedThr":
            			this.normalizedThr = r.Value;
            			break;
            		case "normalizedTr":
            			this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
            			break;
            		case "repIntvEnd":
            			this.repIntvEnd = r.Value;
            			break;
            		case "repIntvStart":
            			this.repIntvStart = r.Value;
            			break;
            		case "rn":
            			this.rn = ((string.IsNullOrEmpty(r.Value) && (!(string.IsNullOrEmpty(this.dn)))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
            			break;
            		case "status":
            			this.status = r.Value;
            			break;
            		// Unknown attributes are kept under a key whose first letter is upper case, so
            		// "fooBar" is stored as "FooBar".
            		default:
            			this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            			break;
            		}
            	} catch (Exception) {
            		// The indexer overwrites an existing key, so a duplicate unknown attribute
            		// whose Add threw also ends up here, and the last value wins.
            		this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            	}
            }

            // An empty element has no children and no end tag, so reading further would consume
            // the parent's content.
            if (isEmptyElmt) {
                return;
            }
			
            // Text, comments and whitespace are skipped, and each nested element becomes a child
            // object; the loop stops at this element's end tag or at the end of input.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
				
                // The element name selects the concrete type, and the result is cast to AciBase;
                // it is added to child before it is loaded, so it is listed even if its load
                // throws.
                var child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The child reads up to and including its own end tag, so this loop's next Read
                // lands after that child.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The relative name uses the index alone; with index 7 the result is
        /// "HDeqptcapacityL2Entry5min-7", the same text the rn fallback recovers from a dn ending
        /// in that name.
        /// </summary>
        public override string MakeRn() {
                return String.Format("HDeqptcapacityL2Entry5min-{0}", this.index.ToString());
        }

        /// <summary>
        /// The parent path is fixed and ignores any parent set through the constructor.
        /// </summary>
        public string MakePDn() {
            return String.Format("sys/eqptcapacity");
        }
    }
}
