/*
 * Holds one record of read-only numeric and text values that are filled from the attributes of an
 * XML element and written back out as one, with static metadata describing each attribute.
 * LoadFromXml parses each attribute into its typed field and keeps unknown or unparsable ones as
 * raw text in xtraProperty. It then creates a child object for each nested element through
 * ClassFactory and loads it recursively. WriteXml emits the same attributes and then hands off to
 * childWriteXml, so a loaded tree can be written back in the same shape. MakeRn builds the
 * relative name from the index field.
 */
using System; using System.Collections.Generic; using System.Runtime.CompilerServices; using System.Xml; using System.Linq;using System.Text.RegularExpressions;
namespace Calranex.Aci{ 
    /// <summary>
    /// Every property has only a getter, and the fields are assigned only in LoadFromXml, so an
    /// object built with a constructor keeps default values (0 and null) until it is loaded.
    /// </summary>
    public class ProcMemHist5min : ManagedObject{ 
        /// <summary>
        /// Creates a detached object with no parent; LoadFromXml supplies the handle later.
        /// </summary>
        public ProcMemHist5min() { }
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Links the new object to pMo in both directions: it records pMo as its parent first, then
        /// registers itself with pMo. pMo must not be null, since AddManagedObject is called on it
        /// directly.
        /// </summary>
        public ProcMemHist5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 as a whole instead of OR-ing bits in, so any dirty bits
        /// set before are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Each property metadata entry pairs the C# property name with its XML attribute name and
        /// CLR type; Meta below gathers all of them for this class.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public ushort Cnt {get {return cnt;} }


        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg","currentAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public ulong CurrentAvg {get {return currentAvg;} }


        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax","currentMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public ulong CurrentMax {get {return currentMax;} }


        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin","currentMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public ulong CurrentMin {get {return currentMin;} }


        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct","currentSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public ushort CurrentSpct {get {return currentSpct;} }


        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 of the listed names: up to 57
        /// names, each followed by a comma, then an optional final name, so the empty string also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr","currentThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});
 
        public string CurrentThr {get {return currentThr;} }


        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr","currentTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public long CurrentTr {get {return currentTr;} }


        /// <summary>
        /// Dn and Rn have metadata but no getter here; their fields dn and rn are not declared in
        /// this class, so they are inherited.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
 
        /// <summary>
        /// Index is the only property with Naming access, and both MakeRn and the rn template in
        /// Meta build the relative name from it.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index","index",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public ushort Index {get {return index;} }


        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public uint LastCollOffset {get {return lastCollOffset;} }


        /// <summary>
        /// The pattern describes a time stamp of the form yyyy-MM-ddTHH:mm:ss. It allows an
        /// optional three-digit fraction and an optional offset, which must begin with '+'.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
 
        public string ModTs {get {return modTs;} }


        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295"});
 
        public string RepIntvEnd {get {return repIntvEnd;} }


        public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295"});
 
        public string RepIntvStart {get {return repIntvStart;} }


        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
 
        /// <summary>
        /// Status accepts up to three of created, modified and deleted, separated by commas; it is
        /// the only ReadWrite property of this class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The class metadata gives the element name procMemHist5min and the rn template
        /// HDprocMem5min-{index}, which matches MakeRn, plus the admin privilege also held in
        /// AccessPrivilege. It then lists the fifteen property entries above in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcMemHist5min", "procMemHist5min", "HDprocMem5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{}, new string[]{ "admin"}, 
 new AciPropertyMeta[]{CntMeta,CurrentAvgMeta,CurrentMaxMeta,CurrentMinMeta,CurrentSpctMeta,CurrentThrMeta,CurrentTrMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta}            ) ;



        /// <summary>
        /// childAction is read and written as an XML attribute but has no entry in Meta.
        /// </summary>
        protected internal string ChildAction {get {return childAction;} }

        private string childAction;

