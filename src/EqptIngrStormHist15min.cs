/*
 * Holds one read-only statistics record as a node in a tree of managed objects. LoadFromXml fills
 * the private fields from an XML element's attributes and builds child objects from its nested
 * elements, and WriteXml writes the same values back as one element. The fields are assigned only
 * in LoadFromXml, so each getter returns what the last load set, or the type's default before any
 * load. Static AciPropertyMeta and AciMoMeta fields record each attribute's XML name, CLR type,
 * access kind and, for some strings, a value pattern. MakeRn builds the relative name from index,
 * and when rn is empty both reading and writing derive it from the last segment of dn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci
{ 
 #pragma warning disable 1591
    /// <summary>
    /// Each statistic is exposed through a getter only, and the element name eqptIngrStormHist15min
    /// is the same in WriteXml and in Meta.
    /// </summary>
    public class EqptIngrStormHist15min : ManagedObject
    {
        /// <summary>
        /// Raw text copied from the childAction attribute; it is not checked on load and is written
        /// back unchanged under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 or a non-numeric value fails
        /// conversion, goes into xtraProperty, and cnt keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The five ulong drop-byte figures (avg, cum, max, min, per) are parsed with
        /// XmlConvert.ToUInt64, so a negative or fractional value such as "-1" or "2.5" fails and
        /// is kept in xtraProperty instead.
        /// </summary>
        private ulong dropBytesAvg;
        private ulong dropBytesCum;
        private ulong dropBytesMax;
        private ulong dropBytesMin;
        private ulong dropBytesPer;
        /// <summary>
        /// The rate fields are doubles read and written through XmlConvert, which ignores the
        /// machine's culture, so 12.5 always appears as "12.5" with a dot.
        /// </summary>
        private double dropBytesRate;
        private double dropBytesRateAvg;
        private double dropBytesRateMax;
        private double dropBytesRateMin;
        /// <summary>
        /// Like cnt, the Spct values are ushort, so anything above 65535 fails conversion on load.
        /// </summary>
        private ushort dropBytesRateSpct;
        /// <summary>
        /// Kept as the raw comma-separated text from the attribute; this class does not check it
        /// against the pattern in DropBytesRateThrMeta.
        /// </summary>
        private string dropBytesRateThr;
        private double dropBytesRateTr;
        private ushort dropBytesSpct;
        private string dropBytesThr;
        /// <summary>
        /// The only signed integer among the drop-byte values, so "-40" loads here, while the ulong
        /// fields reject a negative value.
        /// </summary>
        private long dropBytesTr;
        /// <summary>
        /// This is the naming value. MakeRn turns it into the relative name, so two records under
        /// one parent with the same index get the same rn.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamps stay as text exactly as received and are never parsed, so a
        /// malformed value loads without error.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Protected internal, so unlike the other getters only this assembly and derived types can
        /// read it.
        /// </summary>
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

        public ulong DropBytesAvg
        {
            get
            {
                return this.dropBytesAvg;
            }

        }

        public ulong DropBytesCum
        {
            get
            {
                return this.dropBytesCum;
            }

        }

        public ulong DropBytesMax
        {
            get
            {
                return this.dropBytesMax;
            }

        }

        public ulong DropBytesMin
        {
            get
            {
                return this.dropBytesMin;
            }

        }

        public ulong DropBytesPer
        {
            get
            {
                return this.dropBytesPer;
            }

        }

        public double DropBytesRate
        {
            get
            {
                return this.dropBytesRate;
            }

        }

        public double DropBytesRateAvg
        {
            get
            {
                return this.dropBytesRateAvg;
            }

        }

        public double DropBytesRateMax
        {
            get
            {
                return this.dropBytesRateMax;
            }

        }

        public double DropBytesRateMin
        {
            get
            {
                return this.dropBytesRateMin;
            }

        }

        public ushort DropBytesRateSpct
        {
            get
            {
                return this.dropBytesRateSpct;
            }

        }

        public string DropBytesRateThr
        {
            get
            {
                return this.dropBytesRateThr;
            }

        }

        public double DropBytesRateTr
        {
            get
            {
                return this.dropBytesRateTr;
            }

        }

        public ushort DropBytesSpct
        {
            get
            {
                return this.dropBytesSpct;
            }

        }

        public string DropBytesThr
        {
            get
            {
                return this.dropBytesThr;
            }

        }

        /// <summary>
        /// Returns the signed trend value; callers should expect negative numbers here, unlike the
        /// ulong drop-byte getters.
        /// </summary>
        public long DropBytesTr
        {
            get
            {
                return this.dropBytesTr;
            }

        }

        /// <summary>
        /// Exposes the naming value that MakeRn formats into the relative name.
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

#pragma warning restore 1591
        /// <summary>
        /// Leaves every field at its default (0, 0.0 or null) and sets no parent until something
        /// else links or loads it.
        /// </summary>
        public EqptIngrStormHist15min():base() {}

        /// <summary>
        /// Sets the parent link first and then adds this object to the parent, so once construction
        /// returns both directions of the link are in place.
        /// </summary>
        public EqptIngrStormHist15min(ManagedObject pMo):base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Holds the same single privilege, admin, that is passed into Meta.
        /// </summary>
        public static string[] AccessPrivilege= new string[] {"admin",};
        /// <summary>
        /// Each property meta pairs the CLR property name with its XML attribute name and type and
        /// marks it ReadOnly; the range strings are data only and are not enforced anywhere in this
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two slots the others
        /// leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg", "dropBytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum", "dropBytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax", "dropBytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin", "dropBytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer", "dropBytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate", "dropBytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg", "dropBytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax", "dropBytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin", "dropBytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct", "dropBytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern matches a list of threshold names: up to 57 names, each followed by a comma,
        /// then at most one more name. So "maxCrit,avgWarn" matches, and so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr", "dropBytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr", "dropBytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct", "dropBytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Uses the same name list and repetition rule as DropBytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr", "dropBytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr", "dropBytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The only meta with AccessType.Naming, which ties index to the {index} placeholder in
        /// Meta's name format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12 and a day from 00 to 31,
        /// then T and hh:mm:ss with hours 00 to 23, then an optional three-digit fraction and an
        /// optional +hh:mm offset; ModTsMeta also lists defaultValue and never as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The only ReadWrite meta; its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Meta gives the class name, the XML element name, the rn format, OutputOnly access, the
        /// admin privilege and every property meta in alphabetical order of XML name, including dn,
        /// rn and status, which are not declared in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrStormHist15min", "eqptIngrStormHist15min", "HDeqptIngrStorm15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin",}, new AciPropertyMeta[] {CntMeta, DnMeta, DropBytesAvgMeta, DropBytesCumMeta, DropBytesMaxMeta, DropBytesMinMeta, DropBytesPerMeta, DropBytesRateMeta, DropBytesRateAvgMeta, DropBytesRateMaxMeta, DropBytesRateMinMeta, DropBytesRateSpctMeta, DropBytesRateThrMeta, DropBytesRateTrMeta, DropBytesSpctMeta, DropBytesThrMeta, DropBytesTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        /// <summary>
        /// Assigns FLD_MASK0 outright, so any bits dirtyMask0 held before are replaced rather than
        /// combined.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
 
        /// <summary>
        /// Sets the four low bits and is the only value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Appends to child without setting the child's parent, unlike the constructor that takes a
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
       
       
		/// <summary>
		/// Passes the fixed element name that also appears in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptIngrStormHist15min", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and IsDirty() false, nothing is written, not even an empty element, so
            // this record is absent from the parent's output.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }

            // Every attribute below is written only under All; with any other option that reaches
            // here, the element carries no attributes and holds only what childWriteXml writes.
            w.WriteStartElement(localName);


            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
        
           if ((option == WriteXmlOption.All))
           {
                // Numbers go through XmlConvert.ToString so the text is culture-invariant and
                // reads back through the matching XmlConvert.ToUInt16 and related calls in
                // LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
           }

            if ((option == WriteXmlOption.All))
            {
                // Writes dn before rn, the same order LoadFromXml needs to derive rn from dn on a
                // later load.
                w.WriteAttributeString("dn", dn);
            }

             
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dropBytesAvg", System.Xml.XmlConvert.ToString(this.dropBytesAvg));
            }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesCum", System.Xml.XmlConvert.ToString(this.dropBytesCum));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesMax", System.Xml.XmlConvert.ToString(this.dropBytesMax));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesMin", System.Xml.XmlConvert.ToString(this.dropBytesMin));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesPer", System.Xml.XmlConvert.ToString(this.dropBytesPer));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesRate", System.Xml.XmlConvert.ToString(this.dropBytesRate));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesRateAvg", System.Xml.XmlConvert.ToString(this.dropBytesRateAvg));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesRateMax", System.Xml.XmlConvert.ToString(this.dropBytesRateMax));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesRateMin", System.Xml.XmlConvert.ToString(this.dropBytesRateMin));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesRateSpct", System.Xml.XmlConvert.ToString(this.dropBytesRateSpct));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                // Thresholds are written as the raw text loaded, with no conversion.
                w.WriteAttributeString("dropBytesRateThr", this.dropBytesRateThr);
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesRateTr", System.Xml.XmlConvert.ToString(this.dropBytesRateTr));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesSpct", System.Xml.XmlConvert.ToString(this.dropBytesSpct));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesThr", this.dropBytesThr);
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("dropBytesTr", System.Xml.XmlConvert.ToString(this.dropBytesTr));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                // Timestamps are written exactly as loaded, since they are never parsed.
                w.WriteAttributeString("modTs", this.modTs);
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
           }
            
        
           if ((option == WriteXmlOption.All))
           {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
           }

            if ((option == WriteXmlOption.All))
            {
                // If rn is empty and dn is not, the last segment of dn is written. Named group d
                // is pushed at each [ and popped at each ], and (?(d)(?!)) fails while a bracket
                // is open, so the greedy match removes everything up to the last / that lies
                // outside brackets. For example, "topology/pod-1/node-101/HDeqptIngrStorm15min-3"
                // gives "HDeqptIngrStorm15min-3", and "a/b-[x/y]" gives "b-[x/y]". The derived
                // value is written only and is not stored in rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children come after all attributes because XmlWriter needs every attribute written
            // before any child content.
            this.childWriteXml(w, option);
             
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto an attribute node, where
            // IsEmptyElement would always report false.
            bool empty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is on the exact, case-sensitive attribute name; each name not
                    // listed falls through to default.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A failed conversion throws here, so the catch below keeps the raw
                            // text and cnt keeps its earlier value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn has to be set before the rn case runs for rn to be derived from
                            // it.
                            this.dn = r.Value;
                            break;
                        case "dropBytesAvg":
                            this.dropBytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesCum":
                            this.dropBytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesMax":
                            this.dropBytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesMin":
                            this.dropBytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesPer":
                            this.dropBytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesRate":
                            this.dropBytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateAvg":
                            this.dropBytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateMax":
                            this.dropBytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateMin":
                            this.dropBytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateSpct":
                            this.dropBytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropBytesRateThr":
                            this.dropBytesRateThr = r.Value;
                            break;
                        case "dropBytesRateTr":
                            this.dropBytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesSpct":
                            this.dropBytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropBytesThr":
                            this.dropBytesThr = r.Value;
                            break;
                        case "dropBytesTr":
                            // Uses the signed ToInt64, matching the long field, so negative values
                            // are accepted.
                            this.dropBytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // This sets the value MakeRn formats, so loading index also fixes the
                            // relative name this object reports.
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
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
                            // Uses whatever dn holds at this moment, so rn is derived only when
                            // the dn attribute comes before rn in the element or dn was set
                            // earlier. Otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept in xtraProperty under their name passed
                            // through Utils.FirstCharUpper, not dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    // Any exception from the switch lands here, including conversion failures; the
                    // raw text is stored by indexer, the target field keeps its earlier value, and
                    // the loop goes on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }


            // An empty element has no children and no end tag to consume, so returning here keeps
            // the reader from running on into the following siblings.
            if (empty)
            {
                return;
            }
            // Each child's LoadFromXml consumes its own subtree up to its own end tag, so the
            // first EndElement seen at this level closes this element and stops the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }


                    
                
                // The element name picks the class to create. If the created object is not an
                // AciBase, the cast throws before it is added to child.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                // Each child is added before it loads, so the order of the child list follows
                // document order.
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Formats the value in index; for example, index 3 gives "HDeqptIngrStorm15min-3", the
            // same shape as Meta's rn format.
            return string.Format(@"HDeqptIngrStorm15min-{0}", this.index.ToString());
        }

        public string MakePDn()
        {
            // String.Format with no arguments returns its text unchanged, so this always yields
            // "None".
            return string.Format(@"None");
        }

    }
    #pragma warning restore 1591
}
