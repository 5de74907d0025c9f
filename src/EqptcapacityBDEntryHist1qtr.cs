using System;
using System.Web;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Calranex.Aci
{	
    /// <summary>
    /// One quarterly history record of bridge-domain capacity use, rebuilt from controller XML and
    /// written back in the same attribute layout. Every value except status is read-only here and
    /// is filled only by LoadFromXml. The class Meta marks the object OutputOnly, so it is read
    /// from the controller and not configured through it.
    /// </summary>
    public class EqptcapacityBDEntryHist1qtr : ManagedObject
    {
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Value that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Constructor for EqptcapacityBDEntryHist1qtr.
		/// </summary>
        public EqptcapacityBDEntryHist1qtr()
        {
        }
		
        /// <summary>
        /// Constructor for EqptcapacityBDEntryHist1qtr. 
        /// <param name="pMo"> - mo parent </param>
        /// </summary>
        public EqptcapacityBDEntryHist1qtr(ManagedObject pMo)
        {
            // The parent link is set before the object is added to the parent, so the parent sees
            // a fully linked child.
            SetParentManagedObject( pMo );
            pMo.AddManagedObject( this );
        }
        
        /// <summary>
        /// MarkDirty marks this object dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // 15 sets the four low bits (1+2+4+8), so every tracked field group counts as changed.
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        
        public ushort Cnt
        {
            get { return cnt; }
        }
        
        public ushort Index
        {
            get { return index; }
        }
        
        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }
        
        public string ModTs
        {
            get { return modTs; }
        }
        
        public byte NormalizedAvg
        {
            get { return normalizedAvg; }
        }
        
        public byte NormalizedMax
        {
            get { return normalizedMax; }
        }
        
        public byte NormalizedMin
        {
            get { return normalizedMin; }
        }
        
        public ushort NormalizedSpct
        {
            get { return normalizedSpct; }
        }
        
        public string NormalizedThr
        {
            get { return normalizedThr; }
        }
        
        public sbyte NormalizedTr
        {
            get { return normalizedTr; }
        }
        
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }
        
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }
        
        /// <summary>
        /// Adds a child to this Managed Object ("Parent")
        /// </summary>
        /// <param name="mo">Mo ("child") to add to the parent/this Mo</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo does not derive from AciBase.
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// WriteXml is used to write the proper Xml structure of an object, when needed
        /// </summary>
        /// <param name="w">w (an XmlWriter)</param>
        /// <param name="option">option (WriteXmlOption: Filters the type of XML writing that will be done. Options: Snapshot, Configuration, All, SubTreeFilter, SingleNodeSnapshot, SingleNodeConfiguration, SingleNodeAll, Dirty, MatchingNodeSnapshot, MatchingNodeConfiguration, MatchingNodeAll)</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name written here matches the class name in Meta, so output can be
            // loaded back through ClassFactory.
            string localName = "eqptcapacityBDEntryHist1qtr";
            this.WriteXml(w, localName, option);
        }
        
        /// <summary>
        /// WriteXml is used to write the proper Xml structure of an object, when needed
        /// </summary>
        /// <param name="w">w (an XmlWriter)</param>
        /// <param name="localName">String representing the Xml Parent tag.  In most instances it will be the same as the toTag value.  In some instances you may use it differently</param>
        /// <param name="option">option (WriteXmlOption: Filters the type of XML writing that will be done. Options: Snapshot, Configuration, All, SubTreeFilter, SingleNodeSnapshot, SingleNodeConfiguration, SingleNodeAll, Dirty, MatchingNodeSnapshot, MatchingNodeConfiguration, MatchingNodeAll)</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an unchanged object writes nothing at all, and this includes
            // its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Every attribute is written only for WriteXmlOption.All. Any other option emits a
            // bare element holding just its children, since this class has no configurable
            // attributes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes numbers in invariant form, so the text is the same on any
                // machine culture. LoadFromXml reads them back the same way.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                // normalizedTr is signed, so a falling trend is written with a leading minus sign.
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            
            if (option == WriteXmlOption.All)
            {
                // The same fallback applies on write. A missing rn is derived from the text after
                // the last "/" in dn, so the emitted rn always matches the dn when only dn is
                // known.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            
            // Children are written before the end tag so that they nest inside this element.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// LoadFromXml is used to take a string of Xml and load it into this class as a ManagedObject
        /// </summary>
        /// <param name="r">r (an XmlReader)</param>
        /// <param name="Acihandle">Acihandle (AciHandle)</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be captured before the attribute loop. Once the reader sits on
            // an attribute node, IsEmptyElement reports false, so a self-closing element would
            // fall into the child-reading loop below.
            bool isEmpty = r.IsEmptyElement;
            
            // The handle is set before children are read, and the same handle is passed down to
            // every child.
            this.SetHandle(Acihandle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string xtraName = r.Name;
                    switch (xtraName)
                    {
                        case("childAction"):
                            this.childAction = r.Value;
                            break;
                        
                        case("cnt"):
                            // ToUInt16 accepts 0 through 65535. Anything outside that range, or
                            // any non-number, throws and is handled by the catch below.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case("dn"):
                            this.dn = r.Value;
                            break;
                        
                        case("index"):
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case("lastCollOffset"):
                            // ToUInt32 accepts 0 through 4294967295.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case("modTs"):
                            // Timestamps stay as strings. Meta gives their form as an ISO-style
                            // date and time with optional milliseconds and offset, and modTs may
                            // also be "never".
                            this.modTs = r.Value;
                            break;
                        
                        case("normalizedAvg"):
                            // ToByte accepts 0 through 255. Out-of-range text ends up in
                            // xtraProperty rather than here.
                            this.normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;
                        
                        case("normalizedMax"):
                            this.normalizedMax = XmlConvert.ToByte(r.Value);
                            break;
                        
                        case("normalizedMin"):
                            this.normalizedMin = XmlConvert.ToByte(r.Value);
                            break;
                        
                        case("normalizedSpct"):
                            this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case("normalizedThr"):
                            // Stored as raw text. Meta describes it as a comma-separated list of
                            // threshold states such as "avgMajor,trendWarn".
                            this.normalizedThr = r.Value;
                            break;
                        
                        case("normalizedTr"):
                            // ToSByte accepts -128 through 127.
                            this.normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                        
                        case("repIntvEnd"):
                            this.repIntvEnd = r.Value;
                            break;
                        
                        case("repIntvStart"):
                            this.repIntvStart = r.Value;
                            break;
                        
                        case("rn"):
                            // When rn is empty but dn has already been read, the rn is taken as
                            // the last dn segment. For example, dn
                            // "sys/eqptcapacity/HDeqptcapacityBDEntry1qtr-3" gives rn
                            // "HDeqptcapacityBDEntry1qtr-3". This relies on dn coming before rn in
                            // attribute order; otherwise the empty value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case("status"):
                            this.status = r.Value;
                            break;
                        
                        // Unknown attributes are not dropped. They are stored under their name as
                        // passed through Utils.FirstCharUpper, so new controller attributes still
                        // come through.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails conversion is kept as raw text in xtraProperty instead,
                    // and the typed field keeps its earlier value. Examples are "300" for a byte
                    // field or "-1" for an unsigned field.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Each child element is created by name through ClassFactory and loads its own
            // subtree. Because of that, the next EndElement met here is this element's own closing
            // tag.
            while (r.Read())
            {
                // Reaching this element's end tag finishes loading; the reader is then left on
                // that tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Whitespace, text and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The cast assumes ClassFactory returns an AciBase for every element name that can
                // appear under this record.
                AciBase aciBase = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Used to create an RN for this class, when building DNs
        /// </summary>
        /// <returns>RN string</returns>
        public override string MakeRn()
        {
			// Builds the relative name from the naming property index, following the pattern in
			// Meta. For example, index 3 gives "HDeqptcapacityBDEntry1qtr-3".
			return string.Format("HDeqptcapacityBDEntry1qtr-{0}", index.ToString());
        }
        
        /// <summary>
        /// Used to create an PDN for this class, when building DNs.
        /// </summary>
        /// <returns>PDN string</returns>
        public string MakePDn()
        {
            // The parent path is fixed. Joined with MakeRn, index 3 gives the dn
            // "sys/eqptcapacity/HDeqptcapacityBDEntry1qtr-3".
            return "sys/eqptcapacity";
        }
        
        /// <summary>
        /// Only the admin privilege is listed, matching the privilege given in Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };
        
        #region Meta
        /// <summary>
        /// Meta information for the "Cnt" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "Cnt" field.
        /// </remarks>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "Dn" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "Dn" field.
        /// </remarks>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "Index" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "Index" field.
        /// </remarks>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "LastCollOffset" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "LastCollOffset" field.
        /// </remarks>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "ModTs" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "ModTs" field.
        /// </remarks>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "NormalizedAvg" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "NormalizedAvg" field.
        /// </remarks>
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "NormalizedMax" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "NormalizedMax" field.
        /// </remarks>
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "NormalizedMin" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "NormalizedMin" field.
        /// </remarks>
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "NormalizedSpct" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "NormalizedSpct" field.
        /// </remarks>
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "NormalizedThr" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "NormalizedThr" field.
        /// </remarks>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "NormalizedTr" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "NormalizedTr" field.
        /// </remarks>
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "RepIntvEnd" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "RepIntvEnd" field.
        /// </remarks>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "RepIntvStart" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "RepIntvStart" field.
        /// </remarks>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "Rn" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "Rn" field.
        /// </remarks>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        
        /// <summary>
        /// Meta information for the "Status" field for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoPropertyMeta information for the "Status" field.
        /// </remarks>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
		
        /// <summary>
        /// Meta information for the eqptcapacityBDEntryHist1qtr class.
        /// </summary>
        /// <remarks>
        /// MoMeta information for this eqptcapacityBDEntryHist1qtr class.
        /// </remarks>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntryHist1qtr", "eqptcapacityBDEntryHist1qtr", "HDeqptcapacityBDEntry1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{},  new string[] { "admin" }, new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        #endregion
    }
}
