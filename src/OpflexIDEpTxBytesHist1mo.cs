using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    ///This class represents an MO in the AciNetwork.
    ///Current state of MO, with all attributes since beginning of the interval.
    /// </summary>
    public class OpflexIDEpTxBytesHist1mo:ManagedObject {
        /// <summary>
        /// Creates a detached record. Its fields keep their default values (zero or null) until
        /// LoadFromXml fills them.
        /// </summary>
        public OpflexIDEpTxBytesHist1mo() {
        }
        
        /// <summary>
        /// Links both ways: the parent is recorded on this object, and this object is added to the
        /// parent's children. pMo must not be null, since its AddManagedObject is called directly.
        /// </summary>
        public OpflexIDEpTxBytesHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty() {
            // FLD_MASK0 is 0xf, so every bit of the four-bit field mask is set and IsDirty reports
            // this object as changed.
            dirtyMask0 = FLD_MASK0;
        }
        
        public ulong BytesAvg {
            get{ return bytesAvg; }
        }
        
        public ulong BytesCum {
            get{ return bytesCum; }
        }
        
        public ulong BytesMax {
            get{ return bytesMax; }
        }
        
        public ulong BytesMin {
            get{ return bytesMin; }
        }
        
        public ulong BytesPer {
            get{ return bytesPer; }
        }
        
        public double BytesRate {
            get{ return bytesRate; }
        }
        
        public ushort BytesSpct {
            get{ return bytesSpct; }
        }
        
        public string BytesThr {
            get{ return bytesThr; }
        }
        
        public long BytesTr {
            get{ return bytesTr; }
        }
        
        protected internal string ChildAction {
            get{ return childAction; }
        }
        
        public ushort Cnt {
            get{ return cnt; }
        }
        
        public ushort Index {
            get{ return index; }
        }
        
        public uint LastCollOffset {
            get{ return lastCollOffset; }
        }
        
        public string ModTs {
            get{ return modTs; }
        }
        
        public string RepIntvEnd {
            get{ return repIntvEnd; }
        }
        
        public string RepIntvStart {
            get{ return repIntvStart; }
        }
        
        /// <summary>
        /// Appends without any check, so the same object can be added more than once.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        ///Method to write the Xml Representation of opflexIDEpTxBytesHist1mo (Current state of MO, with all attributes since beginning of the interval.)
        /// <param name="option">indicating Xml Write Properties
        /// <li>WriteXmlOption.NoComputedProperties = It will exclude the read only computed properties of the mo.
        /// <li>WriteXmlOption.Dirty = It will filter only the dirty objects.Good for doing commits.
        /// <li>WriteXmlOption.IncludeXtraProperties = It will include the XtraProperties(Unknown Properties received/read from Response) of the object.
        ///  In the other mode, only included properties are written to the XML 
        /// <li>WriteXmlOption.All
        /// <li>WriteXmlOption.None
        /// <br>Can be added e.g WriteXmlOption.NoComputedProperties + WriteXmlOption.IncludeXtraProperties
        /// <example>XmlDocument xmlDoc = new XmlDocument();
        /// <br>XmlElement xmlele = xmlDoc.CreateElement("opflexIDEpTxBytesHist1mo");
        /// <br>XmlDocument xdoc = new XmlDocument();
        /// <br>XmlElement ele = obj.WriteXml(xmlele, WriteXmlOption.All);
        /// <br>string Xmlstring = ele.OuterXml;</example>
        /// <br>The above code does the following Xml<br>
        ///<br><b>&lt;opflexIDEpTxBytesHist1mo bytesAvg='{BytesAvg}' bytesCum='{BytesCum}' bytesMax='{BytesMax}' bytesMin='{BytesMin}' bytesPer='{BytesPer}' bytesRate='{BytesRate}' bytesSpct='{BytesSpct}' bytesThr='{BytesThr}' bytesTr='{BytesTr}' 
        ///childAction='{ChildAction}' cnt='{Cnt}' dn='{Dn}' index='{Index}' lastCollOffset='{LastCollOffset}' modTs='{ModTs}' repIntvEnd='{RepIntvEnd}' repIntvStart='{RepIntvStart}' rn='{Rn}' status='{Status}' /&gt;</b>
        ///  ClassDoc opflexIDEpTxBytesHist1mo comments = Current state of MO, with all attributes since beginning of the interval.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Uses the class's own XML name as the element name, so output written here can be
            // read back through ClassFactory by that name.
            WriteXml(w, "opflexIDEpTxBytesHist1mo", option);
        }
        
        /// <summary>
        /// Multipurpose method to write the Xml Representation of opflexIDEpTxBytesHist1mo. It can be used in 3 ways and has optional parameters that to suit.
        /// <li>localName = null, option = "<see cref="Calranex.Aci.WriteXmlOption"/>.All" - will assume the name of MO "opflexIDEpTxBytesHist1mo".
        /// <li>localName = "Custom Name", option = "<see cref="Calranex.Aci.WriteXmlOption"/>.All" - will assume custom name provided.
        /// <li>localName = "opflexIDEpTxBytesHist1mo", option = "<see cref="Calranex.Aci.WriteXmlOption"/>.Dirty" - You can take control of what needs to be written by using Option = WriteXmlOption.Dirty and additionally
        /// <li>you can use OR operator to add other options e.g. option | WriteXmlOption.NoComputedProperties
        /// <example>XmlWriter w;</example>
        /// Writer must have been initialized outside and then this method to be called.
        /// </summary>
        /// <see cref="Calranex.Aci.WriteXmlOption"/>
        /// <code>obj.WriteXml(myXmlWriter, WriteXmlOption.All)</code>
        /// <see cref="Calranex.Aci.WriteXmlOption"/>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With exactly WriteXmlOption.Dirty and nothing dirty, not even the start element is
            // written. Options combined with other flags do not take this early return, because
            // the test is plain equality.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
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
                // The string fields are written as stored. XmlWriter writes a null value as an
                // empty attribute, so an unset string still produces the attribute.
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
                // Same derivation as on load: when rn is empty but dn is set, the written rn is
                // the part of dn after its last slash, so the element still carries a name.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        // Method called by Xml Parser to load the current object from Xml. To load child,this    method is called once for every child in the xml.
        // Properties in the Xml for which the current Managed Object doesn't have appropriate attributes are collected in the Dictionary XtraProperty.
        /// <summary>
        /// Method called by Xml Parser or by Reflection framework to load the current object attributes from Xml. To load child,this    method is called once for every child in the xml.
        /// Properties in the Xml for which the current Managed Object doesn't have appropriate attributes are collected in the Dictionary <see cref="Calranex.Aci.ManagedObject.XtraProperty"/>.
        /// <example>ManagedObject MoObject = new ManagedObject("MoClassName");
        /// <br>XmlParser parser = XmlParser.Create(); XmlReader reader = parser.Parse(xmlString);
        /// <br>Assuming the reader is on the element to load and you've used the right class to load.
        /// <br>MoObject.LoadFromXml(reader);</example>
        ///  ClassDoc opflexIDEpTxBytesHist1mo comments = Current state of MO, with all attributes since beginning of the interval.
        /// </summary>
       public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Capture IsEmptyElement before walking the attributes. Once MoveToNextAttribute has
            // moved the reader onto an attribute node, IsEmptyElement no longer describes the
            // element. Reading it later would send a self-closing element into the child loop
            // below.
            bool empty = r.IsEmptyElement;
            // The handle is set before any attributes or children are read. The same handle is
            // passed down to every child load below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
             // Each attribute is parsed on its own. A value that fails conversion (for example a
             // negative or too-large number for an unsigned field) is kept as raw text in
             // xtraProperty, and the field keeps its previous value. One bad attribute therefore
             // never aborts the whole load.
             try {
                switch (r.Name)
                {
                    case "bytesAvg":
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
                        // bytesRate is a double, read with XmlConvert, so XML forms such as "INF"
                        // and "-INF" are accepted as well as ordinary decimals.
                        bytesRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesSpct":
                        // bytesSpct and cnt are 16-bit unsigned, so any value above 65535 fails
                        // conversion and ends up in xtraProperty.
                        bytesSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bytesThr":
                        bytesThr = r.Value;
                        break;
                    case "bytesTr":
                        // bytesTr is the only signed counter, so a negative trend value loads
                        // here, whereas a negative value in the unsigned counters fails
                        // conversion.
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
                        // An empty rn is rebuilt from dn by dropping everything up to the last
                        // slash. For example, dn "x/y/HDopflexIDEpTxBytes1mo-3" gives
                        // "HDopflexIDEpTxBytes1mo-3". This uses whatever dn holds at this moment,
                        // so it only sees the incoming dn when that attribute comes before rn in
                        // the element.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Unknown attribute names are stored under the name with its first letter
                        // upper-cased, next to the typed fields, so they are not lost.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (Exception) {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, and reading further would run into the
            // parent's content.
            if (empty) {
                return;
            }
            // Child loading walks forward. Each child's LoadFromXml consumes its own subtree up to
            // its own end tag. So the first EndElement met here belongs to this element and ends
            // the load. Text, comments and whitespace are skipped.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class through ClassFactory. The result is cast to
                // AciBase, and the child is added to the list before it is loaded.
                AciBase __tempChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(__tempChild);
                __tempChild.LoadFromXml(r, Acihandle);
             }
        }

        /// <summary>
        /// Method returns the Rn string and updates the Rn property of the instance of the object. For Naming Properties in the Object Model, the setter has no affect. After setting naming properties user can get intended values by invoking MakeRn and MakePDn methods before it is persisted to the server.
        /// <br><see cref="Calranex.Aci.OpflexIDEpTxBytesHist1mo"/></br>
        /// </summary>
        public override string MakeRn() {
            // The relative name is the fixed prefix followed by the decimal index. For example,
            // index 12 gives "HDopflexIDEpTxBytes1mo-12". This must stay in step with the
            // "HDopflexIDEpTxBytes1mo-{index}" pattern in Meta.
            return String.Format("HDopflexIDEpTxBytes1mo-{0}",index.ToString());
        }

        /// <summary>
        /// Method returns the PDn string for the current object. Should be used for ParentDn property in XML while performing CLI Type operations with Children on the tree.
        /// For some classes will return but has no affect 
        /// <br><see cref="Calranex.Aci.OpflexIDEpTxBytesHist1mo"/></br>
        /// </summary>
        public string MakePDn() {
            // Always returns the literal text "None" rather than a path built from the parent.
            return String.Format("None");
        }
        
        
        /// List constaining privilege required to perform operations on the MO
        public static string[] AccessPrivilege = {"admin"};
        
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
        
        
        private const uint FLD_MASK0 = 0xf;
        
        /// <summary>
        /// dictionary of class name versus order in which the class should appear in Xml/Json outputs
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Meta Information of class OpflexIDEpTxBytesHist1mo.
        /// <br> The Information covers</br><li>Class AciMoMeta contains a list of implicit and explicit containment of the Class OpflexIDEpTxBytesHist1mo.
        /// <br><li> Class AciMoMeta also contains list of properties and its meta information</li>
        /// <li>Class AciMoMeta contains a list of version and platform which this class is supported.</li>
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// bytesThr is a comma-separated list of threshold names. The pattern allows up to 57 names
        /// with trailing commas plus one final name, so at most 58 names, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// dn and rn are constrained to lengths from 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Index is the only naming property. Changing it changes the rn, and through it the dn,
        /// under which this record is addressed.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Timestamps follow a fixed date-time pattern with optional milliseconds and an optional
        /// "+hh:mm" offset. The literal words "defaultValue" and "never" are also accepted for
        /// modTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// status accepts up to three of created, modified and deleted, separated by commas, or an
        /// empty string. It is the only property marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The rn pattern here names index as the only naming property, matching IndexMeta's Naming
        /// access. OutputOnly together with the read-only property metas marks this record as
        /// reported rather than configured.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytesHist1mo", "opflexIDEpTxBytesHist1mo", "HDopflexIDEpTxBytes1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
