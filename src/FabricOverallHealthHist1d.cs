namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Linq;
    
    public class FabricOverallHealthHist1d : ManagedObject
    {
        public FabricOverallHealthHist1d()
        {
        }
        
        /// <summary>
        /// Links both ways: the parent is recorded here, and this object is added to the parent's
        /// children. Calling it with a null parent throws at the first line.
        /// </summary>
        public FabricOverallHealthHist1d(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Marks every field as changed, so that a following WriteXml with Dirty includes this
        /// object. FLD_MASK0 is 15, which sets the four low bits of the mask.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                // Read-only to callers outside the assembly or subclasses. It is set only from
                // XML.
                return this.childAction;
            }
        }
        
        /// <summary>
        /// The number of values sampled during the interval
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// Average Health over the reporting interval
        /// </summary>
        public byte HealthAvg
        {
            get
            {
                return this.healthAvg;
            }
        }
        
        /// <summary>
        /// Maximum seen over the reporting interval
        /// </summary>
        public byte HealthMax
        {
            get
            {
                return this.healthMax;
            }
        }
        
        /// <summary>
        /// min
        /// </summary>
        public byte HealthMin
        {
            get
            {
                return this.healthMin;
            }
        }
        
        /// <summary>
        /// Weighted Average
        /// </summary>
        public ushort HealthSpct
        {
            // This is a ushort, unlike the byte health fields, so values above 255 fit here.
            get
            {
                return this.healthSpct;
            }
        }
        
        /// <summary>
        /// health
        /// </summary>
        public string HealthThr
        {
            get
            {
                return this.healthThr;
            }
        }
        
        /// <summary>
        /// Health Trend
        /// </summary>
        public sbyte HealthTr
        {
            // Negative values mean the trend is read as signed, with a range of -128 to 127.
            get
            {
                return this.healthTr;
            }
        }
        
        /// <summary>
        /// A unique number that identifies the currently reporting instance. Two reporting instances must never have the same index.
        /// </summary>
        public ushort Index
        {
            // Index is the naming property, so two records under one parent must not share it, or
            // their rn and dn collide.
            get
            {
                return this.index;
            }
        }
        
        /// <summary>
        /// reflects the time between the latest historical collection start time and the persistent write to the CDB time
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// the last time an object was modified or created
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// The end of the reporting interval. Measured in seconds since 1 January 1970, i.e. in POSIX time.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        
        /// <summary>
        /// The start of the reporting interval. Measured in seconds since 1 January 1970, i.e. in POSIX time.
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }
        
        /// <summary>
        /// Appends without checking for duplicates, so adding the same object twice writes it
        /// twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// The element name here must stay "fabricOverallHealthHist1d", the XML name given in Meta,
        /// so that the output can be read back by tag name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricOverallHealthHist1d", option);
        }
        
        /// <summary>
        /// Writes this object and its children under the given tag name. With Dirty, an unchanged
        /// object writes nothing at all, including its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            // Every attribute below is written only for All. With Dirty, a changed object
            // therefore writes a bare element that holds just its children.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("healthAvg", XmlConvert.ToString(this.healthAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("healthMax", XmlConvert.ToString(this.healthMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("healthMin", XmlConvert.ToString(this.healthMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("healthSpct", XmlConvert.ToString(this.healthSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("healthThr", this.healthThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("healthTr", XmlConvert.ToString(this.healthTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All))
            {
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
                // rn falls back to the last path segment of dn, the same way as on load, so a
                // written element always carries an rn when dn is set.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && (string.IsNullOrEmpty(this.dn) == false)) 
                                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children go after all attributes, because XmlWriter cannot add attributes once child
            // content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads one element whose reader is positioned on its start tag. Attributes fill the
        /// fields and any child elements become child objects. When it returns, the reader is on
        /// this element's end tag, or still on the start tag if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            
            // This must be captured before the attribute walk. MoveToNextAttribute leaves the
            // reader on an attribute node, and IsEmptyElement reports false there, so reading it
            // afterwards would send a self-closing element into the child loop.
            bool Empty = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed down to
            // every child in the loop below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any conversion failure in one attribute is contained to that attribute, so the
                // remaining attributes are still read.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction" :
                          childAction = r.Value;
                          break;

                        case "cnt" :
                          // XmlConvert throws on text outside 0-65535, such as "70000", even
                          // though CntMeta lists a wider range. The catch below then keeps the raw
                          // text, and cnt keeps its earlier value.
                          cnt = XmlConvert.ToUInt16(r.Value);
                          break;

                        case "dn" :
                          dn = r.Value;
                          break;

                        case "healthAvg" :
                          healthAvg = XmlConvert.ToByte(r.Value);
                          break;

                        case "healthMax" :
                          healthMax = XmlConvert.ToByte(r.Value);
                          break;

                        case "healthMin" :
                          healthMin = XmlConvert.ToByte(r.Value);
                          break;

                        case "healthSpct" :
                          healthSpct = XmlConvert.ToUInt16(r.Value);
                          break;

                        case "healthThr" :
                          healthThr = r.Value;
                          break;

                        case "healthTr" :
                          // healthTr is signed, so a falling trend such as "-3" parses. Anything
                          // outside -128 to 127 goes to the catch.
                          healthTr = XmlConvert.ToSByte(r.Value);
                          break;

                        case "index" :
                          index = XmlConvert.ToUInt16(r.Value);
                          break;

                        case "lastCollOffset" :
                          lastCollOffset = XmlConvert.ToUInt32(r.Value);
                          break;

                        case "modTs" :
                          modTs = r.Value;
                          break;

                        case "repIntvEnd" :
                          repIntvEnd = r.Value;
                          break;

                        case "repIntvStart" :
                          repIntvStart = r.Value;
                          break;

                        case "rn" :
                          // An empty rn is rebuilt from the last path segment of dn. For example,
                          // dn "topology/HDfabricOverallHealth1d-5" gives
                          // "HDfabricOverallHealth1d-5". This only works when dn has already been
                          // read, that is, when dn comes earlier among the attributes; otherwise
                          // rn stays empty.
                          rn = (string.IsNullOrEmpty(r.Value) 
                                && (string.IsNullOrEmpty(this.dn) == false)) 
                                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                          break;

                        case "status" :
                          status = r.Value;
                          break;

                        default :
                          // Attribute names this class does not know are kept with their first
                          // letter raised, e.g. "fooBar" becomes "FooBar", so they are not lost.
                          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                          break;

                    }
                }
                catch (Exception)
                {
                    // Text that failed to convert is stored here under the same raised name, and
                    // the typed field keeps whatever value it had before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (Empty) return;
            while (r.Read())
            {
                // The first end tag seen here is taken as this element's own. That holds only if
                // each child's LoadFromXml consumes its own end tag.
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if ((r.NodeType != XmlNodeType.Element))
                {
                    continue;
                }
                // The tag name alone selects the child's type, and the child is attached before it
                // loads its own subtree.
                AciBase child =  ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns a string representation of the object's naming
        /// properties. The string can be used to build a DN for the 
        /// object.
        /// </summary>
        public override string MakeRn()
        {
             // The rn depends only on index, which is why IndexMeta is the sole Naming property.
             // For example, index 5 gives "HDfabricOverallHealth1d-5", matching the pattern in
             // Meta.
             return string.Format("HDfabricOverallHealth1d-{0}",this.index);
        }

        /// <summary>
        /// returns the DN of Parent Managed Object
        /// </summary>
        public string MakePDn()
        {
            // The parent DN is always the fixed "topology", whatever object this instance was
            // attached to.
            return string.Format("topology");
        }
        
        /// <summary>
        /// Access privileges required for Create, Modification, or Deletion 
        /// of objects in this class. If zero, even "admin" user cannot modify the objects. 
        /// For Read access, see property AccessPrivileges.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        
        /// <summary>
        /// A class representing the MO's CntMeta property.
        /// The number of values sampled during the interval
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's DnMeta property.
        /// Distinguished name. Unique identifier for this object.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's HealthAvgMeta property.
        /// Average Health over the reporting interval
        /// </summary>
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's HealthMaxMeta property.
        /// Maximum seen over the reporting interval
        /// </summary>
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's HealthMinMeta property.
        /// min
        /// </summary>
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's HealthSpctMeta property.
        /// Weighted Average
        /// </summary>
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's HealthThrMeta property.
        /// health
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|max" +
                "Low|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMaj" +
                "or|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastRe" +
                "adingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulative" +
                "High|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh" +
                "|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|min" +
                "High|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajo" +
                "r|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|t" +
                "rendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){" +
                "0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateH" +
                "igh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecoverin" +
                "g|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulat" +
                "iveMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecov" +
                "ering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgR" +
                "ecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWa" +
                "rn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastRea" +
                "dingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trend" +
                "High|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's HealthTrMeta property.
        /// Health Trend
        /// </summary>
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's IndexMeta property.
        /// The unique number that identifies this reporting instance
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's LastCollOffsetMeta property.
        /// reflects the time between the latest historical collection start time and the
        /// persistent write to the CDB time
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's ModTsMeta property.
        /// The timestamp of an object of its last modification, or a client request is what
        /// cause internal object update. Example: "2011-06-10T23:48:27.142+00:00"
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0" +
                "-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", 
                    "never"}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's RepIntvEndMeta property.
        /// The end of the reporting interval. Measured in seconds since 1 January 1970, i.e. in POSIX time.
        /// Example: 2011-06-10T23:48:27.142+00:00
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0" +
                "-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's RepIntvStartMeta property.
        /// The start time of the reporting interval. Measured in seconds since 1 January 1970,
        /// i.e. in POSIX time.                 Example: 2011-06-10T23:48:27.142+00:00
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0" +
                "-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's RnMeta property.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A class representing the MO's StatusMeta property.
        /// The 'status' attribute is used to change the behavior of the GUI.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        
        /// <summary>
        /// FabricOverallHealthHist1d meta data
        /// The DME will assume the managed responsibility of overall fabric health
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealthHist1d", "fabricOverallHealthHist1d", "HDfabricOverallHealth1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            }, new string[] {
                "admin"}, new Calranex.Aci.AciPropertyMeta[] {
                    CntMeta,
                    DnMeta,
                    HealthAvgMeta,
                    HealthMaxMeta,
                    HealthMinMeta,
                    HealthSpctMeta,
                    HealthThrMeta,
                    HealthTrMeta,
                    IndexMeta,
                    LastCollOffsetMeta,
                    ModTsMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    StatusMeta});
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private byte healthAvg;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private byte healthMax;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private byte healthMin;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private ushort healthSpct;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private string healthThr;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private sbyte healthTr;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private ushort index;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private string repIntvEnd;
        
        /// <summary>
        /// Attribute with default values uninitialized
        /// </summary>
        private string repIntvStart;
        
        /// <summary>
        /// Mask for _dirtyMask bitfield
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        
        /// <summary>
        /// Static and shared by all instances.
        /// </summary>
        private static Dictionary<string , int> propertyIndex;

    }

}
