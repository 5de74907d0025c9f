using System.Collections.Generic;
using System;
using System.Linq;


namespace Calranex.Aci
{
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;


    /// <summary>Bytes in the last hour/day/week/month/year.</summary>
    public class OpflexIDEpTxBytesHist5min: ManagedObject
    {
        /// <summary>
        /// The access privilege list for the current class. Specific fault or event may have different 
        /// privileges set on its own. The string contains comma separated list of privileges.
        /// AAA Privilege  Related CLI Command
        ///   admin       Administrator privileges required to issue this command.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };


        /// <summary>
        /// This is an atomic sustained counter that is calculated with a sampling interval. Once the 
        /// administrative state of the object has been enabled, the counters are updated periodically, impacted by 
        /// sample boundaries, and restricted to the current rejection window.
        ///  </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg",  "bytesAvg",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This is a administratively enabled, atomic counter of events since the last node reset. If the 
        /// statsClear event clears this history statistics, the count resets to zero. This property is applicable for 
        /// cumulative statistics.
        ///  </summary>
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum",  "bytesCum",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This is a atomic high alert, threshold watermark calculated with a configurable sampling interval. If 
        /// administratively enabled, the server verifies the upper alert and lower alert threshold watermark for the 
        /// statistical property.
        ///  </summary>
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax",  "bytesMax",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This is a atomic low alert threshold watermark calculated with a configurable sampling interval. If
        /// administratively enabled, the server verifies the upper alert and lower alert threshold watermark for the 
        /// statistical property.
        ///  </summary>
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin",  "bytesMin",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This is a periodic value of bytes in the last interval. If periodic and administratively enabled, the 
        /// statistic property is automatically initialized during each sampling interval.
        ///  </summary>
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer",  "bytesPer",  typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This is a atomic average, floating sampling interval states. If periodic and administratively enabled, the 
        /// average sampling interval is automatically initialized during each sampling interval.
        ///  </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate",  "bytesRate",  typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This is a atomic sampling count of intervals. If periodic and administratively enabled, the spectrum 
        /// interval are automatically initialized during each sampling interval.
        ///  </summary>
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct",  "bytesSpct",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This property contains a snapshot of the rounded bytesAvg statistic average value over the last sampling 
        /// interval. This property is updated every sampling interval. Including the lastReading, minimum average, 
        /// maximum average, rate of change with regards to the previous and current sampling interval, and trend based on 
        /// all previous sampling intervals.
        ///  </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr",  "bytesThr",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This is a trend, atomic value of all the previous samples. If periodic and administratively enabled, the 
        /// trend is automatically initialized during each sampling interval.
        ///  </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr",  "bytesTr",  typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This is a sustained event counter. Once the administrative state of the object has been enabled, the 
        /// counters continuously increments, regardless of the sample boundaries or rejection window.
        ///  </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",  "cnt",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// Dn and Rn are limited to 0 to 256 characters, given by the two numeric arguments in
        /// place of a regex.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",  "dn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
                null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// The index identifier for the historical statistics object. This number is sequentially increased up to 
        /// 1024 and then starts over as a circular i.e. the last (1025th) update, overwrites the first one. The current 
        /// position for the current 5-minute sampling interval, in the range is 0-1023.
        ///  </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index",  "index",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
                null, null, null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This property represents the last offset the collector used to create the given data file. The offset is 
        /// the 5-minute interval preceding hour/day/week/month/year.
        ///  </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",  "lastCollOffset",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// ModTs accepts either an ISO-like timestamp matching the pattern or one of the named
        /// constants "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",  "modTs",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This property represents the end of reporting interval (UNIX timestamp) of the current sample.
        ///  </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",  "repIntvEnd",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// This property represents the start of reporting interval (UNIX timestamp) of the current sample.
        ///  </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",  "repIntvStart",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
                    );

        


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",  "rn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
                null, new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// Status is the only read-write property. It takes a comma list of up to three of created,
        /// modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",  "status",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
                    );

        


        /// <summary>
        /// Class metadata: the naming pattern uses index, the class is output-only, reading it
        /// needs "admin", and the array lists every property in XML attribute order except
        /// childAction, which has no meta entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytesHist5min", "opflexIDEpTxBytesHist5min", "HDopflexIDEpTxBytes5min-{index}",
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},
                new AciPropertyMeta[] {
                    BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta,
                    BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta,
                    ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
                });

        


        // Default constructor.
        public OpflexIDEpTxBytesHist5min() { }

        
        // Constructor
        public OpflexIDEpTxBytesHist5min(ManagedObject pMo) {
            // The parent link is set first and the object then registers itself in the parent's
            // child list, so the two sides stay consistent. pMo must not be null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        
        #region ManagedObject implementation
        public override void MarkDirty() 
        {
            // MarkDirty sets all four low bits (0xf) at once. Individual fields do not set their
            // own bits in this class, since every property is read-only.
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region Properties

        public ulong BytesAvg
        {
            get
            {
                return this.bytesAvg;
            }
        }

        public ulong BytesCum
        {
            get
            {
                return this.bytesCum;
            }
        }

        public ulong BytesMax
        {
            get
            {
                return this.bytesMax;
            }
        }

        public ulong BytesMin
        {
            get
            {
                return this.bytesMin;
            }
        }

        public ulong BytesPer
        {
            get
            {
                return this.bytesPer;
            }
        }

        public double BytesRate
        {
            get
            {
                return this.bytesRate;
            }
        }

        public ushort BytesSpct
        {
            get
            {
                return this.bytesSpct;
            }
        }

        public string BytesThr
        {
            get
            {
                return this.bytesThr;
            }
        }

        public long BytesTr
        {
            get
            {
                return this.bytesTr;
            }
        }

        /// <summary>
        /// ChildAction is read and written in XML but is not exposed publicly and has no property
        /// metadata.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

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

        #endregion


        #region Constructors

        /// <summary>
        /// AddChild appends without checking for duplicates or null.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        #endregion

        #region Serialization/Deserialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpTxBytesHist5min", option);
        }

        /// <summary>
        /// Serialize
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a record with no dirty bits is skipped entirely, so neither its
            // element nor its children are written. In Dirty mode, every attribute below is
            // guarded by option == All, so a dirty record writes only the bare element and its
            // children.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(bytesAvg));
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(bytesCum));
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(bytesMax));
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(bytesMin));
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(bytesPer));
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(bytesRate));
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(bytesSpct));
              }
              if (option == WriteXmlOption.All)
              {
                  // String attributes are written as-is. XmlWriter omits nothing here, so a null
                  // value yields an empty attribute rather than a missing one.
                  w.WriteAttributeString("bytesThr", bytesThr);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(bytesTr));
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("childAction", childAction);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("dn", dn);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("modTs", modTs);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("repIntvEnd", repIntvEnd);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("repIntvStart", repIntvStart);
              }
              // When rn is empty but dn is set, the rn attribute is derived from dn by stripping
              // everything up to the last slash, so a record read with only a dn still writes a
              // relative name. Example: a dn ending in ".../HDopflexIDEpTxBytes5min-7" writes rn
              // "HDopflexIDEpTxBytes5min-7".
              if ((option == WriteXmlOption.All && String.IsNullOrEmpty(rn)) &&
                  String.IsNullOrEmpty(dn) == false)
              {
                  w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
              }
              else if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("rn", rn);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("status", status);
              }

            // Children are written inside this element, after all attributes. Attributes cannot be
            // written once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured before walking attributes. Once the reader has moved
            // onto an attribute node, the flag no longer describes the element itself.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);


            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name)
                    {
                        
                        case "bytesAvg":
                            this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            this.bytesThr = (r.Value);
                            break;
                        case "bytesTr":
                            this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = (r.Value);
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = (r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = (r.Value);
                            break;
                        case "repIntvStart":
                            this.repIntvStart = (r.Value);
                            break;
                        case "rn":
                            // An empty rn attribute falls back to the last dn segment, but only if
                            // dn was already read. Attributes are taken in document order, so if
                            // rn comes before dn the fallback sees an empty dn and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
                                Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :
                                r.Value;
                            break;
                        case "status":
                            this.status = (r.Value);
                            break;
                    
    
                        // unknown
                        default:
                          // Attributes this class does not model are kept under a name with the
                          // first character upper-cased, so they survive loading without a
                          // matching field.
                          this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                          break;

                    }
                }
                catch
                {
                    // Any attribute whose value fails to parse (for example a non-numeric
                    // bytesAvg, or a cnt above 65535 for ushort) is kept as a string in
                    // xtraProperty instead of aborting the load. The typed field keeps its
                    // previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag. Reading further would consume
            // the parent's following nodes.
            if (isEmptyElement)
            {
                return;
            }


            // Each child element is created by element name and loads itself, consuming its own
            // subtree. The first EndElement seen at this level is this element's closing tag,
            // which ends the loop. Text, comments and whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // Child objects are added to the list before they load, so a child that throws
                // partway through is still in the list.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// The relative name follows the Meta pattern "HDopflexIDEpTxBytes5min-{index}". For
        /// example, index 12 gives "HDopflexIDEpTxBytes5min-12". Index is the naming property, so
        /// two records with the same index share an rn.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("HDopflexIDEpTxBytes5min-{0}", index.ToString());
        }

        public string MakePDn()
        {
            return String.Format("None");
        }
        #endregion

        #region Static functions
        private static Dictionary<string, int> propertyIndex;

        #endregion

        private ulong    bytesAvg;
        private ulong    bytesCum;
        private ulong    bytesMax;
        private ulong    bytesMin;
        private ulong    bytesPer;
        private double    bytesRate;
        private ushort    bytesSpct;
        private string    bytesThr;
        private long    bytesTr;
        private string    childAction;
        private ushort    cnt;
        private ushort    index;
        private uint    lastCollOffset;
        private string    modTs;
        private string    repIntvEnd;
        private string    repIntvStart;


        /// <summary>
        /// The dirty mask covers four bits, 0xf = 0b1111, and MarkDirty assigns it whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        

    }



}
