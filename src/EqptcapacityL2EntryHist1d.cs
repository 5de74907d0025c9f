/*
 * Holds one record of capacity statistics (a count, normalized min, average and maximum, a trend
 * value, threshold names and a reporting interval) as a managed object that is read from XML and
 * written back to it. LoadFromXml fills the private fields from the attributes of one element and
 * keeps unknown or unparsable attributes in xtraProperty. It then builds a child object through
 * ClassFactory for each nested element. WriteXml reverses this, emitting the attributes and then
 * handing the children to childWriteXml. The static metadata gives each attribute's XML name,
 * type, access and pattern, and MakeRn builds the relative name from index.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class EqptcapacityL2EntryHist1d : ManagedObject
	{
		/// <summary>
		/// The backing fields have no setters, and LoadFromXml is the only code here that assigns
		/// them, so an instance built with either constructor holds default values (zero or null)
		/// until it is loaded.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private byte normalizedAvg;
		private byte normalizedMax;
		private byte normalizedMin;
		private ushort normalizedSpct;
		private string normalizedThr;
		private sbyte normalizedTr;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Only the four low bits are set; MarkDirty copies this value into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000fU;
		public static string[] AccessPrivilege = new string[]{"admin"};
		/// <summary>
		/// Each descriptor pairs the C# property name with the XML attribute name and the CLR type.
		/// All of them are ReadOnly except Index, which is the Naming property, and Status, which
		/// is ReadWrite; only Dn and Rn pass 0 and 256 in the two slots the others leave null.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time, an
		/// optional three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never" }, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern takes a comma-separated list of the threshold names: up to 57 names each
		/// followed by a comma, then at most one final name.
		/// </summary>
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status takes up to three of created, modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{"0-4294967295"});
		/// <summary>
		/// Binds the class to its XML element name and to the rn pattern whose {index} placeholder
		/// MakeRn fills; the descriptor list names all 15 properties.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2EntryHist1d", "eqptcapacityL2EntryHist1d", "HDeqptcapacityL2Entry1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin"}, new AciPropertyMeta[]{ CntMeta , DnMeta , IndexMeta , LastCollOffsetMeta , ModTsMeta , NormalizedAvgMeta , NormalizedMaxMeta , NormalizedMinMeta , NormalizedSpctMeta , NormalizedThrMeta , NormalizedTrMeta , RepIntvEndMeta , RepIntvStartMeta , RnMeta , StatusMeta }
);
		/// <summary>
		/// Set only from the childAction attribute in LoadFromXml, and written only when WriteXml
		/// runs with WriteXmlOption.All.
		/// </summary>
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
		public byte NormalizedAvg
		{
			get
			{
				  return normalizedAvg;
			}
		}
		public byte NormalizedMax
		{
			get
			{
				  return normalizedMax;
			}
		}
		public byte NormalizedMin
		{
			get
			{
				  return normalizedMin;
			}
		}
		public ushort NormalizedSpct
		{
			get
			{
				  return normalizedSpct;
			}
		}
		public string NormalizedThr
		{
			get
			{
				  return normalizedThr;
			}
		}
		/// <summary>
		/// Signed, so only XML values from -128 to 127 load here; other values end up in
		/// xtraProperty.
		/// </summary>
		public sbyte NormalizedTr
		{
			get
			{
				  return normalizedTr;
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

		public EqptcapacityL2EntryHist1d()
		{
		}
		/// <summary>
		/// Links both ways: pMo is first recorded as the parent, and then this object is registered
		/// in pMo's own child collection.
		/// </summary>
		public EqptcapacityL2EntryHist1d(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns the mask outright instead of OR-ing bits in, so any other bits already in
		/// dirtyMask0 are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0=FLD_MASK0;
		}
		/// <summary>
		/// The cast throws InvalidCastException if mo is not an AciBase, and unlike the parenting
		/// constructor, no parent link is set on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses the class's own element name; the overload below lets a caller pass a different
		/// one.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptcapacityL2EntryHist1d", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing at all, not even an empty element, so
			// its children are skipped too.
			if (option==WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute sits behind the same All check, so in Dirty mode a dirty object
			// writes an element with no attributes, holding only its children.
			if (option==WriteXmlOption.All)
			{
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
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("normalizedThr", normalizedThr);
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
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
				// The balancing groups push on '[' and pop on ']', and the conditional rejects a
				// '/' while a bracket is still open, so slashes inside brackets are kept: dn
				// "a/b[c/d]" yields "b[c/d]". If dn has no slash outside brackets, nothing is
				// removed and the whole dn is written.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option==WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			// Children are written inside this element, after all of its attributes and before the
			// end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before moving onto the attributes, because once the reader is on an
			// attribute node, IsEmptyElement no longer describes the element.
			var isSelfClosing = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try {

					switch(r.Name)
					{
						case "childAction":
						childAction = r.Value;
						break;
						case "cnt":
						// XmlConvert throws on text that is not a number or lies outside 0 to
						// 65535, such as "70000". The catch then stores the raw text in
						// xtraProperty and cnt keeps its earlier value.
						cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "dn":
						dn = r.Value;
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
						case "normalizedAvg":
						normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
						break;
						case "normalizedMax":
						normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
						break;
						case "normalizedMin":
						normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
						break;
						case "normalizedSpct":
						normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "normalizedThr":
						normalizedThr = r.Value;
						break;
						case "normalizedTr":
						normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
						break;
						case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
						case "repIntvStart":
						repIntvStart = r.Value;
						break;
						case "rn":
						// Only a value that is already set in dn can fill an empty rn, so this
						// depends on dn coming before rn in the attribute order. The pattern
						// removes everything up to the last slash:
						// "sys/eqptcapacity/HDeqptcapacityL2Entry1d-3" becomes
						// "HDeqptcapacityL2Entry1d-3".
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
						case "status":
						status = r.Value;
						break;
						// If Add rejects a key that is already present, the catch below overwrites
						// that entry through the indexer, so a repeated unknown attribute keeps
						// its last value.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}                                              
				catch                                          
				{                                              
					// Every parse or Add failure lands here; the raw text is kept under the name
					// that Utils.FirstCharUpper returns for the attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;   
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's following nodes.
			if (isSelfClosing) return;
			// Each child's LoadFromXml reads through its own end tag, so the next EndElement seen
			// in this loop belongs to this element and ends the load.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace and comment nodes between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;
					// The element name picks the class. The child is added to the list before its
					// attributes and descendants are loaded, and it receives the same handle as
					// this object.
					AciBase _child = ClassFactory.CreateObject(r.Name);
					child.Add(_child);
					_child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// For example, index 7 gives "HDeqptcapacityL2Entry1d-7", which fills the {index}
		/// placeholder of the pattern in Meta.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDeqptcapacityL2Entry1d-{0}", index.ToString());
		}

		/// <summary>
		/// Returns a fixed parent dn that does not depend on any field of this object.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("sys/eqptcapacity");
		}

	}
}
