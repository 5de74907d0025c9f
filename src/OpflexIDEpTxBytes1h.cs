/*
 * Holds a fixed set of read-only byte counters, statistics and interval timestamps that are filled
 * from the attributes of one XML element and can be written back out as XML with the same
 * attribute names. LoadFromXml sets the fields and builds a child object for each nested element,
 * and WriteXml writes the fields plus the children. Together with the inherited dn, rn, status,
 * child and xtraProperty members, these fields are the state that both directions share. MarkDirty
 * and the inherited IsDirty decide whether a dirty-only write produces anything. Static metadata
 * objects describe every exposed property for code that works from descriptions rather than
 * fields.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
namespace Calranex.Aci
{
	/// <summary>
	/// No counter has a setter, so LoadFromXml is the only code here that gives the fields values
	/// other than their type defaults.
	/// </summary>
	public class OpflexIDEpTxBytes1h : ManagedObject
	{
		/// <summary>
		/// Each field matches the XML attribute of the same name; any attribute missing from the
		/// input leaves its field at zero or null.
		/// </summary>
		private UInt64 bytesAvg;
		private UInt64 bytesBase;
		private UInt64 bytesCum;
		private UInt64 bytesLast;
		private UInt64 bytesMax;
		private UInt64 bytesMin;
		private UInt64 bytesPer;
		private Double bytesRate;
		private UInt16 bytesSpct;
		private String bytesThr;
		/// <summary>
		/// bytesTr is the only signed counter, so LoadFromXml parses it with ToInt64 and it can
		/// hold negative values that the unsigned byte fields cannot.
		/// </summary>
		private Int64 bytesTr;
		private UInt64 bytesTrBase;
		/// <summary>
		/// childAction is loaded and written like the other attributes, but its getter is protected
		/// internal rather than public, and Meta has no entry for it.
		/// </summary>
		private String childAction;
		private UInt16 cnt;
		private UInt32 lastCollOffset;
		private String modTs;
		private String repIntvEnd;
		private String repIntvStart;

		/// <summary>
		/// Because of new, this array hides the base member, so code that reads AccessPrivilege
		/// through the base type gets the base value, not this one.
		/// </summary>
		public new static string[] AccessPrivilege={"admin"};
		/// <summary>
		/// MarkDirty assigns this whole mask to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0=0x0000000F;

		/// <summary>
		/// Every property descriptor below is ReadOnly except StatusMeta, and Meta gathers all of
		/// them in declaration order.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta=new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesBaseMeta=new AciPropertyMeta("BytesBase", "bytesBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesCumMeta=new AciPropertyMeta("BytesCum", "bytesCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesLastMeta=new AciPropertyMeta("BytesLast", "bytesLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesMaxMeta=new AciPropertyMeta("BytesMax", "bytesMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesMinMeta=new AciPropertyMeta("BytesMin", "bytesMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesPerMeta=new AciPropertyMeta("BytesPer", "bytesPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesRateMeta=new AciPropertyMeta("BytesRate", "bytesRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesSpctMeta=new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts an empty value, or up to 58 names from the listed set joined by
		/// commas with no trailing comma.
		/// </summary>
		public static readonly AciPropertyMeta BytesThrMeta=new AciPropertyMeta("BytesThr", "bytesThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesTrMeta=new AciPropertyMeta("BytesTr", "bytesTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesTrBaseMeta=new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CntMeta=new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only descriptors given explicit bounds, 0 and 256; all the others pass
		/// null for both.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta=new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta=new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern takes year-month-day, a literal T, then hours:minutes:seconds, with an
		/// optional three-digit fraction and an optional +hh:mm offset; "defaultValue" and "never"
		/// are listed as extra allowed values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta=new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta=new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta=new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta=new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the single ReadWrite property, and its pattern allows up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The class-level descriptor is OutputOnly and lists 20 property descriptors, so
		/// childAction is the one serialized attribute that it does not describe.
		/// </summary>
		public static readonly AciMoMeta Meta= new AciMoMeta("OpflexIDEpTxBytes1h", "opflexIDEpTxBytes1h", "CDopflexIDEpTxBytes1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {BytesAvgMeta,BytesBaseMeta,BytesCumMeta,BytesLastMeta,BytesMaxMeta,BytesMinMeta,BytesPerMeta,BytesRateMeta,BytesSpctMeta,BytesThrMeta,BytesTrMeta,BytesTrBaseMeta,CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta}); 

		/// <summary>
		/// Leaves every field at its default; fill the object afterwards with LoadFromXml.
		/// </summary>
		public OpflexIDEpTxBytes1h()
		{
		}

		/// <summary>
		/// Links both ways: the parent link is set first, then the object registers itself in the
		/// parent's children, so a null pMo throws at the AddManagedObject call.
		/// </summary>
		public OpflexIDEpTxBytes1h(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// This assigns the mask instead of OR-ing it into dirtyMask0, so any bits of
			// dirtyMask0 outside FLD_MASK0 are cleared.
			dirtyMask0=FLD_MASK0;

		}
	    public UInt64 BytesAvg
		{
			get { return bytesAvg; }
		}
	    public UInt64 BytesBase
		{
			get { return bytesBase; }
		}
	    public UInt64 BytesCum
		{
			get { return bytesCum; }
		}
	    public UInt64 BytesLast
		{
			get { return bytesLast; }
		}
	    public UInt64 BytesMax
		{
			get { return bytesMax; }
		}
	    public UInt64 BytesMin
		{
			get { return bytesMin; }
		}
	    public UInt64 BytesPer
		{
			get { return bytesPer; }
		}
	    public Double BytesRate
		{
			get { return bytesRate; }
		}
	    public UInt16 BytesSpct
		{
			get { return bytesSpct; }
		}
	    public String BytesThr
		{
			get { return bytesThr; }
		}
	    public Int64 BytesTr
		{
			get { return bytesTr; }
		}
	    public UInt64 BytesTrBase
		{
			get { return bytesTrBase; }
		}
	    /// <summary>
	    /// Exposed only to derived types and the same assembly, unlike the public counters.
	    /// </summary>
	    protected internal String ChildAction
		{
			get { return childAction; }
		}
	    public UInt16 Cnt
		{
			get { return cnt; }
		}
	    public UInt32 LastCollOffset
		{
			get { return lastCollOffset; }
		}
	    public String ModTs
		{
			get { return modTs; }
		}
	    public String RepIntvEnd
		{
			get { return repIntvEnd; }
		}
	    public String RepIntvStart
		{
			get { return repIntvStart; }
		}
		/// <summary>
		/// Unlike the parent-taking constructor, this only appends mo to the child list and does
		/// not set mo's parent link.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		// Method for Writing Xml
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			// Uses the fixed element name; the overload below lets a caller choose another name.
			WriteXml(w, "opflexIDEpTxBytes1h", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// In dirty-only mode a clean object writes nothing at all, not even an empty element.
			if(option==WriteXmlOption.Dirty&&!IsDirty()) return;
			w.WriteStartElement(localName);
			// Attributes are written only for WriteXmlOption.All, so in any other mode the element
			// has no attributes and carries only its children.
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesAvg",XmlConvert.ToString(bytesAvg));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesBase",XmlConvert.ToString(bytesBase));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesCum",XmlConvert.ToString(bytesCum));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesLast",XmlConvert.ToString(bytesLast));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesMax",XmlConvert.ToString(bytesMax));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesMin",XmlConvert.ToString(bytesMin));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesPer",XmlConvert.ToString(bytesPer));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesRate",XmlConvert.ToString(bytesRate));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesSpct",XmlConvert.ToString(bytesSpct));
			// String fields go through without conversion; numeric fields use XmlConvert, so the
			// text format matches what LoadFromXml parses back.
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesThr",bytesThr);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesTr",XmlConvert.ToString(bytesTr));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("bytesTrBase",XmlConvert.ToString(bytesTrBase));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("childAction",childAction);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("cnt",XmlConvert.ToString(cnt));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("dn",dn);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset",XmlConvert.ToString(lastCollOffset));
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("modTs",modTs);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd",repIntvEnd);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart",repIntvStart);
			// When rn is empty but dn is set, rn is derived from dn. The regex removes everything
			// up to the last '/' whose preceding brackets are balanced, so "uni/tn-a/ap-[x/y]"
			// gives "ap-[x/y]", because the '/' inside the brackets is skipped. A dn with no such
			// '/' is kept whole.
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("rn",string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
			if(option==WriteXmlOption.All)
				w.WriteAttributeString("status",status);
			// Children are written inside this element, before it is closed, and are passed the
			// same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
		// This is read before the attribute loop because, once the reader sits on an attribute,
		// IsEmptyElement no longer describes the element.
		bool isEmptyElement=r.IsEmptyElement;
			// The handle is stored here and is also passed to every child created below.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				// If any conversion or Add in the switch throws, the catch stores the raw text in
				// xtraProperty through its indexer under the first-letter-uppercased name. The
				// field is left unchanged and the loop continues with the next attribute.
				try
				{
				switch(r.Name)
				{
					case "bytesAvg":
					bytesAvg=XmlConvert.ToUInt64(r.Value);
					break;
					case "bytesBase":
					bytesBase=XmlConvert.ToUInt64(r.Value);
					break;
					case "bytesCum":
					bytesCum=XmlConvert.ToUInt64(r.Value);
					break;
					case "bytesLast":
					bytesLast=XmlConvert.ToUInt64(r.Value);
					break;
					case "bytesMax":
					bytesMax=XmlConvert.ToUInt64(r.Value);
					break;
					case "bytesMin":
					bytesMin=XmlConvert.ToUInt64(r.Value);
					break;
					case "bytesPer":
					bytesPer=XmlConvert.ToUInt64(r.Value);
					break;
					case "bytesRate":
					bytesRate=XmlConvert.ToDouble(r.Value);
					break;
					case "bytesSpct":
					bytesSpct=XmlConvert.ToUInt16(r.Value);
					break;
					case "bytesThr":
					bytesThr=r.Value;
					break;
					case "bytesTr":
					bytesTr=XmlConvert.ToInt64(r.Value);
					break;
					case "bytesTrBase":
					bytesTrBase=XmlConvert.ToUInt64(r.Value);
					break;
					case "childAction":
					childAction=r.Value;
					break;
					case "cnt":
					cnt=XmlConvert.ToUInt16(r.Value);
					break;
					case "dn":
					dn=r.Value;
					break;
					case "lastCollOffset":
					lastCollOffset=XmlConvert.ToUInt32(r.Value);
					break;
					case "modTs":
					modTs=r.Value;
					break;
					case "repIntvEnd":
					repIntvEnd=r.Value;
					break;
					case "repIntvStart":
					repIntvStart=r.Value;
					break;
					case "rn":
					// Same derivation as in WriteXml, but it sees only a dn set before this point,
					// either earlier in this attribute loop or before the call. If rn comes before
					// dn in the element, an empty rn stays empty.
					rn=string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
					break;
					case "status":
					status=r.Value;
					break;
					default:
					// Unrecognized attributes are kept in xtraProperty, keyed by the name with its
					// first letter made uppercase.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);break;
				}
				}catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
			}

			// A self-closing element has no children and no end tag, so reading further would
			// consume the following sibling's nodes.
			if(isEmptyElement) return;

			while(r.Read()) {
				// The first end tag reached at this level is this element's own, because each
				// child's LoadFromXml consumes its own subtree first.
				if(r.NodeType==XmlNodeType.EndElement) break;
				// Text, comments and whitespace between children are skipped.
				if(r.NodeType!=XmlNodeType.Element) continue;
				// The child is added to the list before it loads, so it is in the list even if its
				// own load throws partway through.
				AciBase childObject=ClassFactory.CreateObject(r.Name);
				child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);

			}

			return;
		}

		
		/// <summary>
		/// Always returns the literal "None" and does not use dn or the parent.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

	}
}
