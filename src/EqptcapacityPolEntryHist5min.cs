#pragma warning disable 1591

namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// Historical statistics of a capacity policy entry, collected over
    /// a 5 minute interval.
    /// </summary>
    public class EqptcapacityPolEntryHist5min : ManagedObject
    {
        /// <summary>
        /// This property identifies all acceptable discriminating values
        /// for accessing this class
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        // To-many children   

        // To-one Children

        // End of children

        // Create managed object
        public EqptcapacityPolEntryHist5min()
        {
        }

        // Create sub managed object when this is created as sub
        public EqptcapacityPolEntryHist5min(ManagedObject pMo)
        {
            // The parent link is set before this object registers with the parent, so the parent
            // receives a child that already points back to it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // To set all dirty masks
        public override void MarkDirty()
        {
            // This assigns the whole constant rather than OR-ing into it, so any per-field bits
            // set earlier are replaced by FLD_MASK0 (15, bits 0 to 3).
            this.dirtyMask0 = FLD_MASK0;
        }

        // End methods

        // Start properties

        private string childAction;

        /// <summary>
        /// To subtree changes on childreen.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// This is read with XmlConvert.ToUInt16, so a value above 65535 throws during load. The
        /// raw text then lands in xtraProperty and this field keeps its previous value.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// Attribute Meta for the property Cnt.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property cnt.
        /// The number of samples contributing to the CMA or EMA value.
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }

        /// <summary>
        /// The distinguished name (dn) identifies the object by including
        /// the fully qualified path to the object, with the object name
        /// appended to the end of the path. A dn is constructed from the
        /// object rn and the dn of its immediate parent.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Index is the naming attribute, and MakeRn embeds it in the relative name. For example,
        /// index 3 gives "HDeqptcapacityPolEntry5min-3".
        /// </summary>
        private ushort index;

        /// <summary>
        /// Attribute Meta for the property Index.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property index.
        /// The index number of the capacity policy entry.
        /// </summary>
        public ushort Index { get { return this.index; } }

        /// <summary>
        /// This is stored as uint and parsed with XmlConvert.ToUInt32. Negative or non-numeric text
        /// goes to xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Attribute Meta for the property LastCollOffset.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property lastCollOffset.
        /// Collection Offset
        /// </summary>
        public uint LastCollOffset { get { return this.lastCollOffset; } }

        /// <summary>
        /// The timestamp is kept as the exact string received and is never parsed, so it is written
        /// back unchanged.
        /// </summary>
        private string modTs;

        /// <summary>
        /// Attribute Meta for the property ModTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property modTs.
        /// The creation timestamp of the polling interval when the
        /// collected statistics were finalized. It is the modify
        /// timestamp.
        /// </summary>
        public string ModTs { get { return this.modTs; } }

        /// <summary>
        /// This is a byte, so only 0 to 255 parse. Anything else falls through to xtraProperty.
        /// </summary>
        private byte normalizedAvg;

        /// <summary>
        /// Attribute Meta for the property NormalizedAvg.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property normalizedAvg.
        /// max values for cumulative statistics
        /// </summary>
        public byte NormalizedAvg { get { return this.normalizedAvg; } }

        private byte normalizedMax;

        /// <summary>
        /// Attribute Meta for the property NormalizedMax.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property normalizedMax.
        /// max values for CMA near threshold limits statistics
        /// </summary>
        public byte NormalizedMax { get { return this.normalizedMax; } }

        private byte normalizedMin;

        /// <summary>
        /// Attribute Meta for the property NormalizedMin.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property normalizedMin.
        /// min values for cumulative statistics
        /// </summary>
        public byte NormalizedMin { get { return this.normalizedMin; } }

        private ushort normalizedSpct;

        /// <summary>
        /// Attribute Meta for the property NormalizedSpct.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property normalizedSpct.
        /// suspect bit which represents percentage of suspect values in a
        /// collection
        /// </summary>
        public ushort NormalizedSpct { get { return this.normalizedSpct; } }

        /// <summary>
        /// This holds the comma-separated threshold list as one raw string, and it is never split
        /// or checked against the pattern here.
        /// </summary>
        private string normalizedThr;

        /// <summary>
        /// Attribute Meta for the property NormalizedThr.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property normalizedThr.
        /// [CMA only]Threshold range in which current normalized range
        /// falls
        /// </summary>
        public string NormalizedThr { get { return this.normalizedThr; } }

        /// <summary>
        /// This is a signed byte, so the trend can be negative. The range is -128 to 127, and
        /// values outside it are not stored here.
        /// </summary>
        private sbyte normalizedTr;

        /// <summary>
        /// Attribute Meta for the property NormalizedTr.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property normalizedTr.
        /// trend value
        /// </summary>
        public sbyte NormalizedTr { get { return this.normalizedTr; } }

        private string repIntvEnd;

        /// <summary>
        /// Attribute Meta for the property RepIntvEnd.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property repIntvEnd.
        /// The end timestamp for a particular snapshot for which
        /// statistical data was generated
        /// </summary>
        public string RepIntvEnd { get { return this.repIntvEnd; } }

        private string repIntvStart;

        /// <summary>
        /// Attribute Meta for the property RepIntvStart.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Property repIntvStart.
        /// The start timestamp for a particular snapshot for which
        /// statistical data was generated
        /// </summary>
        public string RepIntvStart { get { return this.repIntvStart; } }

        /// <summary>
        /// The relative name (rn) uniquely identifies the managed object
        /// within the scope of its immediate parent.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only attribute of this class whose meta marks it ReadWrite.
        /// </summary>

        /// <summary>
        /// Attribute Meta for the property Status.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Meta data for class EqptcapacityPolEntryHist5min.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntryHist5min", "eqptcapacityPolEntryHist5min", "HDeqptcapacityPolEntry5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,NormalizedAvgMeta,NormalizedMaxMeta,NormalizedMinMeta,NormalizedSpctMeta,NormalizedThrMeta,NormalizedTrMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta });

        // Attribute Field mask for optimization.
        private const uint FLD_MASK0 = 15;

        // End Attribute Field mask for optimization.

        // Attribute dictionary
        private static Dictionary<string, int> attributeIndex = new Dictionary<string, int>()
        { {"childAction",0},
          {"cnt",1},
          {"dn",2},
          {"index",3},
          {"lastCollOffset",4},
          {"modTs",5},
          {"normalizedAvg",6},
          {"normalizedMax",7},
          {"normalizedMin",8},
          {"normalizedSpct",9},
          {"normalizedThr",10},
          {"normalizedTr",11},
          {"repIntvEnd",12},
          {"repIntvStart",13},
          {"rn",14},
          {"status",15},
        };

        // Method to add a child managed object
        public void AddChild(ManagedObject mo)
        {
            // Unlike the parent constructor, this only appends to the child list and sets no
            // parent link on mo.
            this.child.Add(mo);
        }

        // Method to write class xml export for version 1.0(j) to 
        // the output stream
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name is fixed to the class's XML name, so callers of this overload
            // cannot rename it.
            this.WriteXml(w, "eqptcapacityPolEntryHist5min", option);
        }
        
        // Method to write class xml export for version 1.0(j) to 
        // the output stream
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no changes writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
                return;
            // Every attribute below is guarded by the All option. Any other option therefore emits
            // this element with no attributes of its own, only its children.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("childAction", this.childAction);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("dn", this.dn);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("modTs", this.modTs);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("normalizedThr", this.normalizedThr);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // An empty rn is derived from dn by dropping everything up to the last slash. For
            // example, "sys/eqptcapacity/HDeqptcapacityPolEntry5min-3" gives
            // "HDeqptcapacityPolEntry5min-3", and a dn with no slash is used whole.
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((option == WriteXmlOption.All))
            w.WriteAttributeString("status", this.status);
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Method to read class xml export for version 1.0(j) from 
        // the output stream
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before MoveToNextAttribute. Once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to
            // every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try block. A value that fails to parse does not stop
                // the load; its raw text is kept in xtraProperty instead.
                try
                {
                    switch(r.Name)
                    {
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
                        case "normalizedAvg":
                            this.normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            this.normalizedMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            this.normalizedMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            this.normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The fallback only sees dn if the dn attribute came earlier in the
                            // same element. Otherwise dn is still unset and the empty value is
                            // kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept by name, with the first letter
                            // upper-cased, so they survive the load.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag. Reading further here would
            // consume the nodes that follow it.
            if (isEmpty)
            {
                return;
            }
            // Read moves the reader off the last attribute and into the element's content.
            while(r.Read())
            {
                // Each child's LoadFromXml consumes its own end tag. The first EndElement seen at
                // this level therefore belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name alone picks the child type. Each child then reads its own
                // subtree from the shared reader.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        // Method returns the RN based on object properties
        public override string MakeRn()
        {
            // With index 7 this gives "HDeqptcapacityPolEntry5min-7", which matches the pattern
            // "HDeqptcapacityPolEntry5min-{index}" in Meta.
            return string.Format("HDeqptcapacityPolEntry5min-{0}", this.index.ToString());
        }
        
        // Method returns the Parent DN for the class
        public string MakePDn()
        {
            // The parent path is constant, so a full dn reads
            // "sys/eqptcapacity/HDeqptcapacityPolEntry5min-7".
            return string.Format("sys/eqptcapacity");
        }
    }
}
#pragma warning restore 1591
