using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Holds one-year history statistics for received bytes, all read-only and filled from
    /// controller XML. Only index names the object, and the object's access type is output-only, so
    /// the controller supplies every value.
    /// </summary>
    public class OpflexIDEpRxBytesHist1year : ManagedObject {
        /// <summary>
        /// The byte counters are ulong, although their metadata range is 0-4294967295.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        /// <summary>
        /// bytesSpct, cnt and index are ushort. A value above 65535 in XML fails to parse and is
        /// kept in xtraProperty instead.
        /// </summary>
        private ushort bytesSpct;
        /// <summary>
        /// bytesThr may hold a comma-separated list of threshold names, as allowed by the pattern
        /// in BytesThrMeta, and is stored unparsed.
        /// </summary>
        private string bytesThr;
        private long bytesTr;
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Timestamps are kept as the raw strings received. modTs may also be "never".
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The mask covers bits 0 to 3. A new tracked field beyond those bits would need this
        /// constant widened.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        private static Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// default constructor for OpflexIDEpRxBytesHist1year
        /// </summary>
              public  OpflexIDEpRxBytesHist1year() : base() {}

        /// <summary>
        /// parametrized constructor always use this constructor to create this managed object. This will automatically configure the object with proper parent and will generate the URI for the managed object
        /// </summary>
        public OpflexIDEpRxBytesHist1year(ManagedObject pMo) {
            // The parent is set before registration, so the parent holds a child that already
            // knows its parent.
            SetParentManagedObject(pMo);
            // This constructor attaches the new object to pMo's children. pMo must not be null,
            // because it is dereferenced here.
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// this function for added supporting any custom method for this managed object
        /// </summary>
        public override void MarkDirty() {
            // MarkDirty sets the four low bits (0x0F), marking every tracked field group as
            // changed. IsDirty then reports true for a Dirty write.
            dirtyMask0 = FLD_MASK0;
        }



        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public ulong BytesAvg { 
              get {
                    return bytesAvg;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public ulong BytesCum { 
              get {
                    return bytesCum;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public ulong BytesMax { 
              get {
                    return bytesMax;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public ulong BytesMin { 
              get {
                    return bytesMin;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public ulong BytesPer { 
              get {
                    return bytesPer;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public double BytesRate { 
              get {
                    return bytesRate;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public ushort BytesSpct { 
              get {
                    return bytesSpct;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public string BytesThr { 
              get {
                    return bytesThr;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public long BytesTr { 
              get {
                    return bytesTr;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              protected internal string ChildAction { 
              // ChildAction is not public, but it is still written and read with the other
              // attributes.
              get {
                    return childAction;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public ushort Cnt { 
              get {
                    return cnt;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public ushort Index { 
              get {
                    return index;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="0-4294967295" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public uint LastCollOffset { 
              get {
                    return lastCollOffset;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" <p>
        /// min="defaultValue" max="never" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public string ModTs { 
              get {
                    return modTs;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public string RepIntvEnd { 
              get {
                    return repIntvEnd;
              }
        }
        
        /// <summary>
        /// property for current value for this property.<p>
        /// This property has following limitations.<p>.
        /// regex="([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" <p>
        /// Plane="read-only" <p>
        /// This property can take the following values.
        /// <ul>
        /// <li>No special values.</li>
        /// </ul>
        /// </summary>
              public string RepIntvStart { 
              get {
                    return repIntvStart;
              }
        }
        
        /// <summary>
        /// Add a child managed object <p/>
        /// </summary>
        /// <param name="mo">
        /// Reference of the ManagedObject to be added
        /// </param>
        public void AddChild(ManagedObject mo) {
            // Children added here are written by childWriteXml in the order they were added.
            child.Add(mo);
        }


             /// <summary>
             /// Marshall this managed object to an XML representation
             /// </summary>
             /// <param name="w">
             /// XmlWriter to which this object should be written. <p/>
             /// </param>
             public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All )    {
                  WriteXml(w, "opflexIDEpRxBytesHist1year", option);
             }

             /// <summary>
             /// Marshall this managed object and any children that it may have to an XML representation. <p/>
             /// </summary>
             /// <param name="localName">
             /// This is the name with which this object will appear in the XML document. <p/>
             /// </param>
             /// <param name="w">
             /// XmlWriter to which this object should be written. <p/>
             /// </param>
             public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All ) {
                // With the Dirty option, a clean object writes nothing at all, including its
                // children.
                if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                    return;
                }
                // Every attribute below is written only for the All option. A dirty object written
                // with Dirty therefore appears as a bare element that still contains its children.
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
                }
                if (option == WriteXmlOption.All) {
                    // String fields may be null when they were never loaded. XmlWriter writes a
                    // null value as an empty attribute.
                    w.WriteAttributeString("bytesThr", bytesThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                }
                if (option == WriteXmlOption.All) {
                    // dn and rn are written alongside the statistics fields so the controller can
                    // locate the object from the XML alone.
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("index", XmlConvert.ToString(index));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
                    // When rn is empty but dn is set, the last dn segment is written instead. The
                    // same strip up to the final slash is used when loading.
                    w.WriteAttributeString("rn",  (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", status);
                }
                // Children must be written before the end tag so that they nest inside this
                // element.
                childWriteXml(w, option);
                w.WriteEndElement();
            }

        /// <summary>
        /// loads current managed object and any children hold by it  from XML representation. <p/>
        /// This function will overwrite all the previous properties stored in this managed object and its <p/>
        /// )children with values in XML representation and will create ManagedObject entities for <p/>
        /// its children.
        /// </summary>
        /// <param name="r">
        /// XmlReader Object from which this managed object will read the xml data. <p/> 
        /// </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null) {
             // IsEmptyElement has to be captured before moving through the attributes. Once the
             // reader sits on an attribute node, it reports false, so checking it later would miss
             // self-closing elements.
             bool isEmptyElement = r.IsEmptyElement;
             SetHandle(Acihandle); 
             // Attributes are read in document order, which is why rn depends on dn having
             // appeared first.
             while(r.MoveToNextAttribute()) {
                  try { 
                       switch(r.Name) {
                            case "bytesAvg":
                                 // The unsigned 64-bit parse accepts values above the listed
                                 // 0-4294967295 range. A negative value throws and falls to the
                                 // catch below.
                                 bytesAvg = XmlConvert.ToUInt64(r.Value);
                                 break;
                            case "bytesCum":
                                 bytesCum = XmlConvert.ToUInt64(r.Value);
                                 break;
                            case "bytesMax":
                                 bytesMax = XmlConvert.ToUInt64(r.Value);
                                 break;
                            case "bytesMin":
                                 bytesMin = XmlConvert.ToUInt64(r.Value);
                                 break;
                            case "bytesPer":
                                 bytesPer = XmlConvert.ToUInt64(r.Value);
                                 break;
                            case "bytesRate":
                                 bytesRate = XmlConvert.ToDouble(r.Value);
                                 break;
                            case "bytesSpct":
                                 bytesSpct = XmlConvert.ToUInt16(r.Value);
                                 break;
                            case "bytesThr":
                                 bytesThr = r.Value;
                                 break;
                            case "bytesTr":
                                 // bytesTr is signed, unlike the other byte counters, so a
                                 // negative trend value parses here.
                                 bytesTr = XmlConvert.ToInt64(r.Value);
                                 break;
                            case "childAction":
                                 childAction = r.Value;
                                 break;
                            case "cnt":
                                 cnt = XmlConvert.ToUInt16(r.Value);
                                 break;
                            case "dn":
                                 dn = r.Value;
                                 break;
                            case "index":
                                 index = XmlConvert.ToUInt16(r.Value);
                                 break;
                            case "lastCollOffset":
                                 lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                                 // An empty rn is rebuilt from dn only if dn was read earlier in
                                 // the attribute order. The pattern strips everything through the
                                 // last slash, so dn "a/b/HDopflexIDEpRxBytes1year-3" gives
                                 // "HDopflexIDEpRxBytes1year-3".
                                 rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  
                                 break;
                            case "status":
                                 status = r.Value;
                                 break;

                              default:
                                 // Attributes without a matching field are kept in xtraProperty
                                 // instead of being dropped.
                                 xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                 break;
                       }
                  }
                  catch (Exception) {
						// A value that fails to convert goes into xtraProperty as its raw string,
						// and the typed field keeps its previous value. For example, cnt="70000"
						// overflows ushort (max 65535), and "abc" fails any numeric parse.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
            }
            // A self-closing element has no end tag and no children. Reading on from here would
            // consume the following sibling nodes and treat them as this object's children.
            if (isEmptyElement) {
                 return;
            }

            // Each nested child reads its own subtree through its recursive LoadFromXml call. That
            // means the first EndElement seen at this level is this element's own closing tag.
            while (r.Read()) {
                  if (r.NodeType == XmlNodeType.EndElement)  {
                    
                        return;
                  }
				  else if (r.NodeType != XmlNodeType.Element) {
					  // Text, whitespace, comments and other non-element nodes between children
					  // are skipped. They carry no properties.
					  continue;
				  }
                  else {
                        // The child type comes only from the element name. The child is added to
                        // the list before loading, so it stays attached even if loading its
                        // subtree stops partway.
                        AciBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        
                        child.LoadFromXml(r, Acihandle);
                  }
            }
        }

        /// <summary>
        /// Algorithm for creating Rn from the properties in this ManagedObject <p/>
        /// This function will return a valid rn only if all naming properties for this ManagedObject are set.
        /// </summary>
        public override string MakeRn() {
             // The relative name is built from index alone, the only Naming property. For index 7
             // it gives "HDopflexIDEpRxBytes1year-7", matching the "{index}" template in Meta.
             return String.Format("HDopflexIDEpRxBytes1year-{0}", index.ToString());
        }
        

        /// <summary>
        /// Method for creating parent Dn. <p/>
        /// </summary>
        public string MakePDn() {
              return String.Format("None");
        }
        
        /// <summary>
        /// This array contains user access privileges.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin"
        };
        
        /// <summary>
       /// This meta object is for property bytesAvg 
       /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property bytesCum 
       /// </summary>
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property bytesMax 
       /// </summary>
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property bytesMin 
       /// </summary>
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property bytesPer 
       /// </summary>
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property bytesRate 
       /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property bytesSpct 
       /// </summary>
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property bytesThr This property has a constraint that values expressed in XML must match the following regular expressions:  <ul> <li>((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}</li> </ul> 
       /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property bytesTr 
       /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property cnt 
       /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property dn 
       /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        0, 256, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property index 
       /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
        null, null, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property lastCollOffset 
       /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, null, new string[] {}, new string[] {"0-4294967295"});





        /// <summary>
       /// This meta object is for property modTs This property has a constraint that values expressed in XML must match the following regular expressions:  <ul> <li>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</li> </ul> 
       /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property repIntvEnd This property has a constraint that values expressed in XML must match the following regular expressions:  <ul> <li>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</li> </ul> 
       /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});





        /// <summary>
       /// This meta object is for property repIntvStart This property has a constraint that values expressed in XML must match the following regular expressions:  <ul> <li>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</li> </ul> 
       /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property rn 
       /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        0, 256, null, new string[] {}, new string[] {"0-4294967295"});




        /// <summary>
       /// This meta object is for property status This property has a constraint that values expressed in XML must match the following regular expressions:  <ul> <li>((created|modified|deleted),){0,2}(created|modified|deleted){0,1}</li> </ul> 
       /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
        null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
     
        /// <summary>
        /// This meta object is for this managed object
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytesHist1year", "opflexIDEpRxBytesHist1year", "HDopflexIDEpRxBytes1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},
              new AciPropertyMeta[] {BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta} );
     
    }
}
