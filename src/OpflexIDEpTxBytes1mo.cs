/*
 * Holds one monthly record of per-endpoint transmit byte counters as a read-only managed object,
 * with a static property table describing each attribute. LoadFromXml fills the private fields
 * from the attributes of an XML element and then builds nested child objects from its child
 * elements. WriteXml turns the same fields back into attributes and then writes the children
 * inside the element. MarkDirty and the Dirty write option interact through dirtyMask0 and
 * IsDirty, both held by the base class.
 */
using System;
using System.Web;
using System.Xml;
using System.Xml.Schema;
using System.Dynamic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    ///<summary>
    ///Rate, total bytes sent by endpoint by end points in 1mo
    ///<para/>
    ///MO name: opflexIDEpTxBytes1mo
    ///RN Format: opflexIDEpTxBytes1mo
    ///</summary>
    public class OpflexIDEpTxBytes1mo : ManagedObject
    {
        #region Fields
        /// <summary>
        /// These fields are set only by LoadFromXml and are exposed only through getters, so after
        /// construction they stay at their defaults (zero or null) until XML is loaded.
        /// </summary>
        private UInt64 bytesAvg;
        private UInt64 bytesBase;
        private UInt64 bytesCum;
        private UInt64 bytesLast;
        private UInt64 bytesMax;
        private UInt64 bytesMin;
        private UInt64 bytesPer;
        private Double bytesRate;
        private UInt16 bytesSpct;
        private String bytesThr;
        private Int64 bytesTr;
        private UInt64 bytesTrBase;
        private String childAction;
        private UInt16 cnt;
        private UInt32 lastCollOffset;
        private String modTs;
        private String repIntvEnd;
        private String repIntvStart;

        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        // MO Exportable Permission
        public static string[] AccessPrivilege = { "admin" };

        #region Property Meta
        /// <summary>
        /// Each entry records the Pascal-case name, the XML attribute name, the CLR type, the
        /// version tag, read-only access and the range string. WriteXml and LoadFromXml do not
        /// consult these entries; they use their own literal attribute names, so a renamed
        /// attribute must be changed in all three places.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// The pattern accepts a comma-separated list of names from the fixed set: up to 57 entries
        /// that each end in a comma, then at most one final entry. That allows up to 58 names, and
        /// an empty value also fits.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Dn and Rn are the only entries with values in the two slots that the other entries leave
        /// null: 0x0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, a month from 01 to 12, a day from
        /// 00 to 31, and a 24-hour time with seconds. An optional three-digit fraction and an
        /// optional +hh:mm offset may follow. This entry is the only one with named values:
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue" , "never" }, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}  );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// The class-level entry lists all 20 property entries. It marks the class OutputOnly and
        /// repeats the admin privilege that is also held in AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytes1mo", "opflexIDEpTxBytes1mo", "CDopflexIDEpTxBytes1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and childWriteXml writes, with no
        /// check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion

        #region Attribute
        public UInt64 BytesAvg { get { return this.bytesAvg; } }
        public UInt64 BytesBase { get { return this.bytesBase; } }
        public UInt64 BytesCum { get { return this.bytesCum; } }
        public UInt64 BytesLast { get { return this.bytesLast; } }
        public UInt64 BytesMax { get { return this.bytesMax; } }
        public UInt64 BytesMin { get { return this.bytesMin; } }
        public UInt64 BytesPer { get { return this.bytesPer; } }
        public Double BytesRate { get { return this.bytesRate; } }
        public UInt16 BytesSpct { get { return this.bytesSpct; } }
        public String BytesThr { get { return this.bytesThr; } }
        public Int64 BytesTr { get { return this.bytesTr; } }
        public UInt64 BytesTrBase { get { return this.bytesTrBase; } }
        /// <summary>
        /// Unlike the other getters this one is protected internal. The value still goes out with
        /// every full WriteXml.
        /// </summary>
        protected internal String ChildAction { get { return this.childAction; } }
        public UInt16 Cnt { get { return this.cnt; } }
        public UInt32 LastCollOffset { get { return this.lastCollOffset; } }
        public String ModTs { get { return this.modTs; } }
        public String RepIntvEnd { get { return this.repIntvEnd; } }
        public String RepIntvStart { get { return this.repIntvStart; } }
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default until LoadFromXml runs.
        /// </summary>
        public OpflexIDEpTxBytes1mo()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded first and then this object registers itself with
        /// the parent, so a parent is required here.
        /// </summary>
        public OpflexIDEpTxBytes1mo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// The mask is assigned, not OR-ed, so any bits already in dirtyMask0 are replaced by
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Write XML
        /// <summary>
        /// Supplies the element name so callers need not know it.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpTxBytes1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object under the Dirty option produces nothing at all, not even an empty
            // element, and its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
               return;
            }
            // Every attribute below is guarded by the All option, so a dirty object written with
            // the Dirty option yields a bare element that holds only its children.
            w.WriteStartElement(localName);
            // Numeric fields go through XmlConvert, which gives culture-invariant text that
            // LoadFromXml parses back with the matching XmlConvert.To methods.
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(this.bytesBase)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(this.bytesLast)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesThr", this.bytesThr); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(this.bytesTrBase)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("childAction", this.childAction); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("dn", this.dn); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("modTs", this.modTs); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // When rn is empty and dn is set, rn is derived from dn. The balancing groups count
            // bracket depth, and the greedy match removes everything up to the last slash that
            // sits outside brackets. For example, dn "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because
            // the slash inside the brackets is at depth 1 and cannot end the match. A dn with no
            // such slash does not match, so rn becomes the whole dn.
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            if (WriteXmlOption.All == option ) { w.WriteAttributeString("status", this.status); }

            // Children are written before the end tag so they nest inside this element. The same
            // option is passed down to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read Xml
        /// <summary>
        /// Reads attributes first and then child elements, leaving the reader on this element's end
        /// tag, or on the element itself when it is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The flag is captured before moving to the attributes, because once the reader sits
            // on an attribute node IsEmptyElement no longer describes the element.
            bool IsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // A value that fails to parse is caught below and kept as raw text in xtraProperty.
            // The typed field keeps its earlier value.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        // Attributes are handled in document order. This matters for rn, which
                        // reads this.dn as it stands when the rn attribute is reached.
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
                            // Uses the same dn-stripping rule as WriteXml. If the rn attribute
                            // comes before dn, this.dn is still unset and an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
			    this.status = r.Value;
                            break;

                        // Unknown attributes are kept under the name with its first letter
                        // upper-cased. If Add throws, for example on a key that is already
                        // present, the catch stores the value through the indexer instead, so the
                        // later value wins.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                     }
                 }
                 catch (Exception)
                 {
                     this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // nodes that follow it.
            if (IsEmptyElement) return;

            // Each child consumes its own subtree, so this loop sees only direct child elements.
            // The first EndElement it meets belongs to this element. Text and other node types are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child type is chosen from the element name alone. The child is added to
                    // the list before it loads, so it is kept even if its load stops part way.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }
        #endregion
        /// <summary>
        /// string.Format with no arguments returns the format text unchanged, so this always yields
        /// the literal "None", whatever dn or the parent is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
