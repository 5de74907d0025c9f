/*
 * Holds one five-minute history record of ingress storm drop counters and rates, and moves it
 * between XML and typed fields. LoadFromXml fills the private fields from the element's
 * attributes. Unknown or unparsable attributes go to xtraProperty, and nested elements become
 * child objects through ClassFactory. WriteXml does the reverse under the element name
 * eqptIngrStormHist5min and then hands off to childWriteXml. The static AciPropertyMeta fields and
 * Meta describe each attribute's type, access and pattern, and MakeRn builds the relative name
 * from index in the same shape as Meta's naming template.
 */
using System;
using System.Xml;


using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// The properties have getters only, so in this class the fields get values solely through
    /// LoadFromXml. A new instance holds zeros and nulls until it is loaded.
    /// </summary>
    public class EqptIngrStormHist5min : ManagedObject
    {
        /// <summary>
        /// Read and written like the other attributes, but it has no AciPropertyMeta entry in
        /// Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Stored as ushort, so the XML value must fit 0 to 65535. A larger value makes ToUInt16
        /// throw, and the raw text lands in xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The byte counters are ulong and are parsed with ToUInt64. A negative or fractional value
        /// therefore throws and is kept only in xtraProperty.
        /// </summary>
        private ulong dropBytesAvg;
        private ulong dropBytesCum;
        private ulong dropBytesMax;
        private ulong dropBytesMin;
        private ulong dropBytesPer;
        private double dropBytesRate;
        private double dropBytesRateAvg;
        private double dropBytesRateMax;
        private double dropBytesRateMin;
        private ushort dropBytesRateSpct;
        private string dropBytesRateThr;
        private double dropBytesRateTr;
        private ushort dropBytesSpct;
        private string dropBytesThr;
        /// <summary>
        /// Signed, unlike the byte counters, so a trend can be negative. It is parsed with ToInt64
        /// and written back as long.
        /// </summary>
        private long dropBytesTr;
        /// <summary>
        /// The naming key. MakeRn turns it into the relative name, and IndexMeta is the only
        /// property marked Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Timestamps are kept as the raw strings from XML, not parsed to dates, so WriteXml emits
        /// exactly what was read. Their format is described only by the meta patterns further down.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty assigns this value whole to dirtyMask0; no other mask value is set in this
        /// class.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Creates an unattached instance with every field at its default; fields then get values
        /// only through LoadFromXml.
        /// </summary>
        public EqptIngrStormHist5min() {

        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is added
        /// to the parent. Because a method is called on pMo, it must not be null.
        /// </summary>
        public EqptIngrStormHist5min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites the mask rather than combining with it, so any earlier dirty state is
        /// replaced by FLD_MASK0. With the Dirty option, WriteXml checks IsDirty to decide whether
        /// to write anything at all.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = EqptIngrStormHist5min.FLD_MASK0;
        }
        
        
        
        /// <summary>
        /// Unlike the public properties, this one is visible only to derived types and the same
        /// assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        

        /// <summary>
        /// The number of collections.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }            
        
        /// <summary>
        /// The average of the sampled data during the sampling interval for this statistical data type.
        /// </summary>
        public ulong DropBytesAvg
        {
            get
            {
                return this.dropBytesAvg;
            }
        }            
        
        /// <summary>
        /// Total number of dropped Bytes seen on this ingress policer since the policer statistics were last cleared or since Cumulative counters were reset.
        /// </summary>
        public ulong DropBytesCum
        {
            get
            {
                return this.dropBytesCum;
            }
        }            
        
        /// <summary>
        /// The maximum value of the sampled statistical data during the sampling interval.
        /// </summary>
        public ulong DropBytesMax
        {
            get
            {
                return this.dropBytesMax;
            }
        }            
        
        /// <summary>
        /// The minimum value of the sampled statistical data during the sampling interval.
        /// </summary>
        public ulong DropBytesMin
        {
            get
            {
                return this.dropBytesMin;
            }
        }            
        
        /// <summary>
        /// Number of dropped Bytes seen on this ingress policer since the sampling was last performed.
        /// </summary>
        public ulong DropBytesPer
        {
            get
            {
                return this.dropBytesPer;
            }
        }            
        
        /// <summary>
        /// Number of dropped Bytes per second seen on this ingress policer since the sampling was last performed.
        /// </summary>
        public double DropBytesRate
        {
            get
            {
                return this.dropBytesRate;
            }
        }            
        
        /// <summary>
        /// The average of the sampled data during the sampling interval for this statistical data type.
        /// </summary>
        public double DropBytesRateAvg
        {
            get
            {
                return this.dropBytesRateAvg;
            }
        }            
        
        /// <summary>
        /// The maximum value of the sampled statistical data during the sampling interval.
        /// </summary>
        public double DropBytesRateMax
        {
            get
            {
                return this.dropBytesRateMax;
            }
        }            
        
        /// <summary>
        /// The minimum value of the sampled statistical data during the sampling interval.
        /// </summary>
        public double DropBytesRateMin
        {
            get
            {
                return this.dropBytesRateMin;
            }
        }            
        
        /// <summary>
        /// This value specifies the number of "misses" that are allowed before the threshold violation is cleared, according to the specified threshold type. For example, 3 allows two "misses" in three polling intervals.
        /// </summary>
        public ushort DropBytesRateSpct
        {
            get
            {
                return this.dropBytesRateSpct;
            }
        }            
        
        /// <summary>
        /// Is the threshold level of the statistical data being monitored exceeds one of the percentage thresholds during the sampling interval. e.g. Nov 23 23:00:59/Nov 23 23:00:01/corrected-interval-sample/calranex-av-pair=interval-sample=avgBytesRateThreshold=minor crit=rateLow,rateMajor major=rateMajor,rateCrit crit=rateCrit,rateLow minor=rateLow,rateMajor
        /// </summary>
        public string DropBytesRateThr
        {
            get
            {
                return this.dropBytesRateThr;
            }
        }            
        
        /// <summary>
        /// The threshold trend is a derived statistical property that signifies how the current value is changing with respect to the previously measured/sampled value.
        /// </summary>
        public double DropBytesRateTr
        {
            get
            {
                return this.dropBytesRateTr;
            }
        }            
        
        /// <summary>
        /// This value specifies the number of "misses" that are allowed before the threshold violation is cleared, according to the specified threshold type. For example, 3 allows two "misses" in three polling intervals.
        /// </summary>
        public ushort DropBytesSpct
        {
            get
            {
                return this.dropBytesSpct;
            }
        }            
        
        /// <summary>
        /// Is the threshold level of the statistical data being monitored exceeds one of the percentage thresholds during the sampling interval. e.g. Nov 23 23:00:59/Nov 23 23:00:01/corrected-interval-sample/calranex-av-pair=interval-sample=bytesrateThreshold=minor crit=rateLow,rateMajor major=rateMajor,rateCrit crit=rateCrit,rateLow minor=rateLow,rateMajor
        /// </summary>
        public string DropBytesThr
        {
            get
            {
                return this.dropBytesThr;
            }
        }            
        
        /// <summary>
        /// The threshold trend is a derived statistical property that signifies how the current value is changing with respect to the previously measured/sampled value.
        /// </summary>
        public long DropBytesTr
        {
            get
            {
                return this.dropBytesTr;
            }
        }            
        


        /// <summary>
        /// A unique identifier to manage the object instance, and is transient in nature.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }            
        


        /// <summary>
        /// The offset from the beginning of interval for the last collection.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }            
        
        /// <summary>
        /// The timestamp of the last modification the statistics history is created or modified. This happens at the end of each sampling interval. It is represented in the form of &quot;yyyy-mm-ddThh:mm:ss.sss+offset&quot; format. e.g. 2016-01-24T03:28:32.163-07:00.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }            
        
        /// <summary>
        /// The end time for the record collection.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }            
        
        /// <summary>
        /// The start time of the current 5min report interval.
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }            
        
        
        
        


        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. LoadFromXml adds parsed
        /// children to the same child collection directly, without going through this method.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses eqptIngrStormHist5min as the element name, which is the same name given to Meta and
        /// read back by the factory path.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrStormHist5min", option);
        }
        /// <summary>
        /// With Dirty and a clean object, nothing is written, not even the element or its children.
        /// In every other case the element is opened. Each attribute is guarded by option == All,
        /// so any other option yields an element with no attributes that still wraps the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if(option == WriteXmlOption.Dirty && !this.IsDirty()){
               return; 
            }
            // From here on the element is always written, so a dirty object under the Dirty option
            // produces an empty start tag followed by its children.
            w.WriteStartElement(localName);
            
            // Attributes come out in this fixed sequence: alphabetical, with the inherited dn, rn
            // and status slotted into place.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Unsigned small fields are widened to uint before conversion. XmlConvert formats
                // in invariant culture, so no group separators appear; for example cnt 1200 is
                // written as "1200".
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((uint)this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesAvg", System.Xml.XmlConvert.ToString((ulong)this.dropBytesAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesCum", System.Xml.XmlConvert.ToString((ulong)this.dropBytesCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesMax", System.Xml.XmlConvert.ToString((ulong)this.dropBytesMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesMin", System.Xml.XmlConvert.ToString((ulong)this.dropBytesMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesPer", System.Xml.XmlConvert.ToString((ulong)this.dropBytesPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRate", System.Xml.XmlConvert.ToString((double)this.dropBytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateAvg", System.Xml.XmlConvert.ToString((double)this.dropBytesRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateMax", System.Xml.XmlConvert.ToString((double)this.dropBytesRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateMin", System.Xml.XmlConvert.ToString((double)this.dropBytesRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateSpct", System.Xml.XmlConvert.ToString((uint)this.dropBytesRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateThr", this.dropBytesRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesRateTr", System.Xml.XmlConvert.ToString((double)this.dropBytesRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesSpct", System.Xml.XmlConvert.ToString((uint)this.dropBytesSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesThr", this.dropBytesThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBytesTr", System.Xml.XmlConvert.ToString((long)this.dropBytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((uint)this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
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
                // When rn is empty but dn is set, the written rn is derived from dn. The pattern
                // greedily matches up to the last slash that is outside square brackets, tracking
                // open brackets in the balancing group d, and that prefix is removed. For dn
                // "topology/pod-1/sys/HDeqptIngrStorm5min-4" this gives "HDeqptIngrStorm5min-4".
                // For "a/b[c/d]" it gives "b[c/d]". With no unbracketed slash, Replace returns dn
                // unchanged. The rn field itself is not modified.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? 
                        System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes so they nest inside this element, and the
            // option is passed on unchanged.
            this.childWriteXml(w, option);
            // Closes this element after the children, so every nested element ends before this
            // one.
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element. Attributes missing from the XML leave
        /// their fields at whatever value they already held; they are not reset. On return, the
        /// reader has passed this element's end tag or, for a self-closing element, its last
        /// attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element. Reading it later would make a
            // self-closing element look as if it had content.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any parsing and passed on to every child, so the whole
            // loaded subtree shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed in its own try, so one bad value does not stop the
                // others. For example, cnt="70000" exceeds ushort: ToUInt16 throws
                // OverflowException, the catch stores "70000" in xtraProperty under the key made
                // from "cnt", and cnt keeps its previous value.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                    
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                    
                        // dn is stored here and consulted by the rn case below, so its position
                        // among the attributes matters.
                        case "dn":
                            dn = r.Value;
                            break;
                    
                        case "dropBytesAvg":
                            dropBytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                    
                        case "dropBytesCum":
                            dropBytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                    
                        case "dropBytesMax":
                            dropBytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                    
                        case "dropBytesMin":
                            dropBytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                    
                        case "dropBytesPer":
                            dropBytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                    
                        case "dropBytesRate":
                            dropBytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                    
                        case "dropBytesRateAvg":
                            dropBytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                    
                        case "dropBytesRateMax":
                            dropBytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                    
                        case "dropBytesRateMin":
                            dropBytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                    
                        case "dropBytesRateSpct":
                            dropBytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                    
                        case "dropBytesRateThr":
                            dropBytesRateThr = r.Value;
                            break;
                    
                        case "dropBytesRateTr":
                            dropBytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                    
                        case "dropBytesSpct":
                            dropBytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                    
                        case "dropBytesThr":
                            dropBytesThr = r.Value;
                            break;
                    
                        case "dropBytesTr":
                            // A text value outside the long range or with a fraction throws, and
                            // is then stored only in xtraProperty.
                            dropBytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                    
                        case "index":
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                    
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // The fallback from dn only works if the dn attribute came earlier in
                            // the element. If rn comes first, this.dn may still be empty and the
                            // empty rn is kept. WriteXml re-derives an empty rn from dn when
                            // writing.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? 
                                    System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                    
                        case "status":
                            status = r.Value;
                            break;
                    
                        default:
                            // Attributes without a field go to xtraProperty through Add. If Add
                            // throws, the catch stores the value through the indexer instead, so
                            // the entry still ends up set.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Not all properties are mapped for all the releases 
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }

            // A self-closing element has no children, and reading further would consume the nodes
            // that follow it in the parent.
            if (isEmptyElement) return;
            
            // Each pass advances the reader. Text, whitespace and comment nodes are skipped, and
            // the first end element stops the loop. This relies on each child's LoadFromXml
            // consuming through its own end tag, as this method does, so the end element seen here
            // is this object's own.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                  break;
                }
                else if(r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name picks the concrete type through ClassFactory. The child is
                // added to child before it is loaded, and no SetParentManagedObject call is made
                // for it here, unlike the two-argument constructor.
                AciBase moChild = ClassFactory.CreateObject(r.Name);
                child.Add(moChild);
                moChild.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// For index 3 this gives "HDeqptIngrStorm5min-3", the same shape as the
        /// "HDeqptIngrStorm5min-{index}" template given to Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptIngrStorm5min-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Returns the fixed text "None" whatever the object's state. string.Format with no
        /// placeholders and no arguments gives back its format string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        
        
        
        
        
        
        
        
    
        
        /// <summary>
        /// Holds the same single privilege that Meta receives in its own array. The two arrays are
        /// separate objects, so changing one leaves the other as it is.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        

        /// <summary>
        /// Each property meta passes the C# property name, the XML attribute name, the CLR type,
        /// the version constant and an access type. All of them are ReadOnly except IndexMeta and
        /// StatusMeta, which matches the getter-only properties.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only metas here that pass 0 and 256 in the two numeric slots;
        /// all the others pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg", "dropBytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum", "dropBytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax", "dropBytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin", "dropBytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer", "dropBytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate", "dropBytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg", "dropBytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax", "dropBytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin", "dropBytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct", "dropBytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list: up to 57 names each followed by a comma, then
        /// at most one final name, so at most 58 names. For example, "rateLow,rateMajor" fits, and
        /// an empty string also fits because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr", "dropBytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr", "dropBytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct", "dropBytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        /// <summary>
        /// Same name set and list shape as DropBytesRateThrMeta, applied to the byte-count
        /// threshold attribute.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr", "dropBytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr", "dropBytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        /// <summary>
        /// The one Naming property; it supplies the {index} part of Meta's template and of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {@"0-4294967295"});
        /// <summary>
        /// Accepts yyyy-mm-ddThh:mm:ss with an optional three-digit fraction and an optional offset
        /// written with a plus sign, for example "2016-01-24T03:28:32.163+07:00". The digit classes
        /// allow month 01 to 12, day 00 to 31 and hour 00 to 23.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",  }, new string[] {@"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty list in the slot where ModTsMeta
        /// lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {@"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted separated by commas, such as "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        

        /// <summary>
        /// Ties together the class name, the XML element name used by WriteXml, the relative-name
        /// template that MakeRn follows, the OutputOnly access type, the privilege list and the
        /// property metas. The list holds 24 entries in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrStormHist5min", "eqptIngrStormHist5min", "HDeqptIngrStorm5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,                             new string[]{}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DropBytesAvgMeta, DropBytesCumMeta, DropBytesMaxMeta, DropBytesMinMeta, DropBytesPerMeta, DropBytesRateMeta, DropBytesRateAvgMeta, DropBytesRateMaxMeta, DropBytesRateMinMeta, DropBytesRateSpctMeta, DropBytesRateThrMeta, DropBytesRateTrMeta, DropBytesSpctMeta, DropBytesThrMeta, DropBytesTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
        );
    }
}
