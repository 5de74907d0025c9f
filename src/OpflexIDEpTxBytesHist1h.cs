/*
 * Holds a set of byte-count statistics and report-interval timestamps as a managed object whose
 * fields are filled only by parsing XML attributes and are read back through getter-only
 * properties. LoadFromXml reads each attribute into its typed field, keeps unparsable or unknown
 * attributes as strings in xtraProperty, then builds nested child objects through ClassFactory.
 * WriteXml goes the other way, emitting the same attributes and then the children. The relative
 * name comes from index through MakeRn, and when rn is empty it is cut from dn, so dn has to be
 * known first. Static descriptors give each property's type, access and value pattern and are
 * gathered into Meta for the whole class.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.RegularExpressions;

using Calranex.Aci;
#pragma warning disable 1591

namespace Calranex.Aci {
    /// <summary>
    /// The parent link, dn, rn, status, dirtyMask0, the child list and xtraProperty are inherited;
    /// this class adds only its own statistics fields and their XML mapping.
    /// </summary>
    public class OpflexIDEpTxBytesHist1h : ManagedObject{
        /// <summary>
        /// Same single privilege as the one passed to Meta, so the two must change together.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// No field has a setter and LoadFromXml is the only code here that assigns them, so a new
        /// instance holds 0 or null until XML is loaded.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private ushort bytesSpct;
        /// <summary>
        /// Kept as raw text; BytesThrMeta describes it as a comma-separated list of names, but
        /// nothing here splits or checks it on load.
        /// </summary>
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
        /// Creates an object with no parent; its state comes later from LoadFromXml.
        /// </summary>
        public OpflexIDEpTxBytesHist1h(){}

        public OpflexIDEpTxBytesHist1h(ManagedObject pMo)
        {
            // The parent link is set before the object is handed to pMo, so it is already linked
            // when the parent's list receives it; a null pMo throws at the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four low bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any other bits already in dirtyMask0 are replaced.
            this.dirtyMask0 = OpflexIDEpTxBytesHist1h.FLD_MASK0;
        }

        public ulong BytesAvg
        {
            get {
                return this.bytesAvg;
            }
        }

        public ulong BytesCum
        {
            get {
                return this.bytesCum;
            }
        }

        public ulong BytesMax
        {
            get {
                return this.bytesMax;
            }
        }

        public ulong BytesMin
        {
            get {
                return this.bytesMin;
            }
        }

        public ulong BytesPer
        {
            get {
                return this.bytesPer;
            }
        }

        public double BytesRate
        {
            get {
                return this.bytesRate;
            }
        }

        public ushort BytesSpct
        {
            get {
                return this.bytesSpct;
            }
        }

        public string BytesThr
        {
            get {
                return this.bytesThr;
            }
        }

        public long BytesTr
        {
            get {
                return this.bytesTr;
            }
        }

        /// <summary>
        /// Narrower access than the other properties (visible only inside the assembly or to
        /// derived types), though its value is still written to XML.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }

        public ushort Cnt
        {
            get {
                return this.cnt;
            }
        }

        public ushort Index
        {
            get {
                return this.index;
            }
        }

        public uint LastCollOffset
        {
            get {
                return this.lastCollOffset;
            }
        }

        public string ModTs
        {
            get {
                return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Appends straight to the inherited child list; unlike the parent-taking constructor, it
        /// does not call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name given here matches the XML name passed to Meta, which LoadFromXml's
            // callers use to pick this class.
            WriteXml(w, "opflexIDEpTxBytesHist1h", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing at all, not even its element or
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Every attribute below is written only for All, so a dirty object under Dirty yields
            // just the element wrapping its children. Numbers go through XmlConvert so LoadFromXml
            // can read them back with the matching XmlConvert parser; bytesRate 0.5, for example,
            // is written as "0.5" whatever the current culture.
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct));
            }
            
            if(option == WriteXmlOption.All) {
                // String fields are written as stored, with no conversion.
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            
            if(option == WriteXmlOption.All) {
                // When rn is empty, it is taken from dn by removing everything up to the last
                // slash. The pattern makes "a/b/HDopflexIDEpTxBytes1h-3" become
                // "HDopflexIDEpTxBytes1h-3". If both rn and dn are empty, the stored rn is written
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            
            // Children follow all attributes because an XmlWriter cannot add attributes to an
            // element once its child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reports on the
            // element only while the reader is positioned on the element node itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn: it relies on dn
            // having been read already.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "bytesAvg":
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
                            // An empty rn is cut from dn only if dn came earlier in the attribute
                            // list; otherwise dn is still unset and rn stays empty. The bracket
                            // counting skips slashes inside square brackets, so dn
                            // "uni/tn-a/[x/y]/HDopflexIDEpTxBytes1h-3" gives
                            // "HDopflexIDEpTxBytes1h-3".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes without a matching field are kept as text, keyed by
                            // Utils.FirstCharUpper of the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // A value that XmlConvert rejects lands here, for example cnt="70000", which
                    // overflows ushort. The field keeps its prior value and the raw text is stored
                    // under the same kind of key. The indexer replaces any entry already held
                    // under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <x .../> has no content and no end tag, so reading on would
            // consume the parent's following nodes.
            if (isEmpty) {
                return;
            }

            // Each nested child's LoadFromXml consumes its own subtree including its end tag, so
            // the first EndElement met in this loop is this element's own closing tag.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the concrete class. The child is added to the list before
                // it loads and receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Index 3 gives "HDopflexIDEpTxBytes1h-3", the rn template in Meta with {index} filled
            // in; index is the only property whose descriptor uses AccessType.Naming.
            return string.Format("HDopflexIDEpTxBytes1h-{0}", this.index.ToString());
        }
        
        public string MakePDn() {
            // Returns the fixed text "None"; with no arguments string.Format returns the format
            // string unchanged.
            return string.Format("None");
        }
        
        /// <summary>
        /// Each descriptor holds the property name, the XML attribute name, the CLR type, a version
        /// tag and an access type; every one is ReadOnly except Index (Naming) and Status
        /// (ReadWrite).
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of up to 58 names: up to 57 names each followed by a
        /// comma, then an optional last name without one.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only descriptors given 0 and 256 in the two slots the others leave
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes a timestamp of the form YYYY-MM-DDThh:mm:ss, with an optional three-digit
        /// fraction and an optional +hh:mm offset; the named values defaultValue and never are also
        /// listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Static initializers run in textual order, so every descriptor above must be declared
        /// before Meta or the array would hold nulls. The array lists 18 descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytesHist1h", "opflexIDEpTxBytesHist1h", "HDopflexIDEpTxBytes1h-{index}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {
        OpflexIDEpTxBytesHist1h.BytesAvgMeta, OpflexIDEpTxBytesHist1h.BytesCumMeta, OpflexIDEpTxBytesHist1h.BytesMaxMeta, OpflexIDEpTxBytesHist1h.BytesMinMeta, OpflexIDEpTxBytesHist1h.BytesPerMeta, OpflexIDEpTxBytesHist1h.BytesRateMeta, OpflexIDEpTxBytesHist1h.BytesSpctMeta, OpflexIDEpTxBytesHist1h.BytesThrMeta, OpflexIDEpTxBytesHist1h.BytesTrMeta, OpflexIDEpTxBytesHist1h.CntMeta, OpflexIDEpTxBytesHist1h.DnMeta, OpflexIDEpTxBytesHist1h.IndexMeta, OpflexIDEpTxBytesHist1h.LastCollOffsetMeta, OpflexIDEpTxBytesHist1h.ModTsMeta, OpflexIDEpTxBytesHist1h.RepIntvEndMeta, OpflexIDEpTxBytesHist1h.RepIntvStartMeta, OpflexIDEpTxBytesHist1h.RnMeta, OpflexIDEpTxBytesHist1h.StatusMeta});
     }

 }
 
#pragma warning restore 1591 
