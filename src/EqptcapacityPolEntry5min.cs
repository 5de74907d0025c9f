/*
 * Holds one read-only record of capacity statistics as typed properties, with per-property
 * metadata collected into Meta. LoadFromXml fills the properties from the attributes of the
 * current XmlReader element, converting numbers with XmlConvert. Any attribute that is unknown or
 * fails to convert goes into xtraProperty instead. It then builds and loads each child element
 * through ClassFactory. WriteXml writes the same attributes and the children back out, but only
 * with WriteXmlOption.All. MakePDn returns a fixed parent path.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
	///<summary>
	///This object is not posted.
	///</summary>
	public class EqptcapacityPolEntry5min : ManagedObject
	{
		/// <summary>
		/// Lists the same single privilege that Meta passes as its accessibility array.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		///<summary>
		///Argument to XmlConvert.ToUint16 
		///</summary>
		public ushort Cnt
		{
			// Set only by LoadFromXml through XmlConvert.ToUInt16, so "70000" overflows and is
			// caught; Cnt stays unchanged and the raw text lands in xtraProperty.
			get;
			private set;
		}
		//properties
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		/// <summary>
		/// Unlike the numeric metas, this passes 0 and 256 in the minimum and maximum slots that
		/// the others leave as "no minimum" and "no maximum".
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		///<summary>
		///Argument to XmlConvert.ToUint32 
		///</summary>
		public uint LastCollOffset
		{
			get;
			private set;
		}
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so any value from 0 to 4294967295 is accepted.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		/// <summary>
		/// Property used for representing time.
		/// The time the object was last modified.
		///Example:
		///yyyy-mm-ddThh:mm:ss.sss+HHmm
		/// </summary>
		public string ModTs
		{
			get;
			private set;
		}
		/// <summary>
		/// The pattern needs a four-digit year, a two-digit month and day, and hh:mm:ss, with an
		/// optional three-digit fraction and an optional "+hh:mm" offset; it is not anchored. The
		/// listed defaults are "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5" +
	"][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		///<summary>
		///Argument to XmlConvert.ToByte 
		///</summary>
		public byte NormalizedAvg
		{
			get;
			private set;
		}
		/// <summary>
		/// Like the other byte properties, it is parsed with XmlConvert.ToByte, so only 0 to 255
		/// load and "256" falls into xtraProperty.
		/// </summary>
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		///<summary>
		///Argument to XmlConvert.ToByte 
		///</summary>
		public byte NormalizedLast
		{
			get;
			private set;
		}
		public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		///<summary>
		///Argument to XmlConvert.ToByte 
		///</summary>
		public byte NormalizedMax
		{
			get;
			private set;
		}
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		///<summary>
		///Argument to XmlConvert.ToByte 
		///</summary>
		public byte NormalizedMin
		{
			get;
			private set;
		}
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		///<summary>
		///Argument to XmlConvert.ToUint16 
		///</summary>
		public ushort NormalizedSpct
		{
			get;
			private set;
		}
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		/// <summary>
		/// The text is stored as received; the metadata pattern allows a comma-separated list of up
		/// to 58 names, 57 repeated "name," groups followed by one optional final name.
		/// </summary>
		public string NormalizedThr
		{
			get;
			private set;
		}
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|" +
	"cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|" +
	"lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|" +
	"minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|" +
	"avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|" +
	"trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|" +
	"lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|" +
	"lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|" +
	"maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|" +
	"periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|" +
	"trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|" +
	"lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|" +
	"cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|" +
	"periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|" +
	"minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|" +
	"maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|" +
	"cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		///<summary>
		///Argument to XmlConvert.ToSbyte 
		///</summary>
		public sbyte NormalizedTr
		{
			get;
			private set;
		}
		/// <summary>
		/// The only signed byte here, so "-5" loads while "128" overflows XmlConvert.ToSByte and
		/// goes to xtraProperty.
		/// </summary>
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		///<summary>
		///Argument to XmlConvert.ToByte 
		///</summary>
		public byte NormalizedTrBase
		{
			get;
			private set;
		}
		public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		///<summary>
		///Argument to XmlConvert.ToInt64 
		///</summary>
		public long NormalizedTtl
		{
			get;
			private set;
		}
		/// <summary>
		/// Parsed as a 64-bit signed value, the widest numeric property in the class.
		/// </summary>
		public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		/// <summary>
		/// Property used for representing time.
		///Example:
		///yyyy-mm-ddThh:mm:ss.sss+HHmm
		/// </summary>
		public string RepIntvEnd
		{
			get;
			private set;
		}
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5" +
	"][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		/// <summary>
		/// Property used for representing time.
		///Example:
		///yyyy-mm-ddThh:mm:ss.sss+HHmm
		/// </summary>
		public string RepIntvStart
		{
			get;
			private set;
		}
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5" +
	"][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		/// <summary>
		/// Rn carries the same 0 and 256 slot values as Dn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null /*no regex*/, new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		/// <summary>
		/// The only property meta with AccessType.ReadWrite; its pattern allows up to three
		/// comma-separated words from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?) /*no minimum*/, default(uint?) /*no maximum*/, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {} /*no defaults*/, new string[] {"0-4294967295"});
		//End Property Metadata Section
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntry5min", "eqptcapacityPolEntry5min", "CDeqptcapacityPolEntry5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"} /* accessibility */, new AciPropertyMeta[]
		{
			CntMeta,
			DnMeta,
			LastCollOffsetMeta,
			ModTsMeta,
			NormalizedAvgMeta,
			NormalizedLastMeta,
			NormalizedMaxMeta,
			NormalizedMinMeta,
			NormalizedSpctMeta,
			NormalizedThrMeta,
			NormalizedTrMeta,
			NormalizedTrBaseMeta,
			NormalizedTtlMeta,
			RepIntvEndMeta,
			RepIntvStartMeta,
			RnMeta,
			StatusMeta
		});
		/// used by ClassFactory
		public EqptcapacityPolEntry5min()
		{
		}
		/// used to create a mo under something
		public EqptcapacityPolEntry5min(ManagedObject pMo)
		{
			// Links both directions: the new object records its parent, then the parent adds it to
			// its own collection.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty()
		{
			// Marks every bit in FLD_MASK0 dirty; WriteXml with WriteXmlOption.Dirty then passes
			// its IsDirty check.
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// 15 is binary 1111, the four lowest bits of dirtyMask0.
		/// </summary>
		const uint FLD_MASK0 = 15u; //just the local ones
		/// <summary>
		/// Only LoadFromXml assigns this; WriteXml emits it as the "childAction" attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get;
			private set;
		}
		public void AddChild(ManagedObject mo)
		{
			// Appends to the same child list that LoadFromXml fills and childWriteXml writes, with
			// no duplicate check.
			child.Add(mo);
		}
		public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Delegates with the class's own element name.
			WriteXml(w, "eqptcapacityPolEntry5min",  option);
		}
		public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty and nothing marked, the element and its children are skipped entirely.
			if(option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All. Any other option, including Dirty,
			// yields a bare start tag, the children, then the end tag.
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("childAction", ChildAction);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("cnt", XmlConvert.ToString(Cnt));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(LastCollOffset));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("modTs", ModTs);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(NormalizedAvg));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("normalizedLast", XmlConvert.ToString(NormalizedLast));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("normalizedMax", XmlConvert.ToString(NormalizedMax));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("normalizedMin", XmlConvert.ToString(NormalizedMin));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(NormalizedSpct));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("normalizedThr", NormalizedThr);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("normalizedTr", XmlConvert.ToString(NormalizedTr));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(NormalizedTrBase));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(NormalizedTtl));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", RepIntvEnd);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", RepIntvStart);
			// If rn is empty and dn is not, derives rn by deleting everything up to the last "/"
			// outside square brackets. The balancing group d counts open brackets, and the
			// conditional rejects a "/" while d is open. For example, "a/b[c/d]" becomes "b[c/d]"
			// because the bracketed slash is skipped. A dn with no such slash is written
			// unchanged.
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			// Children must be written before WriteEndElement so they nest inside this element.
			childWriteXml(w,option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop moves the reader onto attribute nodes; after that,
			// IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			// The same handle is passed on to every child's LoadFromXml below.
			SetHandle(Acihandle);
			// fill in attributes
			while(r.MoveToNextAttribute())
			{
				// A FormatException or OverflowException from XmlConvert, or a throw from the Add
				// in the default branch, jumps to the catch. The catch stores the raw text, so one
				// bad attribute never stops the loop.
				try
				{
					switch(r.Name)
					{
						case "childAction":
							ChildAction = r.Value;
							break;
						case "cnt":
							Cnt = XmlConvert.ToUInt16( r.Value );
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lastCollOffset":
							LastCollOffset = XmlConvert.ToUInt32( r.Value );
							break;
						case "modTs":
							ModTs = r.Value;
							break;
						case "normalizedAvg":
							NormalizedAvg = XmlConvert.ToByte( r.Value );
							break;
						case "normalizedLast":
							NormalizedLast = XmlConvert.ToByte( r.Value );
							break;
						case "normalizedMax":
							NormalizedMax = XmlConvert.ToByte( r.Value );
							break;
						case "normalizedMin":
							NormalizedMin = XmlConvert.ToByte( r.Value );
							break;
						case "normalizedSpct":
							NormalizedSpct = XmlConvert.ToUInt16( r.Value );
							break;
						case "normalizedThr":
							NormalizedThr = r.Value;
							break;
						case "normalizedTr":
							NormalizedTr = XmlConvert.ToSByte( r.Value );
							break;
						case "normalizedTrBase":
							NormalizedTrBase = XmlConvert.ToByte( r.Value );
							break;
						case "normalizedTtl":
							NormalizedTtl = XmlConvert.ToInt64( r.Value );
							break;
						case "repIntvEnd":
							RepIntvEnd = r.Value;
							break;
						case "repIntvStart":
							RepIntvStart = r.Value;
							break;
						case "rn":
							// Deriving rn from dn works only if dn is already set, for example by
							// a "dn" attribute earlier in this loop. If an empty "rn" comes before
							// "dn", rn is stored as empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;

						default:
							// Unrecognized attributes are kept, keyed by Utils.FirstCharUpper of
							// the attribute name.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Indexer assignment rather than Add, so an existing key is overwritten
					// instead of throwing again.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no content or end tag, so reading on would consume the
			// following sibling nodes.
			if(isEmptyElement)
				return;
			// fill in children
			while(r.Read())
			{
				// The first EndElement reached here is taken as this element's close. This relies
				// on each child's LoadFromXml consuming its own subtree, as this method does.
				if(r.NodeType == XmlNodeType.EndElement)
					break;
				if(r.NodeType != XmlNodeType.Element)
					continue;
				// The element name picks the concrete type.
				AciBase childObject = ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it stays in the list even if its own load
				// throws.
				child.Add( childObject );
				childObject.LoadFromXml(r,Acihandle);
			}
		}
		public string MakePDn()
		{
			// This local dn hides the inherited field, so the result is always "sys/eqptcapacity"
			// whatever this object holds.
			string dn = "sys";
			dn = dn + "/eqptcapacity";
			return dn;
		}
	}
}