        /// <summary>
        /// Appends mo to the child list without setting its parent. The cast fails with
        /// InvalidCastException at run time for an object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { 
            child.Add((AciBase) mo); 
        }
        /// <summary>
        /// Uses procMemHist5min as the element name, the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procMemHist5min", option);
        }

        /// <summary>
        /// Writes one element, with every attribute under the All option, then the
        /// children. With the Dirty option, an object that is not dirty writes nothing at all, not
        /// even its own element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The return comes before childWriteXml, so under Dirty a clean parent also drops any
            // dirty children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Any other option, including Dirty on a
            // dirty object, writes a bare element with no attributes, followed by its children.
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option==WriteXmlOption.All)
            {
                // XmlConvert.ToString formats numbers the same way in every culture, so the
                // XmlConvert parsers in LoadFromXml can read them back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("currentAvg", XmlConvert.ToString(this.currentAvg));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMax", XmlConvert.ToString(this.currentMax));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMin", XmlConvert.ToString(this.currentMin));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("currentSpct", XmlConvert.ToString(this.currentSpct));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("currentThr", this.currentThr);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTr", XmlConvert.ToString(this.currentTr));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if(option==WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the written rn is derived from dn. The anchored
                // pattern tracks '[' and ']' with a balancing group, and the greedy match
                // backtracks to the last '/' outside brackets, removing everything up to and
                // including it. For sys/a/HDprocMem5min-3 the result is HDprocMem5min-3. For
                // x/node-[a/b] the '/' inside the brackets is passed over, giving node-[a/b]. The
                // rn field itself is left unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written only after all attributes, since XmlWriter accepts no further
            // attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because the reader reports
            // false while it sits on an attribute. The content loop below would then read past
            // this element into the nodes that follow it.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored first and then passed unchanged to every child loaded below.
            SetHandle(Acihandle);
            // Each attribute is parsed inside its own try block, so one bad value does not stop
            // the attributes after it.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction= r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 throws OverflowException above 65535 (for example
                            // cnt="70000") and FormatException for non-numeric text. The catch
                            // then stores the raw text, and cnt keeps its previous value.
                            cnt= XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentAvg":
                            currentAvg= XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentMax":
                            currentMax= XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentMin":
                            currentMin= XmlConvert.ToUInt64(r.Value);
                            break;
                        case "currentSpct":
                            currentSpct= XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentThr":
                            currentThr= r.Value;
                            break;
                        case "currentTr":
                            // currentTr is the only signed numeric field, so text such as -5
                            // parses here but would fail for the unsigned fields.
                            currentTr= XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            dn= r.Value;
                            break;
                        case "index":
                            index= XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset= XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs= r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd= r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart= r.Value;
                            break;
                        case "rn":
                            // rn is derived from dn only when dn already holds a value, which is
                            // the case when the dn attribute comes before rn in the element. An
                            // empty rn that arrives first stays empty. The derivation is the same
                            // one WriteXml uses.
                            rn= string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;
                        case "status":
                            status= r.Value;
                            break;
                        default:
                            // Unknown attributes are kept, under their name with the first letter
                            // upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The raw text goes under the same upper-cased name the default branch uses; a
                    // failed cnt, for example, is stored under Cnt.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so returning here keeps the reader
            // from consuming the parent's following nodes.
            if(isEmpty)return;
            // Reads the content one node at a time. Text, comments and other non-element nodes are
            // skipped, and the first EndElement at this level, this element's own end tag, ends
            // the load.
            while (r.Read())
            {
                if(r.NodeType==XmlNodeType.EndElement) return;
                if(r.NodeType!=XmlNodeType.Element)continue;
            // The element name selects the class of each nested object. The object is added to
            // child before it loads, then reads its own subtree up to its end tag, so the loop
            // resumes at the next sibling.
            AciBase ba = ClassFactory.CreateObject(r.Name);
                    child.Add(ba);
                    ba.LoadFromXml(r, Acihandle);
                 }
    }

        /// <summary>
        /// For index 7 this returns HDprocMem5min-7, the same form as the rn template in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDprocMem5min-{0}",index.ToString());
        }
        /// <summary>
        /// Returns the fixed text None rather than a name built from any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }












        #region Accessors
        /// <summary>
        /// Backing field for ModTs; like the other fields, it is filled only by LoadFromXml.
        /// </summary>
        private string modTs;


        #region Dirty Mask
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0 in one step.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32) 15;

        #endregion

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// cnt and currentSpct are ushort and read with ToUInt16, so they hold 0 to 65535.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// currentAvg, currentMax and currentMin are independent ulong values; nothing here relates
        /// them to one another.
        /// </summary>
        private ulong currentAvg;

        private ulong currentMax;

        private ulong currentMin;

        private ushort currentSpct;

        private string currentThr;

        private long currentTr;

        private ushort index;

        private uint lastCollOffset;

        /// <summary>
        /// repIntvEnd and repIntvStart keep the raw attribute text; LoadFromXml does not parse them
        /// as dates or check them against their patterns.
        /// </summary>
        private string repIntvEnd;

        private string repIntvStart;


        #endregion
    }
}
