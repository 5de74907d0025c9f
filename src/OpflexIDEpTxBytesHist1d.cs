using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// One day's history record of bytes sent, holding read-only counters that are filled from XML
    /// and written back out as the "opflexIDEpTxBytesHist1d" element.
    /// </summary>
    public class OpflexIDEpTxBytesHist1d : ManagedObject
    {
        public OpflexIDEpTxBytesHist1d()
        {
        }

        /* For setting parent other constructor can be used.*/
        public OpflexIDEpTxBytesHist1d(ManagedObject pMo)
        {
            // The parent is set before this object is added to the parent's children, so the
            // parent never holds a child without its parent link. A null pMo throws on the
            // AddManagedObject call.
            SetParentManagedObject(pMo);
            /* Add this child to parent*/
            pMo.AddManagedObject(this);
        }
        
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private ushort bytesSpct;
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
        /// The dirty mask is replaced with FLD_MASK0, not combined with it, so every bit the mask
        /// covers is set at once.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        const uint FLD_MASK0 = (uint)0xfL;    

        public static string[] AccessPrivilege = { "admin" };
        
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }   );

        /// <summary>
        /// bytesThr is a comma-separated list of threshold names with no spaces. The pattern allows
        /// up to 57 names each followed by a comma, then one optional final name.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }   );

        /// <summary>
        /// Index is the naming property, since it forms the rn in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }   );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }   );

        /// <summary>
        /// Status is the only property here marked ReadWrite; every other field is read-only or,
        /// for index, naming.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }   );
      
        public ulong BytesAvg
        {
            get
            {
                return bytesAvg;
            }

        }

        public ulong BytesCum
        {
            get
            {
                return bytesCum;
            }

        }

        public ulong BytesMax
        {
            get
            {
                return bytesMax;
            }

        }

        public ulong BytesMin
        {
            get
            {
                return bytesMin;
            }

        }

        public ulong BytesPer
        {
            get
            {
                return bytesPer;
            }

        }

        public double BytesRate
        {
            get
            {
                return bytesRate;
            }

        }

        public ushort BytesSpct
        {
            get
            {
                return bytesSpct;
            }

        }

        public string BytesThr
        {
            get
            {
                return bytesThr;
            }

        }

        public long BytesTr
        {
            get
            {
                return bytesTr;
            }

        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

        }

        public ushort Cnt
        {
            get
            {
                return cnt;
            }

        }

        public ushort Index
        {
            get
            {
                return index;
            }

        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }

        }

        public string ModTs
        {
            get
            {
                return modTs;
            }

        }

        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }

        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }

        }

        /// <summary>
        /// The property array lists every attribute this class reads and writes, with dn, rn and
        /// status taken from the base object. Keep it in step with the WriteXml and LoadFromXml
        /// cases.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytesHist1d", "opflexIDEpTxBytesHist1d", "HDopflexIDEpTxBytes1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin"},
		                                                       new AciPropertyMeta [] {BytesAvgMeta,BytesCumMeta,BytesMaxMeta,BytesMinMeta,BytesPerMeta,BytesRateMeta,BytesSpctMeta,BytesThrMeta,BytesTrMeta,CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
        
        private static Dictionary<string, int> propertyIndex;


                
        /// <summary>
        /// The object is cast to AciBase, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
                    
        /* Method to write Xml of current MO */
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpTxBytesHist1d", option);
        }

        /* Method to write Xml of current MO with localName given*/
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            /* WriteXml only if IsDirty is true in case of WriteXmlOption.Dirty */
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                /*Dirty option and not Dirty, so no need to WriteXml */
                return;
            }
            
            w.WriteStartElement(localName);
            // Every attribute is written only for WriteXmlOption.All. Under any other option,
            // including Dirty when the object is dirty, the element is written bare, with only its
            // children inside.
            if (option == WriteXmlOption.All)
            {
                {	/*ulong is UInt64, for primitive types C# has no default format*/
                    w.WriteAttributeString("bytesAvg", XmlConvert.ToString(@bytesAvg));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*ulong is UInt64, for primitive types C# has no default format*/
                    w.WriteAttributeString("bytesCum", XmlConvert.ToString(@bytesCum));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*ulong is UInt64, for primitive types C# has no default format*/
                    w.WriteAttributeString("bytesMax", XmlConvert.ToString(@bytesMax));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*ulong is UInt64, for primitive types C# has no default format*/
                    w.WriteAttributeString("bytesMin", XmlConvert.ToString(@bytesMin));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*ulong is UInt64, for primitive types C# has no default format*/
                    w.WriteAttributeString("bytesPer", XmlConvert.ToString(@bytesPer));
                }
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(@bytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                {	/*ushort is UInt16, for primitive types C# has no default format*/
                    w.WriteAttributeString("bytesSpct", XmlConvert.ToString(@bytesSpct));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*string is String, but not a primitive */
                    // A null string field is written as an empty attribute value, so null and
                    // empty cannot be told apart after a round trip.
                    w.WriteAttributeString("bytesThr", (@bytesThr));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*long is Int64, for primitive types C# has no default format*/
                    w.WriteAttributeString("bytesTr", XmlConvert.ToString(@bytesTr));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*string is String, but not a primitive */
                    w.WriteAttributeString("childAction", (@childAction));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*ushort is UInt16, for primitive types C# has no default format*/
                    w.WriteAttributeString("cnt", XmlConvert.ToString(@cnt));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*string is String, but not a primitive */
                    w.WriteAttributeString("dn", (@dn));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*ushort is UInt16, for primitive types C# has no default format*/
                    w.WriteAttributeString("index", XmlConvert.ToString(@index));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*uint is UInt32, for primitive types C# has no default format*/
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(@lastCollOffset));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*string is DateTime, but not a primitive */
                    w.WriteAttributeString("modTs", (@modTs));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*string is DateTime, but not a primitive */
                    w.WriteAttributeString("repIntvEnd", (@repIntvEnd));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*string is DateTime, but not a primitive */
                    w.WriteAttributeString("repIntvStart", (@repIntvStart));
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*string is String, but not a primitive */
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(@rn) && !string.IsNullOrEmpty(@dn) ? Regex.Replace(@dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : @rn);
                }
            }
            if (option == WriteXmlOption.All)
            {
                {	/*string is String, but not a primitive */
                    w.WriteAttributeString("status", (@status));
                }
            }
            //Write out all the child Objects of this class
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /* Method to Load Attributes from Xml Node */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            /*Check weather the xml is empty*/
            bool isEmpty = r.IsEmptyElement;
            /*Set the AciHandle to the MO*/
            SetHandle(Acihandle);
            /* Move to Attributes and load them */
            while (r.MoveToNextAttribute())
            {
                // Load Attribute
                try
                {
                    // Attribute names are matched case-sensitively, so "BytesAvg" falls through to
                    // the default branch.
                    switch (r.Name)
                    {
                        case "bytesAvg":
                            {
                                /*ulong is UInt64, for primitive types C# has no default format*/
                                bytesAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "bytesCum":
                            {
                                /*ulong is UInt64, for primitive types C# has no default format*/
                                bytesCum = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "bytesMax":
                            {
                                /*ulong is UInt64, for primitive types C# has no default format*/
                                bytesMax = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "bytesMin":
                            {
                                /*ulong is UInt64, for primitive types C# has no default format*/
                                bytesMin = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "bytesPer":
                            {
                                /*ulong is UInt64, for primitive types C# has no default format*/
                                bytesPer = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "bytesRate":
                            {
                                bytesRate = XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "bytesSpct":
                            {
                                /*ushort is UInt16, for primitive types C# has no default format*/
                                bytesSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "bytesThr":
                            {
                                /*string is String, but not a primitive */
                                bytesThr = (r.Value);
                                break;
                            }
                        case "bytesTr":
                            {
                                /*long is Int64, for primitive types C# has no default format*/
                                bytesTr = XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "childAction":
                            {
                                /*string is String, but not a primitive */
                                childAction = (r.Value);
                                break;
                            }
                        case "cnt":
                            {
                                /*ushort is UInt16, for primitive types C# has no default format*/
                                cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "dn":
                            {
                                /*string is String, but not a primitive */
                                dn = (r.Value);
                                break;
                            }
                        case "index":
                            {
                                /*ushort is UInt16, for primitive types C# has no default format*/
                                index = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "lastCollOffset":
                            {
                                /*uint is UInt32, for primitive types C# has no default format*/
                                lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "modTs":
                            {
                                /*string is DateTime, but not a primitive */
                                modTs = (r.Value);
                                break;
                            }
                        case "repIntvEnd":
                            {
                                /*string is DateTime, but not a primitive */
                                repIntvEnd = (r.Value);
                                break;
                            }
                        case "repIntvStart":
                            {
                                /*string is DateTime, but not a primitive */
                                repIntvStart = (r.Value);
                                break;
                            }
                        case "rn":
                            {
                                /*string is String, but not a primitive */
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                                break;
                            }
                        case "status":
                            {
                                /*string is String, but not a primitive */
                                status = (r.Value);
                                break;
                            }

                        // Unknown attributes are kept under the name produced by
                        // Utils.FirstCharUpper, so later writes or readers can still see them.
                        default:
                            {
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                                break;
                            }
                    }
                }
                catch(Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // isEmpty was read before the reader moved onto the attributes, because IsEmptyElement
            // describes the element node and not an attribute. A self-closing element has no end
            // tag, so reading further here would consume the parent's content.
            if (isEmpty)
            {
                /* Return if no child exists or only Attributes are loaded */
                return;
            }
            // Loading xml node recursivelly calling LoadFromXml on each child
            while (r.Read())
            {
                // The first end tag met here closes this element. Each child's LoadFromXml has
                // already consumed its own subtree, so an end tag seen at this level belongs to
                // this object.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    //No child nodes
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type is chosen only by the element name. The new child joins the
                    // list before it loads, so it stays in the list even if its own load stops
                    // early.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    //Call LoadFromXml recusively
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }

        /* Method to create Rn for current MO */
        public override string MakeRn()
        {
            // The rn is built from index alone, following the "{index}" in the Meta pattern. For
            // example, index 7 gives "HDopflexIDEpTxBytes1d-7". Changing index changes this
            // object's identity.
            return string.Format("HDopflexIDEpTxBytes1d-{0}", @index.ToString());
        }

        /* Method to create Parent Dn for current MO */
        public string MakePDn()
        {
            // This always returns the literal "None" and never derives anything from dn.
            return string.Format("{0}", "None");
        }
    }
}
