/*
 * Represents one read-only record of CPU history figures (counts, current average, maximum,
 * minimum and related values, plus reporting interval timestamps) as a managed object that is
 * filled from XML attributes and written back to XML. LoadFromXml is the only code here that sets
 * the value fields; the public properties just expose them, and WriteXml emits them again as
 * attributes under the element name "procCPUHist1w". Child elements found while loading are
 * created through ClassFactory and kept in the inherited child list, and WriteXml hands them on
 * through childWriteXml. The static AciPropertyMeta fields describe each attribute, and Meta
 * gathers them with the naming pattern that MakeRn also follows.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System;


namespace Calranex.Aci
{
	public class ProcCPUHist1w : ManagedObject 
	{
		public ProcCPUHist1w()
		{
		}
		
		/// <summary>
		/// Links both ways: the new object records pMo as its parent, then registers itself in
		/// pMo's collection. pMo must be non-null, or the call on it throws.
		/// </summary>
		public ProcCPUHist1w(ManagedObject pMo) 
			{
				SetParentManagedObject(pMo);
				pMo.AddManagedObject(this);
			}

		/// <summary>
		/// Sets dirtyMask0 to FLD_MASK0, so its four low bits are all set at once.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Information about actions other than normal state transfers on managed objects are initiated by system processes, are user induced, or are result due to nodes in transitional state.
		/// </summary>
		protected internal string ChildAction
		{
            get {
				return childAction;
			}
		}
		public ushort Cnt
		{
            get {
				return cnt;
			}
		}
		public byte CurrentAvg
		{
            get {
				return currentAvg;
			}
		}
		public byte CurrentMax
		{
            get {
				return currentMax;
			}
		}
		public byte CurrentMin
		{
            get {
				return currentMin;
			}
		}
		public ushort CurrentSpct
		{
            get {
				return currentSpct;
			}
		}
		public string CurrentThr
		{
            get {
				return currentThr;
			}
		}
		public sbyte CurrentTr
		{
            get {
				return currentTr;
			}
		}
		public ushort Index
		{
            get {
				return index;
			}
		}
		public uint LastCollOffset
		{
            get {
				return lastCollOffset;
			}
		}
		public string ModTs
		{
            get {
				return modTs;
			}
		}
		public string RepIntvEnd
		{
            get {
				return repIntvEnd;
			}
		}
		public string RepIntvStart
		{
            get {
				return repIntvStart;
			}
		}

		/// <summary>
		/// Holds the same single privilege, "admin", that Meta is given as its privilege list.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", };
		/// <summary>
		/// The value fields below stay at their defaults (null, or zero for numbers) until
		/// LoadFromXml reads the matching attribute.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private byte currentAvg;
		private byte currentMax;
		private byte currentMin;
		private ushort currentSpct;
		private string currentThr;
		private sbyte currentTr;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The cast means a ManagedObject that is not an AciBase makes this throw
		/// InvalidCastException, and nothing is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		/// <summary>
		/// Each property meta gives the C# name, the XML attribute name, the CLR type, the version
		/// tag, the access kind, an optional min and max, an optional pattern, and two string
		/// arrays. Most here are ReadOnly; IndexMeta is Naming and StatusMeta is ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", // Name
                     "cnt", // Xml Name
                     typeof(ushort), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     null, // Min
                     null, // Max
					 null,
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", // Name
                     "currentAvg", // Xml Name
                     typeof(byte), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     null, // Min
                     null, // Max
					 null,
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", // Name
                     "currentMax", // Xml Name
                     typeof(byte), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     null, // Min
                     null, // Max
					 null,
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", // Name
                     "currentMin", // Xml Name
                     typeof(byte), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     null, // Min
                     null, // Max
					 null,
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", // Name
                     "currentSpct", // Xml Name
                     typeof(ushort), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     null, // Min
                     null, // Max
					 null,
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		/// <summary>
		/// The pattern takes a comma-separated list of threshold names: up to 57 entries each
		/// followed by a comma, then at most one without, so at most 58 names, and an empty string
		/// also matches. For example "avgMajor,maxCrit" matches.
		/// </summary>
		public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", // Name
                     "currentThr", // Xml Name
                     typeof(string), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     null, // Min
                     null, // Max
					 "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", // Name
                     "currentTr", // Xml Name
                     typeof(sbyte), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     null, // Min
                     null, // Max
					 null,
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		/// <summary>
		/// Dn and Rn are the only properties given a length span, from 0 to 256.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", // Name
                     "dn", // Xml Name
                     typeof(string), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     0, // Min
                     256, // Max
					 null,
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		/// <summary>
		/// Index is the naming property: MakeRn and the "{index}" part of Meta's Rn format are both
		/// built from it.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", // Name
                     "index", // Xml Name
                     typeof(ushort), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.Naming, // Access Type
                     null, // Min
                     null, // Max
					 null,
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", // Name
                     "lastCollOffset", // Xml Name
                     typeof(uint), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     null, // Min
                     null, // Max
					 null,
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		/// <summary>
		/// The pattern takes a date and time such as 2020-01-31T23:59:59, with optional three-digit
		/// milliseconds and an optional +hh:mm offset whose hour part is limited to 00-59.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", // Name
                     "modTs", // Xml Name
                     typeof(string), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     null, // Min
                     null, // Max
					 "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
					 new string[]{
					 	"defaultValue", "never",
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", // Name
                     "repIntvEnd", // Xml Name
                     typeof(string), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     null, // Min
                     null, // Max
					 "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", // Name
                     "repIntvStart", // Xml Name
                     typeof(string), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     null, // Min
                     null, // Max
					 "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", // Name
                     "rn", // Xml Name
                     typeof(string), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadOnly, // Access Type
                     0, // Min
                     256, // Max
					 null,
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		/// <summary>
		/// Allows up to three of created, modified and deleted joined by commas, or an empty
		/// string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", // Name
                     "status", // Xml Name
                     typeof(string), // Prop Type
                     _VersionMeta.Version102j, // Version
                     AciPropertyMeta.AccessType.ReadWrite, // Access Type
                     null, // Min
                     null, // Max
					 "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
					 new string[]{
					 },
					 new string[]{
					 "0-4294967295",
					 }
					 );
		
		/// <summary>
		/// Gathers the fifteen property metas with the XML and object names, the Rn format and the
		/// "admin" privilege, and marks the object OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcCPUHist1w", // Xml Name
                     "procCPUHist1w", // Obj Name
                     "HDprocCPU1w-{index}", // Rn Format
					 _VersionMeta.Version102j,
					 AciMoMeta.AccessType.OutputOnly,
					 new string[] { }, new string[] { "admin", }, new AciPropertyMeta[] {
					CntMeta, 
					CurrentAvgMeta, 
					CurrentMaxMeta, 
					CurrentMinMeta, 
					CurrentSpctMeta, 
					CurrentThrMeta, 
					CurrentTrMeta, 
					DnMeta, 
					IndexMeta, 
					LastCollOffsetMeta, 
					ModTsMeta, 
					RepIntvEndMeta, 
					RepIntvStartMeta, 
					RnMeta, 
					StatusMeta, 
					}
					 );
		
		/// <summary>
		/// Four bits, one per hex digit value 0xf; MarkDirty copies it into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfU;
		/// <summary>
		/// Uses "procCPUHist1w" as the element name; the overload below does the writing.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "procCPUHist1w", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, an object that is not dirty writes nothing at all, not even its
			// element or its children.
			if(option == WriteXmlOption.Dirty && !IsDirty())
				return;
			// Every attribute below is written only when option is All. With any other option that
			// gets past the check above, the element is written empty of attributes, and only the
			// children are passed on with the same option.
			w.WriteStartElement(localName);
			if((option==WriteXmlOption.All)) w.WriteAttributeString("childAction", childAction);
			// The casts to uint only pick the XmlConvert overload; the digits are the same, for
			// example cnt 512 gives "512".
			if((option==WriteXmlOption.All)) w.WriteAttributeString("cnt", XmlConvert.ToString((uint)cnt));
			if((option==WriteXmlOption.All)) w.WriteAttributeString("currentAvg", XmlConvert.ToString((uint)currentAvg));
			if((option==WriteXmlOption.All)) w.WriteAttributeString("currentMax", XmlConvert.ToString((uint)currentMax));
			if((option==WriteXmlOption.All)) w.WriteAttributeString("currentMin", XmlConvert.ToString((uint)currentMin));
			if((option==WriteXmlOption.All)) w.WriteAttributeString("currentSpct", XmlConvert.ToString((uint)currentSpct));
			if((option==WriteXmlOption.All)) w.WriteAttributeString("currentThr", currentThr);
			// currentTr is signed and uses the sbyte overload, so a value of -5 is written as
			// "-5".
			if((option==WriteXmlOption.All)) w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
			if((option==WriteXmlOption.All)) w.WriteAttributeString("dn", dn);
			if((option==WriteXmlOption.All)) w.WriteAttributeString("index", XmlConvert.ToString((uint)index));
			if((option==WriteXmlOption.All)) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
			if((option==WriteXmlOption.All)) w.WriteAttributeString("modTs", modTs);
			if((option==WriteXmlOption.All)) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if((option==WriteXmlOption.All)) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty and dn is set, rn is made from dn at write time without changing
			// the field. The pattern counts square brackets and drops everything up to the last
			// slash that is outside brackets, so "a/b/HDprocCPU1w-3" gives "HDprocCPU1w-3", and
			// "a/x-[p/q]" gives "x-[p/q]".
			if((option==WriteXmlOption.All)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?
				Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if((option==WriteXmlOption.All)) w.WriteAttributeString("status", status);
			// Children are written inside this element, after all attributes, so the end tag
			// closes both.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because IsEmptyElement describes the element
			// node only, and the reader is no longer on that node once it steps through the
			// attributes.
			bool empty = r.IsEmptyElement;
			// The handle is stored before any parsing and is passed on unchanged to every child in
			// the loop below.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				// Any exception in a case is caught below. For example cnt="70000" is over the
				// ushort limit of 65535, so ToUInt16 throws, cnt keeps its old value, and the raw
				// text is kept in xtraProperty instead.
				try{ 
				switch(r.Name)
				{
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "currentAvg":
						currentAvg = XmlConvert.ToByte(r.Value);
						break;
					case "currentMax":
						currentMax = XmlConvert.ToByte(r.Value);
						break;
					case "currentMin":
						currentMin = XmlConvert.ToByte(r.Value);
						break;
					case "currentSpct":
						currentSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "currentThr":
						currentThr = r.Value;
						break;
					case "currentTr":
						currentTr = XmlConvert.ToSByte(r.Value);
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
						// Only the part of dn after its last slash is used. For example, dn
						// "a/b/HDprocCPU1w-3" gives "HDprocCPU1w-3". This depends on dn having
						// been read earlier among the attributes. If rn comes first, dn still
						// holds whatever it held before.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
							Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Attributes with no case of their own are kept as text in xtraProperty,
						// under the key Utils.FirstCharUpper makes from the attribute name.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}catch {
					// Uses the indexer, not Add, so this store sets the entry whether or not the
					// key is already present. It is also the path taken when Add above throws.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag, so reading on would consume nodes
			// that belong to the parent.
			if(empty) return;
			// The first Read leaves the attribute position and moves to the first node inside this
			// element. The loop ends at this element's end tag, since each child's LoadFromXml
			// reads its own subtree before returning.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace, comments and other node types inside the element are skipped.
				if(r.NodeType != XmlNodeType.Element) continue;
					// The child's type is chosen by ClassFactory from the element name. The child
					// is added to the list before it loads, so it is in the list even if its own
					// loading throws.
					AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
					child.Add(ch);
					ch.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Follows the Rn format in Meta, for example index 7 gives "HDprocCPU1w-7". With no loaded
		/// index it gives "HDprocCPU1w-0".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDprocCPU1w-{0}", index);
		}

		/// <summary>
		/// string.Format is given no arguments here, so the result is always the literal "None".
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

		private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
	}
}
