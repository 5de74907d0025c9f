/*
 * Holds one set of memory readings that is filled from an XML element and can be written back as
 * XML. The static AciPropertyMeta fields give each attribute's XML name, CLR type, access mode
 * and, for some, a text pattern, and Meta bundles them for the class. LoadFromXml copies each
 * attribute into a private field, converting numbers with XmlConvert and keeping unknown or
 * unparsable attributes in xtraProperty, then builds child objects through ClassFactory. WriteXml
 * emits the same attribute names, then the children. In both directions an empty rn is derived
 * from dn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Meta marks the class as output only, and every reading is exposed through a getter-only
	/// property. The fields behind those properties change only in LoadFromXml, so callers read
	/// them after a load rather than assigning them.
	/// </summary>
	public class ProcMem1d : ManagedObject
	{
		/// <summary>
		/// Holds the single privilege "admin", the same value Meta carries in its privilege array.
		/// </summary>
		public static string[] AccessPrivilege= new string[]{"admin"};

		/// The meta information for Cnt property
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for CurrentAvg property
		public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for CurrentLast property
		public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for CurrentMax property
		public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for CurrentMin property
		public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for CurrentSpct property
		public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for CurrentThr property
		public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for CurrentTr property
		public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for CurrentTrBase property
		public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for CurrentTtl property
		public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for Dn property
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for LastCollOffset property
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for ModTs property
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		/// The meta information for RepIntvEnd property
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for RepIntvStart property
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for Rn property
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// The meta information for Status property
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Bundles the 17 property descriptors in alphabetical order under the XML name
		/// "procMem1d". StatusMeta is the only one marked ReadWrite, and DnMeta and RnMeta are the
		/// only ones given 0 and 256 in the two slots the rest leave null. childAction is read and
		/// written as XML but has no descriptor here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcMem1d", "procMem1d", "CDprocMem1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, 
			new AciPropertyMeta[] {
				CntMeta,
				CurrentAvgMeta,
				CurrentLastMeta,
				CurrentMaxMeta,
				CurrentMinMeta,
				CurrentSpctMeta,
				CurrentThrMeta,
				CurrentTrMeta,
				CurrentTrBaseMeta,
				CurrentTtlMeta,
				DnMeta,
				LastCollOffsetMeta,
				ModTsMeta,
				RepIntvEndMeta,
				RepIntvStartMeta,
				RnMeta,
				StatusMeta
			}
		);

		/// <summary>
		/// Set only from the childAction attribute during LoadFromXml and emitted only under
		/// WriteXmlOption.All. It stays null until such an attribute has been read.
		/// </summary>
		protected internal string ChildAction
		{
			get 
			{
				return this.childAction;
			}
		}

		 private string childAction;

		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so text outside 0 to 65535 is not stored here. In that
		/// case the value stays as it was, 0 on a fresh object.
		/// </summary>
		public ushort Cnt
		{
			get 
			{
				return this.cnt;
			}
		}

		 private ushort cnt;

		/// <summary>
		/// CurrentAvg, CurrentLast, CurrentMax, CurrentMin and CurrentTrBase are unsigned 64-bit
		/// and parsed with ToUInt64. Negative text for them fails to parse and is kept in
		/// xtraProperty instead.
		/// </summary>
		public ulong CurrentAvg
		{
			get 
			{
				return this.currentAvg;
			}
		}

		 private ulong currentAvg;

		public ulong CurrentLast
		{
			get 
			{
				return this.currentLast;
			}
		}

		 private ulong currentLast;

		public ulong CurrentMax
		{
			get 
			{
				return this.currentMax;
			}
		}

		 private ulong currentMax;

		public ulong CurrentMin
		{
			get 
			{
				return this.currentMin;
			}
		}

		 private ulong currentMin;

		/// <summary>
		/// Parsed with ToUInt16 like Cnt, so it has the same 0 to 65535 limit.
		/// </summary>
		public ushort CurrentSpct
		{
			get 
			{
				return this.currentSpct;
			}
		}

		 private ushort currentSpct;

		/// <summary>
		/// Kept as raw text with no check here. CurrentThrMeta's pattern describes a
		/// comma-separated list of up to 58 names from a fixed set: "maxCrit,avgWarn" is one
		/// "name," repetition plus a final name. An empty string also fits the pattern, because
		/// both parts are optional.
		/// </summary>
		public string CurrentThr
		{
			get 
			{
				return this.currentThr;
			}
		}

		 private string currentThr;

		/// <summary>
		/// CurrentTr and CurrentTtl are the only signed readings, parsed with ToInt64, so negative
		/// text such as "-5" loads into them.
		/// </summary>
		public long CurrentTr
		{
			get 
			{
				return this.currentTr;
			}
		}

		 private long currentTr;

		public ulong CurrentTrBase
		{
			get 
			{
				return this.currentTrBase;
			}
		}

		 private ulong currentTrBase;

		public long CurrentTtl
		{
			get 
			{
				return this.currentTtl;
			}
		}

		 private long currentTtl;

		/// <summary>
		/// Parsed with ToUInt32, so values from 0 to 4294967295 load.
		/// </summary>
		public uint LastCollOffset
		{
			get 
			{
				return this.lastCollOffset;
			}
		}

		 private uint lastCollOffset;

		/// <summary>
		/// Kept as text. ModTsMeta's pattern expects a four-digit year, a month 01-12, a day 00-31,
		/// then T, an hour 00-23, and minutes and seconds 00-59. An optional dot plus three digits
		/// may follow, and an optional offset may follow that, written only with a plus sign.
		/// ModTsMeta also lists defaultValue and never in the array the other timestamps leave
		/// empty.
		/// </summary>
		public string ModTs
		{
			get 
			{
				return this.modTs;
			}
		}

		 private string modTs;

		/// <summary>
		/// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs in their
		/// descriptors, without the extra names.
		/// </summary>
		public string RepIntvEnd
		{
			get 
			{
				return this.repIntvEnd;
			}
		}

		 private string repIntvEnd;

		public string RepIntvStart
		{
			get 
			{
				return this.repIntvStart;
			}
		}

		 private string repIntvStart;

		/// <summary>
		/// 15 is binary 1111, the four low bits.
		/// </summary>
		private const UInt32 FLD_MASK0 = 15;

        /// <summary>
        /// Assigns rather than ORs, so after the call dirtyMask0 is exactly 15, whatever bits it
        /// held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>();

        /// Default Constructor.
        public ProcMem1d()
        {
        }

        /// <summary>
        /// Links both ways: the new object records pMo as its parent, and pMo registers it as a
        /// managed child. A null pMo throws NullReferenceException at the AddManagedObject call at
        /// the latest.
        /// </summary>
        public ProcMem1d(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the child list without setting a parent. The cast throws InvalidCastException
        /// when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

		/// <summary>
		/// Writes under the element name "procMem1d", the same XML name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
		{
			WriteXml(w, "procMem1d", option);
		}

		/// <summary> Write given managed object in XML format. </summary>
		/// <param name="localName"> XML start element name to write.</param>
		/// <param name="w"> XML writer.</param>
		/// <param name="option">Used to tell which objects to be wrote for the given writer. </param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
		{ 
			// In Dirty mode a clean object writes nothing at all, not even an empty element, and
			// its children are skipped with it.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);

			// Every attribute below is guarded by option == All, so a dirty object written in
			// Dirty mode gets only the start tag, its children and the end tag. Numbers go through
			// XmlConvert, so they are culture-invariant, the form LoadFromXml parses back.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);

			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));

			if (option == WriteXmlOption.All) w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(currentAvg));

			if (option == WriteXmlOption.All) w.WriteAttributeString("currentLast", System.Xml.XmlConvert.ToString(currentLast));

			if (option == WriteXmlOption.All) w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(currentMax));

			if (option == WriteXmlOption.All) w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(currentMin));

			if (option == WriteXmlOption.All) w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(currentSpct));

			if (option == WriteXmlOption.All) w.WriteAttributeString("currentThr", currentThr);

			if (option == WriteXmlOption.All) w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(currentTr));

			if (option == WriteXmlOption.All) w.WriteAttributeString("currentTrBase", System.Xml.XmlConvert.ToString(currentTrBase));

			if (option == WriteXmlOption.All) w.WriteAttributeString("currentTtl", System.Xml.XmlConvert.ToString(currentTtl));

			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));

			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);

			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);

			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);

			// When rn is empty but dn is set, rn is derived from dn. The regex consumes dn from
			// the start, tracks bracket depth with the balancing group d, and must end on a "/"
			// where every bracket is closed; that prefix is then removed. "a/b/c" gives "c". For
			// "a/b[x/y]", the last "/" lies inside brackets, so (?(d)(?!)) rejects it and matching
			// backtracks to the first "/", giving "b[x/y]". The rn field itself is left unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);



			// Children are written after all attributes, because XmlWriter rejects attributes once
			// element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		#region Instance Loader
		
		/// <summary>Load from XML.</summary>
		/// <param name="r">The instance of the <see cref="XmlReader"/></param>
		/// <remarks>
		/// This method is mainly used internally to de-serialize from XML. It is recommended not to rely on this to construct
		/// the instance, instead use <see cref="Calranex.Aci.MoUtils.XmlToMo"/> to load the instance from XML document.
		/// </remarks>
		/// <seealso cref="IAciBase.LoadFromXml"/>
		/// <seealso cref="Calranex.Aci.MoUtils.XmlToMo"/>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop, because once the reader sits on an attribute
			// IsEmptyElement reports false. This saved value decides whether to look for child
			// elements.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored before any child is created, and the same handle is passed to
			// every child below.
			SetHandle(Acihandle);

			// Attributes are applied in document order, which matters for the rn derivation below.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name)
					{
				case "childAction":
					childAction = r.Value;
					break;

				case "cnt":
					cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;

				case "currentAvg":
					currentAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;

				case "currentLast":
					currentLast = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;

				case "currentMax":
					currentMax = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;

				case "currentMin":
					currentMin = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;

				case "currentSpct":
					currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;

				case "currentThr":
					currentThr = r.Value;
					break;

				case "currentTr":
					currentTr = System.Xml.XmlConvert.ToInt64(r.Value);
					break;

				case "currentTrBase":
					currentTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;

				case "currentTtl":
					currentTtl = System.Xml.XmlConvert.ToInt64(r.Value);
					break;

				case "dn":
					dn = r.Value;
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
					// Uses the same derivation as WriteXml, but dn only helps if the dn attribute
					// appeared earlier in this element. If rn comes first, dn still holds its
					// previous value, null on a fresh object, and an empty rn is stored as is.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;

				case "status":
					status = r.Value;
					break;

						// An unknown attribute is stored under its name with the first character
						// upper-cased. If this Add throws, the catch below writes the same entry
						// by indexer, so the later value wins.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch {
					// A value that fails to parse (for example "70000" for the ushort cnt, or a
					// non-numeric string) is kept as an extra property instead of aborting the
					// load; the field keeps its previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag, so returning here keeps the
			// loop below from reading on into following siblings.
			if (isEmpty) return;

			// Text, comments and whitespace are skipped, and the loop returns on the first
			// EndElement it meets, which must be this element's own. That holds only if each
			// child's LoadFromXml leaves the reader on the child's last node, as this method does.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				} else  if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child is chosen by element name, added to the list, and then loaded from the
				// same reader position.
				AciBase d = ClassFactory.CreateObject(r.Name);
				child.Add(d);
				d.LoadFromXml(r, Acihandle);
			}
		}

		#endregion Instance Loader
		
		/// <summary>
		/// Format has no placeholders, so this returns the literal "None" whatever dn or the parent
		/// holds.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
			
		}

	}
}
