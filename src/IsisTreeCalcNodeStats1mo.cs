using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci { 
	/// <summary>
	/// This class is taken from  http://localhost/visore.html#/aci/CDisisTreeCalcNodeStats1mo/overview
	/// </summary>
    public class IsisTreeCalcNodeStats1mo:ManagedObject
    {
 		public  IsisTreeCalcNodeStats1mo()
		{
		}
		public IsisTreeCalcNodeStats1mo(ManagedObject pMo)
		{
			// The parent is set before the object is registered with it, so the parent already
			// sees a fully linked child when it is added.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// All four low bits are set at once, marking every tracked field group dirty so a
			// later Dirty write will include this object.
			this.dirtyMask0 = IsisTreeCalcNodeStats1mo.FLD_MASK0;
		}
        private string childAction;
		/// <summary>
		/// The property for ChildAction.
		/// </summary>
		protected internal string ChildAction{ get { return childAction; }}
        private ushort cnt;
		/// <summary>
		/// The property for Cnt.
		/// Reports the counter value.
		/// Type:  ushort.  Range:  0 - 4,294,967,295.
		/// </summary>
		public ushort Cnt{ get { return cnt; }}
        private uint lastCollOffset;
		/// <summary>
		/// The property for LastCollOffset.
		/// Reports the collection offset. An offset bigger than 0 indicates counter discontinuity. For the total type counters, if an exception occurred at some point, the counter will first step back to some backup value and then increase from there.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint LastCollOffset{ get { return lastCollOffset; }}
        private uint leafCountAvg;
		/// <summary>
		/// The property for LeafCountAvg.
		/// Reports the average value of the counter during the reporting period.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint LeafCountAvg{ get { return leafCountAvg; }}
        private uint leafCountBase;
		/// <summary>
		/// The property for LeafCountBase.
		/// Reports the base value of the counter for the period. For total counters, the value is the last.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint LeafCountBase{ get { return leafCountBase; }}
        private uint leafCountCum;
		/// <summary>
		/// The property for LeafCountCum.
		/// Report the starting point of the counter, as determined by the user. The counter will be computed from this number. The default for all the counters is 0.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint LeafCountCum{ get { return leafCountCum; }}
        private uint leafCountLast;
		/// <summary>
		/// The property for LeafCountLast.
		/// Reports the last value of the counter during the reporting period.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint LeafCountLast{ get { return leafCountLast; }}
        private uint leafCountMax;
		/// <summary>
		/// The property for LeafCountMax.
		/// Reports the maximum value of the counter during the reporting period.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint LeafCountMax{ get { return leafCountMax; }}
        private uint leafCountMin;
		/// <summary>
		/// The property for LeafCountMin.
		/// Reports the minimum value of the counter during the reporting period.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint LeafCountMin{ get { return leafCountMin; }}
        private uint leafCountPer;
		/// <summary>
		/// The property for LeafCountPer.
		/// Reports the periodical value of the counter. Simply, this is the snapshot of the counter at the last sample, or last reading. 
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint LeafCountPer{ get { return leafCountPer; }}
        private double leafCountRate;
		/// <summary>
		/// The property for LeafCountRate.
		/// Reports the rate of the counter during rep interval. For cumulative counters, the rate is the increase every second during the reporting period.
		/// Type:  double.  Range:  0 - 4,294,967,295.
		/// </summary>
		public double LeafCountRate{ get { return leafCountRate; }}
        private ushort leafCountSpct;
		/// <summary>
		/// The property for LeafCountSpct.
		/// Reports the suspect count.
		/// Type:  ushort.  Range:  0 - 4,294,967,295.
		/// </summary>
		public ushort LeafCountSpct{ get { return leafCountSpct; }}
        private string leafCountThr;
		/// <summary>
		/// The property for LeafCountThr.
		/// Reports thresholds crossed in the reporting interval. If the value is 0,  none of the 15 thresholds were crossed during the interval.
		/// Type:  string.  Range:  0 - 4,294,967,295.
		/// </summary>
		public string LeafCountThr{ get { return leafCountThr; }}
        private int leafCountTr;
		/// <summary>
		/// The property for LeafCountTr.
		/// Reports the trend of a counter. 
		/// Simply, a trend shows  if the…
		/// - *periodical value* is high and shows an increasing or a decreasing trend, or remains uniform
		/// - value of the counter is getting *average* and it moves up or down, or remains uniform
		/// - value of the counter is *maximum* for this period and remains uniform, moves up or down
		/// - value of the counter is *minimum* for this period and remains uniform, moves up or down
		/// - value of the counter is getting *low* and it moves up or down, or remains uniform
		/// - value of the counter is *low* and it moves up or down, or shows a get uniform value
		/// - value of the counter is *high* and it moves up or down, or shows a get uniform value
		/// Type:  int.  Range:  0 - 4,294,967,295.
		/// </summary>
		public int LeafCountTr{ get { return leafCountTr; }}
        private uint leafCountTrBase;
		/// <summary>
		/// The property for LeafCountTrBase.
		/// Reports the base value of the counter for computing the trend value. 
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint LeafCountTrBase{ get { return leafCountTrBase; }}
        private string modTs;
		/// <summary>
		/// The property for ModTs.
		/// Reports the rate of the counter during rep interval. For cumulative counters, the rate is the increase every second during the reporting period.
		/// Type immediate time  locale and actual offset.
		/// </summary>
		public string ModTs{ get { return modTs; }}
        private string repIntvEnd;
		/// <summary>
		/// The property for RepIntvEnd.
		/// Reports the end of the reporting interval.
		/// Type  immediate time  locale and actual offset.
		/// </summary>
		public string RepIntvEnd{ get { return repIntvEnd; }}
        private string repIntvStart;
		/// <summary>
		/// The property for RepIntvStart.
		/// Reports the start of the reporting interval.
		/// Type  immediate time  locale and actual offset.
		/// </summary>
		public string RepIntvStart{ get { return repIntvStart; }}
        private uint spineCountAvg;
		/// <summary>
		/// The property for SpineCountAvg.
		/// Reports the average value of the counter during the reporting period.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint SpineCountAvg{ get { return spineCountAvg; }}
        private uint spineCountBase;
		/// <summary>
		/// The property for SpineCountBase.
		/// Reports the base value of the counter for the period. For total counters, the value is the last.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint SpineCountBase{ get { return spineCountBase; }}
        private uint spineCountCum;
		/// <summary>
		/// The property for SpineCountCum.
		/// Report the starting point of the counter, as determined by the user. The counter will be computed from this number. The default for all the counters is 0.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint SpineCountCum{ get { return spineCountCum; }}
        private uint spineCountLast;
		/// <summary>
		/// The property for SpineCountLast.
		/// Reports the last value of the counter during the reporting period.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint SpineCountLast{ get { return spineCountLast; }}
        private uint spineCountMax;
		/// <summary>
		/// The property for SpineCountMax.
		/// Reports the maximum value of the counter during the reporting period.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint SpineCountMax{ get { return spineCountMax; }}
        private uint spineCountMin;
		/// <summary>
		/// The property for SpineCountMin.
		/// Reports the minimum value of the counter during the reporting period.
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint SpineCountMin{ get { return spineCountMin; }}
        private uint spineCountPer;
		/// <summary>
		/// The property for SpineCountPer.
		/// Reports the periodical value of the counter. Simply, this is the snapshot of the counter at the last sample, or last reading. 
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint SpineCountPer{ get { return spineCountPer; }}
        private double spineCountRate;
		/// <summary>
		/// The property for SpineCountRate.
		/// Reports the rate of the counter during rep interval. For cumulative counters, the rate is the increase every second during the reporting period.
		/// Type:  double.  Range:  0 - 4,294,967,295.
		/// </summary>
		public double SpineCountRate{ get { return spineCountRate; }}
        private ushort spineCountSpct;
		/// <summary>
		/// The property for SpineCountSpct.
		/// Reports the suspect count.
		/// Type:  ushort.  Range:  0 - 4,294,967,295.
		/// </summary>
		public ushort SpineCountSpct{ get { return spineCountSpct; }}
        private string spineCountThr;
		/// <summary>
		/// The property for SpineCountThr.
		/// Reports thresholds crossed in the reporting interval. If the value is 0,  none of the 15 thresholds were crossed during the interval.
		/// Type:  string.  Range:  0 - 4,294,967,295.
		/// </summary>
		public string SpineCountThr{ get { return spineCountThr; }}
        private int spineCountTr;
		/// <summary>
		/// The property for SpineCountTr.
		/// Reports the trend of a counter. 
		/// Simply, a trend shows  if the…
		/// - *periodical value* is high and shows an increasing or a decreasing trend, or remains uniform
		/// - value of the counter is getting *average* and it moves up or down, or remains uniform
		/// - value of the counter is *maximum* for this period and remains uniform, moves up or down
		/// - value of the counter is *minimum* for this period and remains uniform, moves up or down
		/// - value of the counter is getting *low* and it moves up or down, or remains uniform
		/// - value of the counter is *low* and it moves up or down, or shows a get uniform value
		/// - value of the counter is *high* and it moves up or down, or shows a get uniform value
		/// Type:  int.  Range:  0 - 4,294,967,295.
		/// </summary>
		public int SpineCountTr{ get { return spineCountTr; }}
        private uint spineCountTrBase;
		/// <summary>
		/// The property for SpineCountTrBase.
		/// Reports the base value of the counter for computing the trend value. 
		/// Type:  uint.  Range:  0 - 4,294,967,295.
		/// </summary>
		public uint SpineCountTrBase{ get { return spineCountTrBase; }}
		/// <summary>
		/// This holds the bits that MarkDirty sets together. Widening it changes which bits IsDirty
		/// can see as set after MarkDirty.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0x0f;
		/// <summary>
		/// This is the same privilege list passed to Meta below. The two must be kept in step when
		/// either changes.
		/// </summary>
		public static string[] AccessPrivilege = { "access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}; 

		/// <summary>
		///  Add a child to the lst of Children in the model and sets the parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException when mo is a ManagedObject that does not derive
			// from AciBase. Nothing is added in that case.
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		///  Serialize to Xml.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			// The default element name is the controller's class name for this record. LoadFromXml
			// does not check the name, so the overload below can write any name that still loads.
			WriteXml(w, "isisTreeCalcNodeStats1mo", option);
		}
		/// <summary>
		///  Serialize to Xml and allow to set an alternate xml element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// In Dirty mode an object that is not dirty writes nothing at all, not even an empty
			// element, and its children are skipped with it.
			if (option==WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			else
			{
				// Every attribute below is written only in All mode. In Dirty mode the element
				// comes out without attributes, and only the children are serialized inside it.
				w.WriteStartElement(localName);

				if (option==WriteXmlOption.All)
				{
					// The string fields are written as they are. Numeric fields go through
					// XmlConvert so their text parses back with the matching XmlConvert call in
					// LoadFromXml.
					w.WriteAttributeString("childAction", childAction);
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("dn", dn);
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("leafCountAvg", XmlConvert.ToString(leafCountAvg));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("leafCountBase", XmlConvert.ToString(leafCountBase));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("leafCountCum", XmlConvert.ToString(leafCountCum));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("leafCountLast", XmlConvert.ToString(leafCountLast));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("leafCountMax", XmlConvert.ToString(leafCountMax));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("leafCountMin", XmlConvert.ToString(leafCountMin));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("leafCountPer", XmlConvert.ToString(leafCountPer));
				}

				if (option==WriteXmlOption.All)
				{
					// XmlConvert formats the double culture-independently, so a comma decimal
					// separator never appears in the output.
					w.WriteAttributeString("leafCountRate", XmlConvert.ToString(leafCountRate));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("leafCountSpct", XmlConvert.ToString(leafCountSpct));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("leafCountThr", leafCountThr);
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("leafCountTr", XmlConvert.ToString(leafCountTr));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("leafCountTrBase", XmlConvert.ToString(leafCountTrBase));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("modTs", modTs);
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("repIntvEnd", repIntvEnd);
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("repIntvStart", repIntvStart);
				}

				if (option==WriteXmlOption.All)
				{
					// This mirrors the load rule: an empty rn is written as the last dn segment,
					// so "a/b/c" gives rn="c". When both are empty, the empty rn is written
					// unchanged.
					w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountAvg", XmlConvert.ToString(spineCountAvg));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountBase", XmlConvert.ToString(spineCountBase));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountCum", XmlConvert.ToString(spineCountCum));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountLast", XmlConvert.ToString(spineCountLast));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountMax", XmlConvert.ToString(spineCountMax));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountMin", XmlConvert.ToString(spineCountMin));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountPer", XmlConvert.ToString(spineCountPer));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountRate", XmlConvert.ToString(spineCountRate));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountSpct", XmlConvert.ToString(spineCountSpct));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountThr", spineCountThr);
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountTr", XmlConvert.ToString(spineCountTr));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("spineCountTrBase", XmlConvert.ToString(spineCountTrBase));
				}

				if (option==WriteXmlOption.All)
				{
					w.WriteAttributeString("status", status);
				}

				// Children must come after all attributes, because XmlWriter cannot add attributes
				// once element content has started.
				childWriteXml(w, option);
				// This closes the element opened above. For every mode except a skipped Dirty
				// write, exactly one start/end pair is emitted.
				w.WriteEndElement();
			}
		}

		/// <summary>
		///  Load properties from Xml. Also creates the child list of MO
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// IsEmptyElement must be read before moving onto the attributes. Once the reader sits
			// on an attribute node it no longer reports on the element, so the flag would always
			// be false there.
			var c = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Attributes are read one by one in document order. A field that has no attribute in
			// the XML keeps whatever value it already held, which is the type default on a fresh
			// object.
			while(r.MoveToNextAttribute())
			{
				try 
				{
					// Each known attribute name maps to exactly one field. Any other name falls to
					// the default branch, so attributes the controller adds are still kept rather
					// than dropped.
					switch(r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;

						case "cnt":
							// This is parsed as a 16-bit value. Text above 65535, negative text or
							// non-numeric text throws, and the catch below stores the raw string
							// instead, leaving cnt unchanged.
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;

						case "dn":
							this.dn = r.Value;
							break;

						case "lastCollOffset":
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;

						case "leafCountAvg":
							this.leafCountAvg = XmlConvert.ToUInt32(r.Value);
							break;

						case "leafCountBase":
							this.leafCountBase = XmlConvert.ToUInt32(r.Value);
							break;

						case "leafCountCum":
							this.leafCountCum = XmlConvert.ToUInt32(r.Value);
							break;

						case "leafCountLast":
							this.leafCountLast = XmlConvert.ToUInt32(r.Value);
							break;

						case "leafCountMax":
							this.leafCountMax = XmlConvert.ToUInt32(r.Value);
							break;

						case "leafCountMin":
							this.leafCountMin = XmlConvert.ToUInt32(r.Value);
							break;

						case "leafCountPer":
							this.leafCountPer = XmlConvert.ToUInt32(r.Value);
							break;

						case "leafCountRate":
							// XmlConvert parses with invariant XML rules, so "0.5" and "INF" parse
							// the same on every machine locale. This matches the ToString used
							// when writing.
							this.leafCountRate = XmlConvert.ToDouble(r.Value);
							break;

						case "leafCountSpct":
							// This is a 16-bit parse like cnt. Out-of-range text ends up in
							// xtraProperty.
							this.leafCountSpct = XmlConvert.ToUInt16(r.Value);
							break;

						case "leafCountThr":
							this.leafCountThr = r.Value;
							break;

						case "leafCountTr":
							// The trend is signed, so negative values parse here. The unsigned
							// counters beside it would reject a leading minus and go to the catch.
							this.leafCountTr = XmlConvert.ToInt32(r.Value);
							break;

						case "leafCountTrBase":
							this.leafCountTrBase = XmlConvert.ToUInt32(r.Value);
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
							// An empty rn is rebuilt from dn by dropping everything up to the last
							// slash, so "a/b/c" gives "c". This only works if dn came earlier in
							// the attribute order. When rn comes first, dn is still unset and the
							// empty value is kept.
							this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "spineCountAvg":
							this.spineCountAvg = XmlConvert.ToUInt32(r.Value);
							break;

						case "spineCountBase":
							this.spineCountBase = XmlConvert.ToUInt32(r.Value);
							break;

						case "spineCountCum":
							this.spineCountCum = XmlConvert.ToUInt32(r.Value);
							break;

						case "spineCountLast":
							this.spineCountLast = XmlConvert.ToUInt32(r.Value);
							break;

						case "spineCountMax":
							this.spineCountMax = XmlConvert.ToUInt32(r.Value);
							break;

						case "spineCountMin":
							this.spineCountMin = XmlConvert.ToUInt32(r.Value);
							break;

						case "spineCountPer":
							this.spineCountPer = XmlConvert.ToUInt32(r.Value);
							break;

						case "spineCountRate":
							this.spineCountRate = XmlConvert.ToDouble(r.Value);
							break;

						case "spineCountSpct":
							this.spineCountSpct = XmlConvert.ToUInt16(r.Value);
							break;

						case "spineCountThr":
							this.spineCountThr = r.Value;
							break;

						case "spineCountTr":
							this.spineCountTr = XmlConvert.ToInt32(r.Value);
							break;

						case "spineCountTrBase":
							this.spineCountTrBase = XmlConvert.ToUInt32(r.Value);
							break;

						case "status":
							this.status = r.Value;
							break;


						default:
							// Unknown attributes are kept under the name with its first letter
							// upper-cased, so "fooBar" is stored as "FooBar". This makes the key
							// match the property naming style used by the meta table.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch 
				{
					// The typed field keeps its earlier value, so a bad number never stops the
					// rest of the element from loading.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag and no children. Reading further from here
			// would consume the parent's or a sibling's nodes.
			if (c)
			{
				return;
			}

			// Each nested child loads through its own LoadFromXml, which consumes that child's end
			// tag. So the first EndElement seen at this level is this element's own close, and the
			// method stops there.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				else if (r.NodeType != XmlNodeType.Element)
				{
					// Text, whitespace and comments between children carry nothing for this class
					// and are skipped.
					continue;
				}
				else
				{
					// The element name decides the concrete child type. The child is added to the
					// list before it loads, so it stays in the list even if its load throws
					// partway.
					AciBase v = ClassFactory.CreateObject(r.Name);
					child.Add(v);
					// The same handle is passed down so every object in the loaded tree shares it.
					v.LoadFromXml(r, Acihandle);
				}
			}
		}

		/// <summary>
		///  Makes the dn string.
		/// </summary>
		public string MakePDn()
		{
			// This returns fixed text and reads no field of the object.
			return string.Format("None");
		}

		/// <summary>
		///  MetaInfo of the class IsisTreeCalcNodeStats1mo.
		/// </summary>
		public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		/// <summary>
		/// Dn and Rn are the only entries with a length bound, 0 to 256. The null arguments on the
		/// other entries leave those bounds unset.
		/// </summary>
		public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LeafCountBaseMeta = new AciPropertyMeta("LeafCountBase", "leafCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LeafCountLastMeta = new AciPropertyMeta("LeafCountLast", "leafCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		/// <summary>
		/// The threshold value is a comma-separated list of flag names, for example
		/// "maxHigh,avgWarn". It allows up to 58 names, 57 with commas plus one without. Every part
		/// may repeat zero times, so an empty string also matches, and the pattern has no anchors.
		/// </summary>
		public readonly static AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta LeafCountTrBaseMeta = new AciPropertyMeta("LeafCountTrBase", "leafCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		/// <summary>
		/// The expected form is four-digit year, two-digit month and day, a T, then hh:mm:ss. Three
		/// fractional digits and a +hh:mm offset are optional. The words "defaultValue" and "never"
		/// are also listed as accepted values.
		/// </summary>
		public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});	

		/// <summary>
		/// This uses the same timestamp pattern as modTs, without the extra word values.
		/// </summary>
		public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta SpineCountBaseMeta = new AciPropertyMeta("SpineCountBase", "spineCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta SpineCountLastMeta = new AciPropertyMeta("SpineCountLast", "spineCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		/// <summary>
		/// This has the same comma-list rule as LeafCountThrMeta. The two patterns must change
		/// together, since both fields share one value set.
		/// </summary>
		public readonly static AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		public readonly static AciPropertyMeta SpineCountTrBaseMeta = new AciPropertyMeta("SpineCountTrBase", "spineCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});	

		/// <summary>
		/// Status is the only read-write property. It takes up to three of created, modified and
		/// deleted, comma-separated, and it is also written back in All mode.
		/// </summary>
		public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});	

		/// <summary>
		/// The class is output-only. The property array lists every attribute that WriteXml emits
		/// except childAction, in the same alphabetical order, so a new field needs a new meta
		/// entry here as well as the read and write branches.
		/// </summary>
		public readonly static AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStats1mo", "isisTreeCalcNodeStats1mo", "CDisisTreeCalcNodeStats1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, 
			new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountBaseMeta, LeafCountCumMeta, LeafCountLastMeta, LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta, LeafCountTrMeta, LeafCountTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta, SpineCountBaseMeta, SpineCountCumMeta, SpineCountLastMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta, SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, SpineCountTrBaseMeta, StatusMeta});
    }
}
