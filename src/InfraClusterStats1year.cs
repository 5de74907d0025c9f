/*
 * Holds one record of the counters, rates and averages from the remote object tree, and converts
 * it to and from XML. LoadFromXml copies each attribute of the current reader element into a typed
 * field, converting it with XmlConvert. Any attribute it does not recognise or cannot convert goes
 * into the inherited xtraProperty store. It then reads nested elements as child objects built by
 * ClassFactory. The getters only read the fields, so loading is the only way they change. WriteXml
 * writes the same attribute names back out, then the children, and the static Meta fields describe
 * each property.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci{
    /// <summary>
    /// Inherits dn, rn, status, child, xtraProperty and dirtyMask0 from the base, because none of
    /// them is declared in this class.
    /// </summary>
    public class InfraClusterStats1year : ManagedObject{
	        /// <summary>
	        /// The a2u fields are filled from attributes of the same names, with unsigned parsing:
	        /// a value such as "-5" makes XmlConvert.ToUInt32 throw, so the field stays unchanged.
	        /// The exceptions are a2uCountTr, which is signed, and a2uCountRate, which is a double.
	        /// </summary>
	        private uint a2uCountAvg;
	        private uint a2uCountBase;
	        private uint a2uCountCum;
	        private uint a2uCountLast;
	        private uint a2uCountMax;
	        private uint a2uCountMin;
	        private uint a2uCountPer;
	        private double a2uCountRate;
	        private ushort a2uCountSpct;
	        private string a2uCountThr;
	        private int a2uCountTr;
	        private uint a2uCountTrBase;
	        /// <summary>
	        /// Stored exactly as read, with no check against any pattern.
	        /// </summary>
	        private string childAction;
	        /// <summary>
	        /// Held as ushort, so a "cnt" attribute above 65535 fails to convert and ends up in
	        /// xtraProperty instead.
	        /// </summary>
	        private ushort cnt;
	        private uint lastCollOffset;
	        private string modTs;
	        private string repIntvEnd;
	        private string repIntvStart;
	        /// <summary>
	        /// The uTime average, last, max, min and trend-base values are bytes (0–255), uTimeTr
	        /// is an sbyte (-128–127) and uTimeTtl is a long. For example, "300" for uTimeAvg
	        /// overflows and is kept only as raw text in xtraProperty.
	        /// </summary>
	        private byte uTimeAvg;
	        private byte uTimeLast;
	        private byte uTimeMax;
	        private byte uTimeMin;
	        private ushort uTimeSpct;
	        private string uTimeThr;
	        private sbyte uTimeTr;
	        private byte uTimeTrBase;
	        private long uTimeTtl;   
	        /// <summary>
	        /// MarkDirty copies this value into dirtyMask0 as a whole rather than combining it with
	        /// bits already set.
	        /// </summary>
	        private const uint FLD_MASK0 = 15u;
	  	/// <summary>
	  	/// This array is a separate instance from the privilege array passed to Meta, although it
	  	/// holds the same two names, so editing one leaves the other as it was.
	  	/// </summary>
	  	public static string[] AccessPrivilege = {"admin", "fabric-equipment", };
	  	/// <summary>
	  	/// Builds a detached object with no parent; LoadFromXml or the caller must supply
	  	/// everything else.
	  	/// </summary>
	  	public InfraClusterStats1year() {
		}	
		/// <summary>
		/// The parent link is set first, then the parent's AddManagedObject is called with this
		/// object, so the parent receives a child whose parent is already known.
		/// </summary>
		public InfraClusterStats1year(ManagedObject pMo) {
		    SetParentManagedObject( pMo);
		    pMo.AddManagedObject(this); 
		}            
            
        /// <summary>
        /// Overwrites any earlier mask with the full constant, so after this call the object counts
        /// as changed in every tracked field group.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The getters have no setters. Values change only when LoadFromXml assigns the backing
        /// fields.
        /// </summary>
        public uint A2uCountAvg{
            get
            {
                return this.a2uCountAvg;
            }
        }

        public uint A2uCountBase{
            get
            {
                return this.a2uCountBase;
            }
        }

        public uint A2uCountCum{
            get
            {
                return this.a2uCountCum;
            }
        }

        public uint A2uCountLast{
            get
            {
                return this.a2uCountLast;
            }
        }

        public uint A2uCountMax{
            get
            {
                return this.a2uCountMax;
            }
        }

        public uint A2uCountMin{
            get
            {
                return this.a2uCountMin;
            }
        }

        public uint A2uCountPer{
            get
            {
                return this.a2uCountPer;
            }
        }

        public double A2uCountRate{
            get
            {
                return this.a2uCountRate;
            }
        }

        public ushort A2uCountSpct{
            get
            {
                return this.a2uCountSpct;
            }
        }

        public string A2uCountThr{
            get
            {
                return this.a2uCountThr;
            }
        }

        /// <summary>
        /// Signed, unlike the other a2u counts, so a negative value such as "-3" loads normally.
        /// </summary>
        public int A2uCountTr{
            get
            {
                return this.a2uCountTr;
            }
        }

        public uint A2uCountTrBase{
            get
            {
                return this.a2uCountTrBase;
            }
        }

        /// <summary>
        /// Visible only to this assembly and to subclasses. It is still written out and read back
        /// like the public fields.
        /// </summary>
        protected internal string ChildAction{
            get
            {
                return this.childAction;
            }
        }

        public ushort Cnt{
            get
            {
                return this.cnt;
            }
        }

        public uint LastCollOffset{
            get
            {
                return this.lastCollOffset;
            }
        }

        public string ModTs{
            get
            {
                return this.modTs;
            }
        }

        public string RepIntvEnd{
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart{
            get
            {
                return this.repIntvStart;
            }
        }

        public byte UTimeAvg{
            get
            {
                return this.uTimeAvg;
            }
        }

        public byte UTimeLast{
            get
            {
                return this.uTimeLast;
            }
        }

        public byte UTimeMax{
            get
            {
                return this.uTimeMax;
            }
        }

        public byte UTimeMin{
            get
            {
                return this.uTimeMin;
            }
        }

        public ushort UTimeSpct{
            get
            {
                return this.uTimeSpct;
            }
        }

        public string UTimeThr{
            get
            {
                return this.uTimeThr;
            }
        }

        /// <summary>
        /// The only signed uTime value; "-1" loads, but "200" overflows and goes to xtraProperty.
        /// </summary>
        public sbyte UTimeTr{
            get
            {
                return this.uTimeTr;
            }
        }

        public byte UTimeTrBase{
            get
            {
                return this.uTimeTrBase;
            }
        }

        public long UTimeTtl{
            get
            {
                return this.uTimeTtl;
            }
        }

        /// <summary>
        /// Casts to AciBase before adding, so passing a ManagedObject that is not an AciBase throws
        /// InvalidCastException. Nothing here sets the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

	  	/// <summary>
	  	/// Uses the element name "infraClusterStats1year", which matches the second name given to
	  	/// Meta, so output reads back as this class.
	  	/// </summary>
	  	public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "infraClusterStats1year", option);
        }
        /// <summary>
        /// Takes the element name as a parameter so a caller can write the same attributes under
        /// another tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that reports no changes writes nothing at all, not even an
            // empty element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            } 
            // Every attribute below is written only for WriteXmlOption.All. So in Dirty mode a
            // changed object produces a bare element that holds just whatever childWriteXml emits.
            w.WriteStartElement(localName);

            // All attributes have to be written before childWriteXml, because an XmlWriter cannot
            // add attributes to an element once child content has started.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString(a2uCountAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountBase", XmlConvert.ToString(a2uCountBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountCum", XmlConvert.ToString(a2uCountCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountLast", XmlConvert.ToString(a2uCountLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountMax", XmlConvert.ToString(a2uCountMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountMin", XmlConvert.ToString(a2uCountMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountPer", XmlConvert.ToString(a2uCountPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountRate", XmlConvert.ToString(a2uCountRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString(a2uCountSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountThr", a2uCountThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountTr", XmlConvert.ToString(a2uCountTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("a2uCountTrBase", XmlConvert.ToString(a2uCountTrBase));
            }

            // Names are written in alphabetical order, including the inherited dn, rn and status.
            // This is the same order as the property list in Meta.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is inherited and written as stored. It is also the source that rn is derived
                // from when rn is empty.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is not, the regex strips dn's prefix up to the last "/"
                // outside square brackets. For example, "uni/tn-[a/b]" gives rn "tn-[a/b]",
                // because the slash inside the brackets is skipped. A dn with no such slash is
                // left whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeAvg", XmlConvert.ToString(uTimeAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeLast", XmlConvert.ToString(uTimeLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeMax", XmlConvert.ToString(uTimeMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeMin", XmlConvert.ToString(uTimeMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeSpct", XmlConvert.ToString(uTimeSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeThr", uTimeThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeTr", XmlConvert.ToString(uTimeTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeTrBase", XmlConvert.ToString(uTimeTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("uTimeTtl", XmlConvert.ToString(uTimeTtl));
            }

            // Children are written after all the attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
	
		/// <summary>
		/// Expects the reader to be on this element's start tag. It returns with the reader on this
		/// element's end tag, or still on its attributes if the element is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {           
            // Must be read before the attribute loop: once the reader moves onto an attribute,
            // IsEmptyElement reports false, and an empty element would wrongly go into the child
            // loop.
            bool containEmpty = r.IsEmptyElement;
            // The handle is stored before anything is parsed and passed on unchanged to every
            // child's LoadFromXml.
            SetHandle(Acihandle);				
            // Each attribute is handled on its own, so one failing value does not stop the rest
            // from loading.
            while (r.MoveToNextAttribute()) {
                // A FormatException or OverflowException from XmlConvert, or an exception from
                // xtraProperty.Add, is caught below. The field keeps its previous value in that
                // case.
                try { 
                switch (r.Name)
                {
                        
                        case "a2uCountAvg":
                            // XmlConvert.ToUInt32 accepts 0–4294967295. "4294967296" or "-1"
                            // throws and goes to the catch.
                            this.a2uCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "a2uCountBase":
                            this.a2uCountBase = XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "a2uCountCum":
                            this.a2uCountCum = XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "a2uCountLast":
                            this.a2uCountLast = XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "a2uCountMax":
                            this.a2uCountMax = XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "a2uCountMin":
                            this.a2uCountMin = XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "a2uCountPer":
                            this.a2uCountPer = XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "a2uCountRate":
                            this.a2uCountRate = XmlConvert.ToDouble(r.Value);
                            break;
                            
                        case "a2uCountSpct":
                            this.a2uCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                            
                        case "a2uCountThr":
                            this.a2uCountThr = r.Value;
                            break;
                            
                        case "a2uCountTr":
                            // Accepts "-5" but not "3000000000", which exceeds Int32.MaxValue and
                            // goes to the catch.
                            this.a2uCountTr = XmlConvert.ToInt32(r.Value);
                            break;
                            
                        case "a2uCountTrBase":
                            this.a2uCountTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                            
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                            
                        case "dn":
                            this.dn = r.Value;
                            break;
                            
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                            // Derives rn from dn only if dn has already been read. That depends on
                            // attribute order: if "rn" comes before "dn" and is empty, rn stays
                            // empty here. WriteXml can still derive it later, once dn is set.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                            
                        case "status":
                            this.status = r.Value;
                            break;
                            
                        case "uTimeAvg":
                            // Byte parse: "255" loads, while "256" or "-1" throws and is stored as
                            // text in xtraProperty.
                            this.uTimeAvg = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "uTimeLast":
                            this.uTimeLast = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "uTimeMax":
                            this.uTimeMax = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "uTimeMin":
                            this.uTimeMin = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "uTimeSpct":
                            this.uTimeSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                            
                        case "uTimeThr":
                            this.uTimeThr = r.Value;
                            break;
                            
                        case "uTimeTr":
                            // SByte parse: "-128" and "127" load, while "128" throws.
                            this.uTimeTr = XmlConvert.ToSByte(r.Value);
                            break;
                            
                        case "uTimeTrBase":
                            this.uTimeTrBase = XmlConvert.ToByte(r.Value);
                            break;
                            
                        case "uTimeTtl":
                            this.uTimeTtl = XmlConvert.ToInt64(r.Value);
                            break;
                            
                        default:
                            // Unknown attributes are kept under their name with the first
                            // character changed by Utils.FirstCharUpper. If Add throws (for
                            // instance on a key already present), the catch below stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper( r.Name), r.Value);
                            break;
                        }                           
                    }
                    catch {
                            // The indexer assigns rather than adds, so a repeated or failed
                            // attribute replaces any earlier value under the same key instead of
                            // throwing.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                    }                             
                }	
             
            
            // A self-closing element has no children or end tag. Reading on would consume sibling
            // nodes that belong to the caller.
            if (containEmpty) {return;}

            // Starting from the attribute position, Read moves to the first node after this
            // element's start tag.
            while(r.Read())
            {
                // This is this element's own end tag. That holds only because each nested
                // LoadFromXml, like this one, consumes through its own end tag, or stops on its
                // attributes if it is empty.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                } 
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace, comments and other non-element nodes are skipped without
                    // being stored.
                    continue;
                }
                else
                {							
                	// The nested element's name picks the class built. The new child is added to
                	// the list before it is loaded, so it stays in the list even if its loading
                	// throws partway.
                	AciBase child = ClassFactory.CreateObject(r.Name);
                	this.child.Add(child);
                	// Hands the reader to the child, which advances it through the child's
                	// subtree. The next Read here then continues after the child.
                	child.LoadFromXml( r, Acihandle);
                }
            }
        }
		/// <summary>
		/// Always returns the constant "None"; nothing here looks at dn or the parent.
		/// </summary>
		public string MakePDn()
		{
			string pDn = "None";
			

			return pDn;
		}

		   		
        /// <summary>
        /// Each property meta pairs the getter name with the XML attribute name and the stored CLR
        /// type. All of them here are ReadOnly except StatusMeta.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg", "a2uCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta A2uCountBaseMeta = new AciPropertyMeta("A2uCountBase", "a2uCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum", "a2uCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta A2uCountLastMeta = new AciPropertyMeta("A2uCountLast", "a2uCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax", "a2uCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin", "a2uCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer", "a2uCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate", "a2uCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct", "a2uCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        /// <summary>
        /// The threshold pattern allows up to 57 names each followed by a comma, then at most one
        /// final name, all taken from the fixed set listed. The same pattern is used for
        /// UTimeThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr", "a2uCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr", "a2uCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta A2uCountTrBaseMeta = new AciPropertyMeta("A2uCountTrBase", "a2uCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        /// <summary>
        /// DnMeta and RnMeta pass 0 and 256 in the two slots where every other meta passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        /// <summary>
        /// The pattern is a timestamp of the form digits-month-dayThh:mm:ss, with optional
        /// three-digit fraction and optional "+hh:mm" offset. ModTsMeta is the only one here with a
        /// non-empty third-to-last array ("defaultValue", "never").
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295"  });
		
        /// <summary>
        /// Read-only in the meta, although LoadFromXml and WriteXml may fill rn from dn when the
        /// attribute is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to two of created, modified or
        /// deleted each followed by a comma, then at most one more.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg", "uTimeAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta UTimeLastMeta = new AciPropertyMeta("UTimeLast", "uTimeLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax", "uTimeMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin", "uTimeMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct", "uTimeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        /// <summary>
        /// Same threshold pattern as A2uCountThrMeta, applied to the uTime threshold string.
        /// </summary>
        public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr", "uTimeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr", "uTimeTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta UTimeTrBaseMeta = new AciPropertyMeta("UTimeTrBase", "uTimeTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		
        public static readonly AciPropertyMeta UTimeTtlMeta = new AciPropertyMeta("UTimeTtl", "uTimeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295"  });
		

        /// <summary>
        /// Class meta: CLR name, XML name and a third identifier, marked OutputOnly. It lists the
        /// same privileges as AccessPrivilege and gives the property metas in the alphabetical
        /// order that WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStats1year", "infraClusterStats1year", "CDinfraClusterStats1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "fabric-equipment", }, new AciPropertyMeta[] { A2uCountAvgMeta, A2uCountBaseMeta, A2uCountCumMeta, A2uCountLastMeta, A2uCountMaxMeta, A2uCountMinMeta, A2uCountPerMeta, A2uCountRateMeta, A2uCountSpctMeta, A2uCountThrMeta, A2uCountTrMeta, A2uCountTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UTimeAvgMeta, UTimeLastMeta, UTimeMaxMeta, UTimeMinMeta, UTimeSpctMeta, UTimeThrMeta, UTimeTrMeta, UTimeTrBaseMeta, UTimeTtlMeta });
    }
}
