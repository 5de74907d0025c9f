/*
 * Holds one read-only record of byte and packet statistics, read from and written back to XML as a
 * coppAllowHist1d element. LoadFromXml walks the element's attributes into typed private fields.
 * Names it does not know, and values that fail to convert, go into xtraProperty. It then builds
 * the nested child objects through ClassFactory. WriteXml emits the same fields as attributes in
 * alphabetical order of their XML names and hands children to childWriteXml. MakeRn builds the
 * relative name from index, and the static metadata at the end gives each property's type, access
 * kind and value pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject and reads and writes the inherited dn, rn, status, child,
    /// xtraProperty and dirtyMask0 members alongside its own fields.
    /// </summary>
    public class CoppAllowHist1d : ManagedObject
    {
        /// <summary>
        /// Byte counters parsed with XmlConvert.ToUInt64. Each keeps its default zero until
        /// LoadFromXml sees the matching attribute.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        /// <summary>
        /// The rate fields are doubles, so XmlConvert reads and writes them in culture-invariant
        /// form and also accepts special values such as INF and NaN.
        /// </summary>
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold text is kept exactly as the attribute gives it. BytesRateThrMeta describes the
        /// comma-separated form, but assigning the field here does not enforce that form.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// The only signed integer among the byte fields. It is parsed with XmlConvert.ToInt64, so
        /// a value like -5 is accepted here, while the same value fails in the ulong parses.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// Read and written as an attribute like the others, but it has no entry in Meta's property
        /// list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt and index are ushort. index also feeds MakeRn, so if the index attribute is missing
        /// or fails to parse, index stays 0 and the derived name ends in -0.
        /// </summary>
        private ushort cnt;
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32; it is the only uint field in the class.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamps stay as the received strings; nothing in this class parses them into a date
        /// type.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The packet fields mirror the byte fields one for one in type, parse call and attribute
        /// position.
        /// </summary>
        private ulong pktsAvg;
        private ulong pktsCum;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private double pktsRateAvg;
        private double pktsRateMax;
        private double pktsRateMin;
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        /// <summary>
        /// Interval bounds are copied straight from their attributes without parsing.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty assigns this to dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Hides the base member with 'new static'. The same two entries are passed separately to
        /// Meta, so changing one list does not change the other.
        /// </summary>
        public new static string[] AccessPrivilege = {"access-qos","admin",};
        /// <summary>
        /// Builds a detached object with no parent; LoadFromXml is how its fields get values.
        /// </summary>
        public CoppAllowHist1d() 
        {
        }

        // constructor for objects with parent
        public CoppAllowHist1d(ManagedObject pMo) 
        {
            // Links both ways: this object first records pMo as its parent, and then pMo adds it
            // to its own collection. A null pMo leads to an exception by the second call at the
            // latest.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so any bits set earlier
        /// outside FLD_MASK0 are cleared.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These properties have getters only. The fields behind them are assigned only in
        /// LoadFromXml, so callers see the last loaded values or the type's default.
        /// </summary>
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

        public double BytesRateAvg
        {
	        get
	        {
		        return this.bytesRateAvg;
	        }
        }

        public double BytesRateMax
        {
	        get
	        {
		        return this.bytesRateMax;
	        }
        }

        public double BytesRateMin
        {
	        get
	        {
		        return this.bytesRateMin;
	        }
        }

        public ushort BytesRateSpct
        {
	        get
	        {
		        return this.bytesRateSpct;
	        }
        }

        /// <summary>
        /// Returns the raw comma-separated text as loaded, or null if the attribute never appeared.
        /// </summary>
        public string BytesRateThr
        {
	        get
	        {
		        return this.bytesRateThr;
	        }
        }

        public double BytesRateTr
        {
	        get
	        {
		        return this.bytesRateTr;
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
        /// Narrower access than the other getters: it is visible only to derived types and to the
        /// same assembly.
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

        /// <summary>
        /// This is also the naming value that MakeRn formats into the relative name.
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

        /// <summary>
        /// Raw text from the modTs attribute, or null if it was never loaded.
        /// </summary>
        public string ModTs
        {
	        get
	        {
		        return this.modTs;
	        }
        }

        public ulong PktsAvg
        {
	        get
	        {
		        return this.pktsAvg;
	        }
        }

        public ulong PktsCum
        {
	        get
	        {
		        return this.pktsCum;
	        }
        }

        public ulong PktsMax
        {
	        get
	        {
		        return this.pktsMax;
	        }
        }

        public ulong PktsMin
        {
	        get
	        {
		        return this.pktsMin;
	        }
        }

        public ulong PktsPer
        {
	        get
	        {
		        return this.pktsPer;
	        }
        }

        public double PktsRate
        {
	        get
	        {
		        return this.pktsRate;
	        }
        }

        public double PktsRateAvg
        {
	        get
	        {
		        return this.pktsRateAvg;
	        }
        }

        public double PktsRateMax
        {
	        get
	        {
		        return this.pktsRateMax;
	        }
        }

        public double PktsRateMin
        {
	        get
	        {
		        return this.pktsRateMin;
	        }
        }

        public ushort PktsRateSpct
        {
	        get
	        {
		        return this.pktsRateSpct;
	        }
        }

        public string PktsRateThr
        {
	        get
	        {
		        return this.pktsRateThr;
	        }
        }

        public double PktsRateTr
        {
	        get
	        {
		        return this.pktsRateTr;
	        }
        }

        public ushort PktsSpct
        {
	        get
	        {
		        return this.pktsSpct;
	        }
        }

        public string PktsThr
        {
	        get
	        {
		        return this.pktsThr;
	        }
        }

        public long PktsTr
        {
	        get
	        {
		        return this.pktsTr;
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

        /// <summary>
        /// Appends straight to the inherited child list. Unlike the parent-taking constructor, it
        /// sets no parent link on mo, and it does not check for an entry already in the list.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
 	        this.child.Add(mo); 
        }

        /// <summary>
        /// Writes under the element name coppAllowHist1d, which is also the XML name recorded in
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        { 
            this.WriteXml(w, "coppAllowHist1d", option);
        }
    
        /// <summary>
        /// The localName overload writes the same content under any element name. The option
        /// decides both whether anything is written and which attributes appear.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) 
            {	
	            return;
            } 

	        // Every attribute below is guarded by option == WriteXmlOption.All. Under Dirty, only
	        // the element itself and whatever childWriteXml produces appear.
	        w.WriteStartElement(localName);
	        if(option == WriteXmlOption.All) 
	        {
    	        // XmlConvert produces culture-invariant text, which is the form the matching
    	        // XmlConvert.To calls in LoadFromXml expect when reading it back.
    	        w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(this.bytesRateAvg));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(this.bytesRateMax));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(this.bytesRateMin));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(this.bytesRateSpct));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        // String fields are written as they are, without XmlConvert. Each holds whatever
    	        // LoadFromXml stored, or null if no attribute set it.
    	        w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(this.bytesRateTr));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesThr", this.bytesThr);
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("childAction", this.childAction);
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
	        if(option == WriteXmlOption.All) 
	        {
	            // dn comes from the base class and is placed between cnt and index, which keeps
	            // the attributes in alphabetical order. It also comes before rn, which LoadFromXml
	            // relies on.
	            w.WriteAttributeString("dn", this.dn);
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("modTs", this.modTs);
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(this.pktsRateAvg));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(this.pktsRateMax));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(this.pktsRateMin));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(this.pktsRateSpct));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(this.pktsRateTr));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsThr", this.pktsThr);
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
	        if(option == WriteXmlOption.All) 
	        {
	            // When rn is empty and dn is set, rn is derived by cutting dn up to its last slash
	            // outside square brackets. The balancing group d counts open brackets, and the
	            // conditional rejects a slash reached while d is nonzero. For dn x/y[p/q], the
	            // slash inside the brackets is rejected and rn is written as y[p/q]. For
	            // a/b/HDcoppAllow1d-3 it becomes HDcoppAllow1d-3. Otherwise rn is written
	            // unchanged.
	            w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
	        if(option == WriteXmlOption.All) 
	        {
    	        // status is the only ReadWrite property in the metadata, yet, like the rest, it is
    	        // written only under the All option.
    	        w.WriteAttributeString("status", this.status);
            }
	        // Children are written after all attributes and before the end tag, so they nest
	        // inside this element. The same option is passed on to them.
	        this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from a reader positioned on its start element. It reads the attributes
        /// first, then, unless the element is self-closing, loads each nested element as a child
        /// until the closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // IsEmptyElement must be read now, while the reader is on the element. Once
            // MoveToNextAttribute lands on an attribute it reports false, and a later check would
            // send a self-closing element into the child-reading loop.
            Boolean empty = r.IsEmptyElement;
			// The handle is stored before parsing, and the same handle is passed down to every
			// child's LoadFromXml.
			SetHandle(Acihandle);

            // Each attribute is handled in its own try, so one bad value does not stop the
            // remaining attributes from loading.
            while (r.MoveToNextAttribute()) 
            {
                try 
                {
                      // Names are matched case-sensitively against the exact attribute names that
                      // WriteXml emits.
                      switch(r.Name) 
                      {
                          case "bytesAvg":
                              // A malformed or out-of-range number makes XmlConvert throw before
                              // the assignment. The field then keeps its previous value, and the
                              // catch below keeps the raw text instead.
                              this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                              break;
                          case "bytesCum":
                              this.bytesCum = XmlConvert.ToUInt64(r.Value);
                              break;
                          case "bytesMax":
                              this.bytesMax = XmlConvert.ToUInt64(r.Value);
                              break;
                          case "bytesMin":
                              this.bytesMin = XmlConvert.ToUInt64(r.Value);
                              break;
                          case "bytesPer":
                              this.bytesPer = XmlConvert.ToUInt64(r.Value);
                              break;
                          case "bytesRate":
                              this.bytesRate = XmlConvert.ToDouble(r.Value);
                              break;
                          case "bytesRateAvg":
                              this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                              break;
                          case "bytesRateMax":
                              this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                              break;
                          case "bytesRateMin":
                              this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                              break;
                          case "bytesRateSpct":
                              this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                              break;
                          case "bytesRateThr":
                              this.bytesRateThr = r.Value;
                              break;
                          case "bytesRateTr":
                              this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                              break;
                          case "bytesSpct":
                              this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                              break;
                          case "bytesThr":
                              this.bytesThr = r.Value;
                              break;
                          case "bytesTr":
                              this.bytesTr = XmlConvert.ToInt64(r.Value);
                              break;
                          case "childAction":
                              // Read like the other strings, even though it has no metadata entry.
                              this.childAction = r.Value;
                              break;
                          case "cnt":
                              this.cnt = XmlConvert.ToUInt16(r.Value);
                              break;
                          // dn must be set before rn is read for the rn fallback to work. WriteXml
                          // emits dn ahead of rn, so XML it produced arrives in that order.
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
                          case "pktsAvg":
                              this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                              break;
                          case "pktsCum":
                              this.pktsCum = XmlConvert.ToUInt64(r.Value);
                              break;
                          case "pktsMax":
                              this.pktsMax = XmlConvert.ToUInt64(r.Value);
                              break;
                          case "pktsMin":
                              this.pktsMin = XmlConvert.ToUInt64(r.Value);
                              break;
                          case "pktsPer":
                              this.pktsPer = XmlConvert.ToUInt64(r.Value);
                              break;
                          case "pktsRate":
                              this.pktsRate = XmlConvert.ToDouble(r.Value);
                              break;
                          case "pktsRateAvg":
                              this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                              break;
                          case "pktsRateMax":
                              this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                              break;
                          case "pktsRateMin":
                              this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                              break;
                          case "pktsRateSpct":
                              this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                              break;
                          case "pktsRateThr":
                              this.pktsRateThr = r.Value;
                              break;
                          case "pktsRateTr":
                              this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                              break;
                          case "pktsSpct":
                              this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                              break;
                          case "pktsThr":
                              this.pktsThr = r.Value;
                              break;
                          case "pktsTr":
                              this.pktsTr = XmlConvert.ToInt64(r.Value);
                              break;
                          case "repIntvEnd":
                              this.repIntvEnd = r.Value;
                              break;
                          case "repIntvStart":
                              this.repIntvStart = r.Value;
                              break;
                          case "rn":
                              // An empty rn attribute is replaced by the tail of dn after its last
                              // slash outside brackets, using the same expression as WriteXml. If
                              // dn has not been seen yet, the empty value is kept.
                              this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                              break;
                          case "status":
                              // The inherited status is set from the attribute text; the
                              // assignment does not check it against StatusMeta's pattern.
                              this.status = r.Value;
                              break;
                          default:
                              // Unknown names are recorded under the key Utils.FirstCharUpper
                              // gives, the same key form the catch uses, so a value lands under
                              // one key whichever path records it.
                              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                              break;
                      }
                }
                catch
                {
                    // For example, bytesRateSpct="70000" overflows ushort in XmlConvert.ToUInt16
                    // and is stored as extra property "BytesRateSpct".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to consume, so the method stops
            // with the reader still on the element or its last attribute.
            if (empty) 
            {
                return;
            }

            // Reads forward through this element's content. The first end tag ends the load, text,
            // whitespace and comments are skipped, and each start tag becomes a child.
            while (r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    // This method returns while on its own end tag, or on its attributes when the
                    // element is empty, so the caller's next Read moves past it. The end tag met
                    // here is therefore taken as this element's close.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) 
                {
                        continue;
                }
                // The element name selects the concrete type through ClassFactory, and the cast
                // requires the result to be an AciBase.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so it stays in the list even if its
                // own LoadFromXml throws partway through.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
              }
 
    }

        // Naming methods.

        public override string MakeRn() 
        {
            // Joins the fixed prefix to the decimal index, so index 7 gives HDcoppAllow1d-7,
            // matching the HDcoppAllow1d-{index} pattern in Meta.
            return String.Format("HDcoppAllow1d-{0}", this.index.ToString());
		}

        public string MakePDn() 
        {
            // Returns the literal text None, whatever parent was set through the constructor.
            return String.Format("None");
        }
        /// <summary>
        /// Each property meta pairs the public property name with its XML attribute name and a CLR
        /// type that matches the field and its XmlConvert call. All of them are ReadOnly except
        /// Index and Status.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta 
            = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesCumMeta 
            = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesMaxMeta 
            = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesMinMeta 
            = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesPerMeta 
            = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateMeta 
            = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateAvgMeta 
            = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateMaxMeta 
            = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateMinMeta 
            = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateSpctMeta 
            = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Threshold values use a comma-separated list of the names shown: zero to 57 names, each
        /// followed by a comma, then at most one name without a comma, for example maxCrit,avgWarn.
        /// The same pattern appears on BytesThrMeta, PktsRateThrMeta and PktsThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta 
            = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesRateTrMeta 
            = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesSpctMeta 
            = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesThrMeta 
            = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta BytesTrMeta 
            = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta CntMeta 
            = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots the others leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta 
            = new AciPropertyMeta("Dn", "dn", typeof(string),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Index is the Naming property, the one value MakeRn puts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta 
            = new AciPropertyMeta("Index", "index", typeof(ushort),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LastCollOffsetMeta 
            = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The timestamp pattern accepts a four-digit year, month 01 to 12, day 00 to 31, a T,
        /// 24-hour time with seconds, an optional three-digit fraction and an optional plus-signed
        /// offset. ModTs alone also lists defaultValue and never in the array that follows.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta 
            = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsAvgMeta 
            = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsCumMeta 
            = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsMaxMeta 
            = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsMinMeta 
            = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsPerMeta 
            = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateMeta 
            = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateAvgMeta 
            = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateMaxMeta 
            = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateMinMeta 
            = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateSpctMeta 
            = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateThrMeta 
            = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateTrMeta 
            = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsSpctMeta 
            = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsThrMeta 
            = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsTrMeta 
            = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The interval bounds use the same timestamp pattern as ModTs but pass an empty array
        /// where ModTsMeta lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta 
            = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvStartMeta 
            = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, 
                                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta 
            = new AciPropertyMeta("Rn", "rn", typeof(string),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, 
                                    null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Status is the only ReadWrite meta. Its pattern allows up to three of created, modified
        /// and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta 
            = new AciPropertyMeta("Status", "status", typeof(string),
                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, 
                                    @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Ties the class together: class and XML names, the rn pattern that MakeRn fills,
        /// OutputOnly access, the same privileges as AccessPrivilege, and the property metas in
        /// XML-name order. childAction has no entry here, although WriteXml and LoadFromXml both
        /// handle it.
        /// </summary>
        public static readonly AciMoMeta Meta 
            = new AciMoMeta(@"CoppAllowHist1d", @"coppAllowHist1d", 
                            @"HDcoppAllow1d-{index}", 
                            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly , new string[] {}, new string[] {"access-qos","admin"}, 
                            new AciPropertyMeta[]{
                               BytesAvgMeta,
                               BytesCumMeta,
                               BytesMaxMeta,
                               BytesMinMeta,
                               BytesPerMeta,
                               BytesRateMeta,
                               BytesRateAvgMeta,
                               BytesRateMaxMeta,
                               BytesRateMinMeta,
                               BytesRateSpctMeta,
                               BytesRateThrMeta,
                               BytesRateTrMeta,
                               BytesSpctMeta,
                               BytesThrMeta,
                               BytesTrMeta,
                               CntMeta,
                               DnMeta,
                               IndexMeta,
                               LastCollOffsetMeta,
                               ModTsMeta,
                               PktsAvgMeta,
                               PktsCumMeta,
                               PktsMaxMeta,
                               PktsMinMeta,
                               PktsPerMeta,
                               PktsRateMeta,
                               PktsRateAvgMeta,
                               PktsRateMaxMeta,
                               PktsRateMinMeta,
                               PktsRateSpctMeta,
                               PktsRateThrMeta,
                               PktsRateTrMeta,
                               PktsSpctMeta,
                               PktsThrMeta,
                               PktsTrMeta,
                               RepIntvEndMeta,
                               RepIntvStartMeta,
                               RnMeta,
                               StatusMeta,
                              }
        );
    }
 }
