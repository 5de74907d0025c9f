/*
 * Holds one record of transmit drop, error and packet statistics and moves it to and from XML.
 * LoadFromXml copies the attributes of the current element into private fields and sends unknown
 * or unparsable ones to xtraProperty. It then builds each child element through ClassFactory and
 * loads it recursively with the same handle. WriteXml writes the fields back as attributes in
 * alphabetical order, followed by the children. The static META block describes every property,
 * and MakeRn follows the naming template given there. No field has a setter, so after construction
 * LoadFromXml is the only place values arrive.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// Each of the three counter groups (txdrops, txerrors, txpackets) has the same nine
	/// statistics: Avg, Cum, Max, Min, Per, Rate, Spct, Thr and Tr. They are stored as long, except
	/// Rate as double, Spct as ushort and Thr as raw string.
	/// </summary>
	public class VnsTxPktsHist1h : ManagedObject
	{
		/// <summary>
		/// MarkDirty assigns this whole to dirtyMask0; the value 15 sets exactly the four lowest
		/// bits.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Leaves every field at its default (zero for numbers, null for strings) until LoadFromXml
		/// fills it.
		/// </summary>
		public VnsTxPktsHist1h() : base()
		{
		}

		/// <summary>
		/// Links the two objects both ways: it records pMo as this object's parent, then adds this
		/// object to pMo's own collection. pMo must be non-null, because its AddManagedObject is
		/// called directly.
		/// </summary>
		public VnsTxPktsHist1h(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Holds the same single privilege that Meta lists at the bottom of the class.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };

		/// <summary>
		/// Overwrites dirtyMask0 instead of OR-ing into it, so after the call the bits of FLD_MASK0
		/// are set and any other bits are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// Filled from the childAction attribute and written back only under WriteXmlOption.All;
		/// unlike the other attributes, it has no entry in the META block.
		/// </summary>
		private string childAction;
		protected internal string ChildAction
		{
		    get
		    {
		        return childAction;
		    }
		}
		
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so text outside 0–65535, such as "70000", throws. That
		/// raw text then goes to xtraProperty, and this field keeps its earlier value.
		/// </summary>
		private ushort cnt;
		public  ushort Cnt
		{
		    get
		    {
		        return cnt;
		    }
		}
		
		/// <summary>
		/// This is the naming property: MakeRn appends it to the fixed prefix, so index 7 gives
		/// HDvnsTxPkts1h-7.
		/// </summary>
		private ushort index;
		public  ushort Index
		{
		    get
		    {
		        return index;
		    }
		}
		
		/// <summary>
		/// Parsed as UInt32, so a negative text such as "-1" fails to parse and is stored in
		/// xtraProperty instead.
		/// </summary>
		private uint lastCollOffset;
		public  uint LastCollOffset
		{
		    get
		    {
		        return lastCollOffset;
		    }
		}
		
		/// <summary>
		/// Kept as the raw attribute text; the timestamp pattern in ModTsMeta is not applied when
		/// loading.
		/// </summary>
		private string modTs;
		public  string ModTs
		{
		    get
		    {
		        return modTs;
		    }
		}
		
		/// <summary>
		/// Stored unparsed, exactly as the attribute text arrives, like RepIntvStart below.
		/// </summary>
		private string repIntvEnd;
		public  string RepIntvEnd
		{
		    get
		    {
		        return repIntvEnd;
		    }
		}
		
		private string repIntvStart;
		public  string RepIntvStart
		{
		    get
		    {
		        return repIntvStart;
		    }
		}
		
		/// <summary>
		/// First of the txdrops fields; each maps one-to-one onto the attribute of the same name,
		/// and the long ones are parsed with XmlConvert.ToInt64.
		/// </summary>
		private long txdropsAvg;
		public  long TxdropsAvg
		{
		    get
		    {
		        return txdropsAvg;
		    }
		}
		
		private long txdropsCum;
		public  long TxdropsCum
		{
		    get
		    {
		        return txdropsCum;
		    }
		}
		
		private long txdropsMax;
		public  long TxdropsMax
		{
		    get
		    {
		        return txdropsMax;
		    }
		}
		
		private long txdropsMin;
		public  long TxdropsMin
		{
		    get
		    {
		        return txdropsMin;
		    }
		}
		
		private long txdropsPer;
		public  long TxdropsPer
		{
		    get
		    {
		        return txdropsPer;
		    }
		}
		
		private double txdropsRate;
		public  double TxdropsRate
		{
		    get
		    {
		        return txdropsRate;
		    }
		}
		
		/// <summary>
		/// A ushort, so only 0–65535 loads; larger text falls through to xtraProperty.
		/// </summary>
		private ushort txdropsSpct;
		public  ushort TxdropsSpct
		{
		    get
		    {
		        return txdropsSpct;
		    }
		}
		
		/// <summary>
		/// Raw text. TxdropsThrMeta describes it as a comma-separated list of threshold names, but
		/// the text is stored without being checked against that list.
		/// </summary>
		private string txdropsThr;
		public  string TxdropsThr
		{
		    get
		    {
		        return txdropsThr;
		    }
		}
		
		private long txdropsTr;
		public  long TxdropsTr
		{
		    get
		    {
		        return txdropsTr;
		    }
		}
		
		/// <summary>
		/// The txerrors group repeats the txdrops layout and parsing field for field.
		/// </summary>
		private long txerrorsAvg;
		public  long TxerrorsAvg
		{
		    get
		    {
		        return txerrorsAvg;
		    }
		}
		
		private long txerrorsCum;
		public  long TxerrorsCum
		{
		    get
		    {
		        return txerrorsCum;
		    }
		}
		
		private long txerrorsMax;
		public  long TxerrorsMax
		{
		    get
		    {
		        return txerrorsMax;
		    }
		}
		
		private long txerrorsMin;
		public  long TxerrorsMin
		{
		    get
		    {
		        return txerrorsMin;
		    }
		}
		
		private long txerrorsPer;
		public  long TxerrorsPer
		{
		    get
		    {
		        return txerrorsPer;
		    }
		}
		
		private double txerrorsRate;
		public  double TxerrorsRate
		{
		    get
		    {
		        return txerrorsRate;
		    }
		}
		
		/// <summary>
		/// Same ushort range as TxdropsSpct.
		/// </summary>
		private ushort txerrorsSpct;
		public  ushort TxerrorsSpct
		{
		    get
		    {
		        return txerrorsSpct;
		    }
		}
		
		/// <summary>
		/// Raw, unchecked text, matched in META by the same threshold-name pattern as TxdropsThr.
		/// </summary>
		private string txerrorsThr;
		public  string TxerrorsThr
		{
		    get
		    {
		        return txerrorsThr;
		    }
		}
		
		private long txerrorsTr;
		public  long TxerrorsTr
		{
		    get
		    {
		        return txerrorsTr;
		    }
		}
		
		/// <summary>
		/// The txpackets group repeats the same nine-field layout and parsing again.
		/// </summary>
		private long txpacketsAvg;
		public  long TxpacketsAvg
		{
		    get
		    {
		        return txpacketsAvg;
		    }
		}
		
		private long txpacketsCum;
		public  long TxpacketsCum
		{
		    get
		    {
		        return txpacketsCum;
		    }
		}
		
		private long txpacketsMax;
		public  long TxpacketsMax
		{
		    get
		    {
		        return txpacketsMax;
		    }
		}
		
		private long txpacketsMin;
		public  long TxpacketsMin
		{
		    get
		    {
		        return txpacketsMin;
		    }
		}
		
		private long txpacketsPer;
		public  long TxpacketsPer
		{
		    get
		    {
		        return txpacketsPer;
		    }
		}
		
		private double txpacketsRate;
		public  double TxpacketsRate
		{
		    get
		    {
		        return txpacketsRate;
		    }
		}
		
		private ushort txpacketsSpct;
		public  ushort TxpacketsSpct
		{
		    get
		    {
		        return txpacketsSpct;
		    }
		}
		
		/// <summary>
		/// Raw, unchecked text, as with the other two Thr fields.
		/// </summary>
		private string txpacketsThr;
		public  string TxpacketsThr
		{
		    get
		    {
		        return txpacketsThr;
		    }
		}
		
		private long txpacketsTr;
		public  long TxpacketsTr
		{
		    get
		    {
		        return txpacketsTr;
		    }
		}
		

		/// <summary>
		/// The direct cast throws InvalidCastException for a ManagedObject that is not an AciBase;
		/// a null mo passes the cast and is added as null.
		/// </summary>
		public  void AddChild(ManagedObject mo)
		{
		    child.Add((AciBase)mo);
		}

		/// <summary>
		/// Supplies vnsTxPktsHist1h as the element name, the same XML name that Meta gives for this
		/// class.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsTxPktsHist1h", option);
		}

		/// <summary>
		/// Writes one element named localName. Under option All it carries 37 attributes, followed
		/// by the children. Every attribute is written only when option equals All, so any other
		/// option writes just the start tag, the children and the end tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // A Dirty write of an object that is not dirty emits nothing at all: no empty element,
            // and no children, because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

		    w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All)
			{
				// XmlConvert.ToString gives culture-invariant text, which the matching
				// XmlConvert.To* calls in LoadFromXml parse back.
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}

			if (option == WriteXmlOption.All)
			{
				// dn and rn are not declared in this class; they come from the base type.
				w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("index", XmlConvert.ToString(index));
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

			// When rn is empty but dn is set, rn is taken as the part of dn after its last slash.
			// A dn with no slash is written unchanged.
			if (option == WriteXmlOption.All)
			{
				// More precisely, slashes inside square brackets do not count. The balancing group
				// d tracks bracket depth, and the match may only end at a slash where the depth is
				// zero. For dn a/b/HDvnsTxPkts1h-3 the written rn is HDvnsTxPkts1h-3; for
				// a/b/[x/y] it is [x/y]. The rn field itself is not changed here.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsAvg", XmlConvert.ToString(txdropsAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsCum", XmlConvert.ToString(txdropsCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsMax", XmlConvert.ToString(txdropsMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsMin", XmlConvert.ToString(txdropsMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsPer", XmlConvert.ToString(txdropsPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsRate", XmlConvert.ToString(txdropsRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsSpct", XmlConvert.ToString(txdropsSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsThr", txdropsThr);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txdropsTr", XmlConvert.ToString(txdropsTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsAvg", XmlConvert.ToString(txerrorsAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsCum", XmlConvert.ToString(txerrorsCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsMax", XmlConvert.ToString(txerrorsMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsMin", XmlConvert.ToString(txerrorsMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsPer", XmlConvert.ToString(txerrorsPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsRate", XmlConvert.ToString(txerrorsRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsSpct", XmlConvert.ToString(txerrorsSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsThr", txerrorsThr);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txerrorsTr", XmlConvert.ToString(txerrorsTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsAvg", XmlConvert.ToString(txpacketsAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsCum", XmlConvert.ToString(txpacketsCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsMax", XmlConvert.ToString(txpacketsMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsMin", XmlConvert.ToString(txpacketsMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsPer", XmlConvert.ToString(txpacketsPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsRate", XmlConvert.ToString(txpacketsRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsSpct", XmlConvert.ToString(txpacketsSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsThr", txpacketsThr);
			}
			
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("txpacketsTr", XmlConvert.ToString(txpacketsTr));
			}

			// Children are written only after all attributes, because XmlWriter allows no more
			// attributes on an element once content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Reads the attributes of the element r is positioned on, then its child elements. It
		/// returns with r on this element's end tag, or, for an empty element, on its last
		/// attribute.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
		    // Read before moving onto the attributes, because IsEmptyElement is false once the
		    // reader is positioned on an attribute.
		    bool isEmpty = r.IsEmptyElement;
		    // The same handle is passed to every child's LoadFromXml further down.
		    SetHandle(Acihandle);
		    while (r.MoveToNextAttribute())
		    {
		        // An exception inside this try, such as a parse failure for cnt="abc" or a failing
		        // xtraProperty.Add, stores the raw text in xtraProperty through the indexer
		        // instead. The loop then moves on to the next attribute.
		        try 
		        {
		            switch (r.Name)
		            {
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
		    				// rn is derived from dn only when dn has already been read, so the
		    				// result depends on attribute order. If dn comes first, an empty rn
		    				// becomes the last segment outside brackets. If an empty rn comes
		    				// before dn, it stays empty.
		    				rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
		    				break;
		    			case "status":
		    				status = r.Value;
		    				break;
		    			case "txdropsAvg":
		    				txdropsAvg = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txdropsCum":
		    				txdropsCum = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txdropsMax":
		    				txdropsMax = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txdropsMin":
		    				txdropsMin = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txdropsPer":
		    				txdropsPer = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txdropsRate":
		    				txdropsRate = XmlConvert.ToDouble(r.Value);
		    				break;
		    			case "txdropsSpct":
		    				txdropsSpct = XmlConvert.ToUInt16(r.Value);
		    				break;
		    			case "txdropsThr":
		    				txdropsThr = r.Value;
		    				break;
		    			case "txdropsTr":
		    				txdropsTr = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txerrorsAvg":
		    				txerrorsAvg = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txerrorsCum":
		    				txerrorsCum = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txerrorsMax":
		    				txerrorsMax = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txerrorsMin":
		    				txerrorsMin = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txerrorsPer":
		    				txerrorsPer = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txerrorsRate":
		    				txerrorsRate = XmlConvert.ToDouble(r.Value);
		    				break;
		    			case "txerrorsSpct":
		    				txerrorsSpct = XmlConvert.ToUInt16(r.Value);
		    				break;
		    			case "txerrorsThr":
		    				txerrorsThr = r.Value;
		    				break;
		    			case "txerrorsTr":
		    				txerrorsTr = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txpacketsAvg":
		    				txpacketsAvg = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txpacketsCum":
		    				txpacketsCum = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txpacketsMax":
		    				txpacketsMax = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txpacketsMin":
		    				txpacketsMin = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txpacketsPer":
		    				txpacketsPer = XmlConvert.ToInt64(r.Value);
		    				break;
		    			case "txpacketsRate":
		    				txpacketsRate = XmlConvert.ToDouble(r.Value);
		    				break;
		    			case "txpacketsSpct":
		    				txpacketsSpct = XmlConvert.ToUInt16(r.Value);
		    				break;
		    			case "txpacketsThr":
		    				txpacketsThr = r.Value;
		    				break;
		    			case "txpacketsTr":
		    				txpacketsTr = XmlConvert.ToInt64(r.Value);
		    				break;
		                default:
		                	// Attributes with no field in this class are kept in xtraProperty,
		                	// keyed by Utils.FirstCharUpper of the attribute name.
		                	xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		                    break;
		            }
		        } catch {
		        	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		        }
		    }

		    // An empty element has no children and no end tag, so returning here keeps the loop
		    // below from reading the parent's following nodes.
		    if (isEmpty)
		        return;

		    // Text, whitespace and comment nodes are skipped. The first EndElement reached at this
		    // level is taken as this element's closing tag, which holds when each child's
		    // LoadFromXml, like this one, returns on its own end tag.
		    while (r.Read())
		    {
		        if (r.NodeType == XmlNodeType.EndElement)
		            return;

		        if (r.NodeType != XmlNodeType.Element)
		            continue;
	            // The child is added to the list before it is loaded, so if its load throws, a
	            // partly filled object stays in the list while the exception propagates.
	            AciBase child = ClassFactory.CreateObject(r.Name);
	            this.child.Add(child);
	            child.LoadFromXml(r, Acihandle);
		    }
		}

		/// <summary>
		/// Builds the relative name from index alone, following Meta's HDvnsTxPkts1h-{index}
		/// template; index 12 gives HDvnsTxPkts1h-12. The local rn only holds the return value and
		/// does not assign the object's rn.
		/// </summary>
		public override string MakeRn()
		{
			string rn = $"HDvnsTxPkts1h-{index.ToString()}";
			return rn;
		}

		/// <summary>
		/// Always returns the fixed text None; string.Format with no arguments and no braces
		/// returns its format string unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		#region META
		/// <summary>
		/// Each entry gives the C# name, the XML attribute name, the CLR type, the version and the
		/// access type. Only Index is Naming and only Status is ReadWrite; every other entry is
		/// ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only entries that pass 0 and 256 in the two positions where the others
		/// pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern takes a four-digit year, month 01–12, day 00–31, hour 00–23, minutes and
		/// seconds, an optional three-digit fraction and an optional +hh:mm offset. ModTs alone
		/// also passes defaultValue and never in the list the others leave empty.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
		/// <summary>
		/// Uses the same timestamp pattern as ModTs, with an empty value list.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to three of created, modified and deleted, joined by commas, for
		/// example created,modified; the empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern takes up to 57 repeats of a name followed by a comma, then at most one final
		/// name, so at most 58 names. Both the empty string and a trailing comma, as in avgLow,
		/// also match.
		/// </summary>
		public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Same threshold-name pattern as TxdropsThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Same threshold-name pattern as TxdropsThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Brings the class metadata together: the C# name, the XML element name, the rn template,
		/// OutputOnly access, the admin privilege and all 36 property entries above. childAction is
		/// not among them.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPktsHist1h", "vnsTxPktsHist1h", "HDvnsTxPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin",}, new[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TxdropsAvgMeta, TxdropsCumMeta, TxdropsMaxMeta, TxdropsMinMeta, TxdropsPerMeta, TxdropsRateMeta, TxdropsSpctMeta, TxdropsThrMeta, TxdropsTrMeta, TxerrorsAvgMeta, TxerrorsCumMeta, TxerrorsMaxMeta, TxerrorsMinMeta, TxerrorsPerMeta, TxerrorsRateMeta, TxerrorsSpctMeta, TxerrorsThrMeta, TxerrorsTrMeta, TxpacketsAvgMeta, TxpacketsCumMeta, TxpacketsMaxMeta, TxpacketsMinMeta, TxpacketsPerMeta, TxpacketsRateMeta, TxpacketsSpctMeta, TxpacketsThrMeta, TxpacketsTrMeta});
		#endregion

	}
}
