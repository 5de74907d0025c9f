/*
 * Models one record of process memory history as a managed object that can be read from and
 * written to XML. LoadFromXml fills the private fields from an element's attributes, keeps any
 * unknown or unparsable attribute as an extra property, and then builds child objects recursively
 * through ClassFactory. WriteXml writes the same fields back as attributes only when the option is
 * All, and always hands nested objects to childWriteXml. The static meta block describes every
 * property and the object's rn pattern, and MakeRn builds the rn from index to fit that pattern.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
	/// <summary>
	/// This class holds the specs for procProcMemHist15min JSON and XML attributes
	/// </summary> 
	public class ProcProcMemHist15min : ManagedObject
	{
		/// <summary>
		/// These fields have no setters, so LoadFromXml is the only code shown that fills them;
		/// until then each keeps its type's default value (zero or null).
		/// </summary>
		private ulong allocedAvg;
		private ulong allocedMax;
		private ulong allocedMin;
		private ushort allocedSpct;
		private string allocedThr;
		private long allocedTr;
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong usedAvg;
		private ulong usedMax;
		private ulong usedMin;
		private ushort usedSpct;
		private string usedThr;
		private long usedTr;
		/// <summary>
		/// MarkDirty copies this value into dirtyMask0; only IsDirty, used by WriteXml's Dirty
		/// option, reads the mask.
		/// </summary>
		private const uint FLD_MASK0 = 0x0Fu;

		private static System.Collections.Generic.Dictionary<string, int> propertyIndex;  

		/// <summary>
		/// Default constructor
		/// </summary>
		public ProcProcMemHist15min()
		{
		}
	
		/// <summary>
		/// Constructor, that also sets the parent mo and adds it to parent
		/// </summary>
		/// <param name="pMo"> The parent mo. </param>
		public ProcProcMemHist15min(ManagedObject pMo)
		{
			// The parent is set first and only then is this object added to the parent's
			// collection, so the parent never holds a child whose parent link is still unset.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Replaces the whole mask rather than OR-ing into it, so any earlier bits in
			// dirtyMask0 are overwritten.
			dirtyMask0 = FLD_MASK0;
		}


		public ulong AllocedAvg
		{
		  get { return allocedAvg; }
		}
		public ulong AllocedMax
		{
		  get { return allocedMax; }
		}
		public ulong AllocedMin
		{
		  get { return allocedMin; }
		}
		public ushort AllocedSpct
		{
		  get { return allocedSpct; }
		}
		public string AllocedThr
		{
		  get { return allocedThr; }
		}
		public long AllocedTr
		{
		  get { return allocedTr; }
		}
	
		/// <summary>
		/// Unlike the other properties, this one is protected internal, but WriteXml and
		/// LoadFromXml still carry childAction as an attribute.
		/// </summary>
		protected internal string ChildAction
		{
		  get { return childAction; }
		}
		public ushort Cnt
		{
		  get { return cnt; }
		}
		public ushort Index
		{
		  get { return index; }
		}
		public uint LastCollOffset
		{
		  get { return lastCollOffset; }
		}
		public string ModTs
		{
		  get { return modTs; }
		}
		public string RepIntvEnd
		{
		  get { return repIntvEnd; }
		}
		public string RepIntvStart
		{
		  get { return repIntvStart; }
		}
		public ulong UsedAvg
		{
		  get { return usedAvg; }
		}
		public ulong UsedMax
		{
		  get { return usedMax; }
		}
		public ulong UsedMin
		{
		  get { return usedMin; }
		}
		public ushort UsedSpct
		{
		  get { return usedSpct; }
		}
		public string UsedThr
		{
		  get { return usedThr; }
		}
		public long UsedTr
		{
		  get { return usedTr; }
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if mo does not derive from AciBase, and nothing is
		/// added in that case.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		
		/// <summary>
		/// Uses the element name "procProcMemHist15min", the same name Meta gives, so written XML
		/// reads back as this class.
		/// </summary>
		public override void WriteXml (System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "procProcMemHist15min", option);
		}
		public override void WriteXml (System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty, a clean object writes nothing, children included; a dirty one writes an
			// empty start tag with no attributes, because each attribute below needs All, and then
			// its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			// Each attribute is written only when the option is All, so any other option value
			// leaves the element with no attributes at all.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("allocedAvg", System.Xml.XmlConvert.ToString(allocedAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("allocedMax", System.Xml.XmlConvert.ToString(allocedMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("allocedMin", System.Xml.XmlConvert.ToString(allocedMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("allocedSpct", System.Xml.XmlConvert.ToString(allocedSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("allocedThr", allocedThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("allocedTr", System.Xml.XmlConvert.ToString(allocedTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty but dn is set, rn is taken from dn. The balancing groups count '['
			// and ']' so the regex strips everything up to the last '/' at bracket depth zero. For
			// example, "a/b/HDprocProcMem15min-3" becomes "HDprocProcMem15min-3", and "x/y-[p/q]"
			// becomes "y-[p/q]", keeping the slash inside the brackets.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString(usedAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString(usedMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString(usedMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString(usedSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("usedThr", usedThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString(usedTr));
			
			// Children are written inside this element, before the end tag, using the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read while the reader still sits on the element, since moving
			// onto its attributes changes what it reports.
			bool isEmpty = r.IsEmptyElement;
			// The handle is kept on this object and passed on to every child loaded below.
			SetHandle(Acihandle);
			// Attributes are handled in document order, one at a time, so a later copy of the same
			// name overwrites an earlier one.
			while (r.MoveToNextAttribute())
			{				
				try
				{
					// Names are matched exactly and are case-sensitive.
					switch (r.Name)
					{
						// Values are parsed with XmlConvert, so only invariant number text is
						// accepted; a bad value throws, and the catch below handles it.
						case "allocedAvg":
							this.allocedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "allocedMax":
							this.allocedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "allocedMin":
							this.allocedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "allocedSpct":
							this.allocedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "allocedThr":
							this.allocedThr = r.Value;
							break;
						case "allocedTr":
							this.allocedTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// XmlConvert.ToUInt16 throws on values above 65535. For example,
							// cnt="70000" leaves cnt unchanged and stores "70000" under "Cnt" in
							// xtraProperty.
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "index":
							this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
							// The fallback to dn only works if the dn attribute came earlier in
							// the element; if rn comes first, dn may still be empty, and the empty
							// value is kept as it is.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "usedAvg":
							this.usedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "usedMax":
							this.usedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "usedMin":
							this.usedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "usedSpct":
							this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "usedThr":
							this.usedThr = r.Value;
							break;
						case "usedTr":
							this.usedTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						default:
							// An attribute with no matching field is kept under its name with the
							// first letter made upper-case, for example "foo" becomes "Foo".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any failure in the switch ends here, and the raw string is stored by
					// indexer. The field being parsed keeps its earlier value, and reading goes on
					// with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}			
			// An empty element has no content and no end tag, so reading further would consume its
			// siblings.
			if (isEmpty) return;
			// Reads this element's content until its own end tag; each child's LoadFromXml
			// consumes that child's subtree, so the next EndElement seen here belongs to this
			// element.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				// Text, whitespace and comment nodes are skipped; only element nodes become
				// children.
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The element name selects the class through ClassFactory; the result is cast to
				// AciBase, and that cast throws if the created object does not derive from it.
				AciBase aciterm = (AciBase)ClassFactory.CreateObject(r.Name);
				// The child is added to the list before its own attributes and children are
				// loaded.
				child.Add(aciterm);
				aciterm.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// Gives the rn from the pattern "HDprocProcMem15min-{index}" in Meta, so index 3
			// yields "HDprocProcMem15min-3". Index is the only property whose meta has the Naming
			// access type.
			return string.Format("HDprocProcMem15min-{0}", index.ToString());
		}

		public string MakePDn()
		{
			// Always returns the literal text "None", whatever the state of the object.
			return string.Format("None");
		}

		#region CLASSMETA
		/// <summary>
		/// Lists the same two values as the privilege array passed to Meta below. The array is
		/// public and can be changed, so keep the two in step by hand.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "ops" };
		
		/// <summary>
		/// Each property meta gives the C# name, the XML attribute name, the field type, the access
		/// type and the range text "0-4294967295".
		/// </summary>
		public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// The pattern accepts a comma-separated list of the listed threshold names: up to 57 names
		/// each followed by a comma, then at most one more.
		/// </summary>
		public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// The pattern accepts a date and time such as 2020-01-31T23:59:59.123+05:30, where the
		/// milliseconds and the offset are optional. This entry alone also lists "defaultValue" and
		/// "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// Status is the only property marked ReadWrite. Its pattern accepts up to three
		/// comma-separated words from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }) ;

		/// <summary>
		/// Holds the object's metadata: its class name, its XML name, the rn pattern that MakeRn
		/// follows, OutputOnly access, the admin and ops privileges, and the list of all the
		/// property metas above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMemHist15min", "procProcMemHist15min", "HDprocProcMem15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "ops"}, new AciPropertyMeta[] { AllocedAvgMeta, AllocedMaxMeta, AllocedMinMeta, AllocedSpctMeta, AllocedThrMeta, AllocedTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta}) ;
		#endregion
	}
}
#pragma warning restore 1591
