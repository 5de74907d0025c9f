/*
 * Holds one reporting-interval record of usage statistics (count, minimum, maximum, average,
 * trend, threshold flags and interval timestamps) and exposes them through read-only properties.
 * An instance is created empty or attached to a parent, filled by LoadFromXml from a reader
 * positioned on its element, and written back by WriteXml as one element whose attributes mirror
 * the fields. Nested elements become child objects made by ClassFactory and kept in the inherited
 * child list, which childWriteXml emits again. The static AciPropertyMeta fields and Meta describe
 * each property's type, access and format, and MakeRn builds the relative name from index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	public class CompTrnsmtdBytesHist15min : ManagedObject
	{
		
		#region markdirtymethod
		/// <summary>
		/// Sets the low four bits of the inherited dirty mask in one step through FLD_MASK0; no
		/// other member of this class sets or clears individual bits.
		/// </summary>
		public override void MarkDirty() {
    		dirtyMask0 = FLD_MASK0;
		}
		#endregion
		
		#region constructor
		public CompTrnsmtdBytesHist15min()
		{
		}
		
		/// <summary>
		/// Links both ways: the parent is recorded here, and this object is registered with the
		/// parent. A null pMo ends in an exception, since AddManagedObject is called on it.
		/// </summary>
		public CompTrnsmtdBytesHist15min(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion
		
		
		#region property
		/// <summary>
		/// Unlike the other getters this one is protected internal. childAction is read from and
		/// written to XML but has no descriptor in Meta.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		}
		
		public ushort Cnt {
			get { return cnt; }
		}
		
		public ushort Index {
			get { return index; }
		}
		
		public uint LastCollOffset {
			get { return lastCollOffset; }
		}
		
		public string ModTs {
			get { return modTs; }
		}
		
		public string RepIntvEnd {
			get { return repIntvEnd; }
		}
		
		public string RepIntvStart {
			get { return repIntvStart; }
		}
		
		public ulong UsageAvg {
			get { return usageAvg; }
		}
		
		public ulong UsageMax {
			get { return usageMax; }
		}
		
		public ulong UsageMin {
			get { return usageMin; }
		}
		
		public ushort UsageSpct {
			get { return usageSpct; }
		}
		
		public string UsageThr {
			get { return usageThr; }
		}
		
		public long UsageTr {
			get { return usageTr; }
		}
		#endregion

		#region inner child add method
		/// <summary>
		/// Appends with no null or duplicate check, so adding the same object twice writes it
		/// twice.
		/// </summary>
		public void AddChild( ManagedObject mo )
		{
			this.child.Add(mo);
		}
		#endregion
		#region xmlWriteMethod
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "compTrnsmtdBytesHist15min", option);
		}
		
		/// <summary>
		/// With Dirty on a clean object nothing is written, not even an empty element. Every
		/// attribute is guarded by option == All, so any other option, such as Dirty on a dirty
		/// object, yields the bare element holding only its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if ( option == WriteXmlOption.Dirty && !IsDirty() ) return;
			w.WriteStartElement(localName);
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
				// When rn is empty and dn is not, the regex removes everything up to the last '/'
				// that sits outside square brackets. The balancing group d counts open brackets,
				// and the conditional rejects a slash while d is open. For example,
				// "sys/node-[a/b]" gives "node-[a/b]", because the slash inside the brackets fails
				// and backtracking settles on the one after "sys". A dn without a qualifying slash
				// is returned unchanged. The derived value is only written out; the rn field is
				// not updated.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageAvg", XmlConvert.ToString(usageAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageMax", XmlConvert.ToString(usageMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageMin", XmlConvert.ToString(usageMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageSpct", XmlConvert.ToString(usageSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageThr", usageThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageTr", XmlConvert.ToString(usageTr));
			}
			
			// Children are written after all attributes and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion

		#region xmlLoadMethod

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before moving to the attributes, because IsEmptyElement no longer
			// describes the element once the reader sits on an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Conversion errors are caught per attribute. For example, cnt="70000" overflows
				// ushort and cnt="abc" is not a number. The raw text then goes to xtraProperty,
				// and the field keeps its previous value.
				try {
					switch(r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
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
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// The fallback uses whatever dn holds at this point, so it works only
							// if the dn attribute came earlier in the element. Otherwise an empty
							// rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "usageAvg":
							this.usageAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "usageMax":
							this.usageMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "usageMin":
							this.usageMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "usageSpct":
							this.usageSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "usageThr":
							this.usageThr = r.Value;
							break;
						case "usageTr":
							this.usageTr = XmlConvert.ToInt64(r.Value);
							break;
						default:
							// Unknown attributes are kept under their name passed through
							// Utils.FirstCharUpper. If the key already exists, Add throws and the
							// catch overwrites the entry instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Indexer assignment replaces rather than adds, so this path cannot fail on a
					// repeated key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag to consume. Returning here
			// keeps the loop below from reading into sibling nodes.
			if ( isEmpty ) return;
			// Text, whitespace and comments are skipped. The first EndElement met here is taken as
			// this element's own end tag, so each child's LoadFromXml must leave the reader past
			// that child's own content.
			while (r.Read()) {
				if ( r.NodeType == XmlNodeType.EndElement ) return;
				if ( r.NodeType != XmlNodeType.Element ) continue;
					// The child is added to the list before it loads, using the same handle as
					// this object.
					AciBase mo = ClassFactory.CreateObject(r.Name); 
					child.Add( mo );
					mo.LoadFromXml( r, Acihandle );
			}
		}
		#endregion
		
		#region mometa
		#region RN-format
		/// <summary>
		/// Index 7 gives "HDcompTrnsmtdBytes15min-7", matching the "{index}" format in Meta.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDcompTrnsmtdBytes15min-{0}", this.index.ToString());
		}

		/// <summary>
		/// Returns the same constant text whatever the object's state; with no arguments, Format
		/// just returns its format string.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		#endregion
		#endregion
		/// <summary>
		/// Holds the same single privilege that Meta lists.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{ "admin" };
		#region METADATA
		/// <summary>
		/// Each descriptor passes the property name, XML attribute name, field type, version and
		/// access kind, then two optional numbers, an optional regex, and two string arrays.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
		/// <summary>
		/// This is the only descriptor with Naming access, and index is the only value in the rn
		/// format.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
		/// <summary>
		/// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, time up to 23:59:59,
		/// an optional three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
		/// <summary>
		/// This is the only ReadWrite descriptor. The pattern allows up to three comma-separated
		/// words from created, modified and deleted, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
		/// <summary>
		/// The pattern accepts a comma-separated list of up to 58 flag names: 57 with trailing
		/// commas plus one final name.
		/// </summary>
		public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		/// <summary>
		/// The element name matches the default localName used by WriteXml. The object is
		/// OutputOnly with "admin" privilege, and the array lists fifteen descriptors, leaving out
		/// childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytesHist15min",
		"compTrnsmtdBytesHist15min",
		"HDcompTrnsmtdBytes15min-{index}",
		_VersionMeta.Version102j,
		AciMoMeta.AccessType.OutputOnly,
		new string[] {},
		new string[] {"admin"},
		new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta});
		#region privateFields
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong usageAvg;
		private ulong usageMax;
		private ulong usageMin;
		private ushort usageSpct;
		private string usageThr;
		private long usageTr;
		#endregion
		/// <summary>
		/// Four bits are set, and MarkDirty is the only place they are used.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		
		private static Dictionary<string, int> propertyIndex;
	}
}
