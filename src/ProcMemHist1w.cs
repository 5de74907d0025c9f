/*
 * Holds one set of statistics values: a count, average, maximum and minimum, a threshold list, a
 * trend value, an index, an offset and three timestamps. The values are filled from the attributes
 * of one XML element and written back as an element of the same shape. LoadFromXml is the only
 * code here that assigns these fields, and it also builds nested children through ClassFactory and
 * recurses into them. WriteXml emits the attributes and then passes the same writer to the
 * inherited child writer. The static metadata at the end describes each property's type, access
 * kind and allowed text pattern.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Xml;
namespace Calranex.Aci
{
	public class ProcMemHist1w : ManagedObject
	{
		/// <summary>
		/// None of these fields has a setter in this class, so after construction they change only
		/// when LoadFromXml parses the matching attribute; until then numbers are 0 and strings are
		/// null.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong currentAvg;
		private ulong currentMax;
		private ulong currentMin;
		private ushort currentSpct;
		/// <summary>
		/// Kept as raw text; CurrentThrMeta describes it as a comma-separated list of threshold
		/// names rather than a single value.
		/// </summary>
		private string currentThr;
		private long currentTr;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Leaves every field at its default and attaches to no parent.
		/// </summary>
		public ProcMemHist1w()
		{
		}
		/// <summary>
		/// Links both ways, recording pMo as parent and registering this object with it; a null pMo
		/// throws NullReferenceException at the AddManagedObject call.
		/// </summary>
		public ProcMemHist1w(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns the whole mask rather than OR-ing bits in, so whatever mask value was there
		/// before is replaced.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = 15;
		}
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}
		public ulong CurrentAvg
		{
			get
			{
				return this.currentAvg;
			}
		}
		public ulong CurrentMax
		{
			get
			{
				return this.currentMax;
			}
		}
		public ulong CurrentMin
		{
			get
			{
				return this.currentMin;
			}
		}
		public ushort CurrentSpct
		{
			get
			{
				return this.currentSpct;
			}
		}
		public string CurrentThr
		{
			get
			{
				return this.currentThr;
			}
		}
		public long CurrentTr
		{
			get
			{
				return this.currentTr;
			}
		}
		public ushort Index
		{
			get
			{
				return this.index;
			}
		}
		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}
		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}
		/// <summary>
		/// Appends to the inherited child list with no duplicate or null check; LoadFromXml uses
		/// the same list for parsed children.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		/// <summary>
		/// Uses "procMemHist1w" as the element name, which matches the XML name in Meta, so a
		/// written element can be read back by name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "procMemHist1w", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty on a clean object nothing is written at all, neither the element nor any
			// children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All, so any other option that gets past the
			// dirty check writes an element with no attributes, followed only by whatever
			// childWriteXml emits.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(this.currentAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(this.currentMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(this.currentMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(this.currentSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("currentThr", this.currentThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(this.currentTr));
			}
			if (option == WriteXmlOption.All)
			{
				// dn, rn and status are inherited fields, written alongside the class's own fields
				// in alphabetical attribute order.
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is unset but dn is known, the regex strips everything up to the last
				// slash that sits outside square brackets, tracking bracket depth with a balancing
				// group. For example, "sys/HDprocMem1w-5" becomes "HDprocMem1w-5", and "a/b-[x/y]"
				// becomes "b-[x/y]" because the inner slash is at depth 1. A dn with no such slash
				// is left unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			// Children are written inside this element, after all attributes, with the same
			// option.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving through attributes, because once the reader sits on an attribute
			// IsEmptyElement no longer reports on the element itself.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// The catch also receives parse errors from the known numeric attributes. For
				// example, cnt="70000" overflows ushort, so the raw text is stored in the extra
				// properties under "Cnt" and the field keeps its previous value.
				try
				{
					string name = r.Name;
					if (name != null)
					{
						switch (name)
						{
						case "childAction":
							{
								this.childAction = r.Value.ToString();
								continue;
							}
						case "cnt":
							{
								this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value.ToString());
								continue;
							}
						case "currentAvg":
							{
								this.currentAvg = System.Xml.XmlConvert.ToUInt64(r.Value.ToString());
								continue;
							}
						case "currentMax":
							{
								this.currentMax = System.Xml.XmlConvert.ToUInt64(r.Value.ToString());
								continue;
							}
						case "currentMin":
							{
								this.currentMin = System.Xml.XmlConvert.ToUInt64(r.Value.ToString());
								continue;
							}
						case "currentSpct":
							{
								this.currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value.ToString());
								continue;
							}
						case "currentThr":
							{
								this.currentThr = r.Value.ToString();
								continue;
							}
						case "currentTr":
							{
								this.currentTr = System.Xml.XmlConvert.ToInt64(r.Value.ToString());
								continue;
							}
						case "dn":
							{
								this.dn = r.Value.ToString();
								continue;
							}
						case "index":
							{
								this.index = System.Xml.XmlConvert.ToUInt16(r.Value.ToString());
								continue;
							}
						case "lastCollOffset":
							{
								this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value.ToString());
								continue;
							}
						case "modTs":
							{
								this.modTs = r.Value.ToString();
								continue;
							}
						case "repIntvEnd":
							{
								this.repIntvEnd = r.Value.ToString();
								continue;
							}
						case "repIntvStart":
							{
								this.repIntvStart = r.Value.ToString();
								continue;
							}
						case "rn":
							{
								// Deriving rn from dn here only works if the dn attribute came
								// earlier in the element; if rn arrives first, this.dn is still
								// unset and the empty value is kept.
								this.rn = (string.IsNullOrEmpty(r.Value.ToString()) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value.ToString();
								continue;
							}
						case "status":
							{
								this.status = r.Value.ToString();
								continue;
							}
						}
					}
					// Attributes without a case here are kept as extra properties, with the first
					// letter of the name upper-cased.
					base.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value.ToString());
				}
				catch
				{
					base.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value.ToString();
				}
			}
			// An empty element has no content or end tag, so reading further would consume the
			// parent's nodes.
			if (isEmptyElement)
			{
				return;
			}
			// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen at
			// this level is this element's closing tag; text and whitespace nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					// The element name picks the concrete type, and the child is added to the list
					// before it loads, using the same handle.
					Calranex.Aci.AciBase item = Calranex.Aci.ClassFactory.CreateObject(r.Name);
					this.child.Add(item);
					item.LoadFromXml(r, Acihandle);
				}
			}
		}
		/// <summary>
		/// Follows the "HDprocMem1w-{index}" template in Meta; an index of 3 gives "HDprocMem1w-3".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDprocMem1w-{0}", this.index.ToString());
		}
		public string MakePDn()
		{

			// Returns the fixed text "None" whatever the object's state.
			return string.Format("None");
		}

		public static string[] AccessPrivilege = new []{"admin"};
		/// <summary>
		/// Each entry gives the property name, XML attribute name, CLR type, version, access kind,
		/// two optional numeric limits, an optional regex pattern and two string lists.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta CntMeta = new Calranex.Aci.AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Aci.AciPropertyMeta CurrentAvgMeta = new Calranex.Aci.AciPropertyMeta("CurrentAvg", "currentAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Aci.AciPropertyMeta CurrentMaxMeta = new Calranex.Aci.AciPropertyMeta("CurrentMax", "currentMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Aci.AciPropertyMeta CurrentMinMeta = new Calranex.Aci.AciPropertyMeta("CurrentMin", "currentMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Aci.AciPropertyMeta CurrentSpctMeta = new Calranex.Aci.AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern allows up to 57 comma-terminated threshold names followed by at most one
		/// more name.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta CurrentThrMeta = new Calranex.Aci.AciPropertyMeta("CurrentThr", "currentThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Aci.AciPropertyMeta CurrentTrMeta = new Calranex.Aci.AciPropertyMeta("CurrentTr", "currentTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only entries that pass numeric limits, 0 and 256, instead of nulls.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Index is the only Naming property, which matches its use as the sole variable part of
		/// MakeRn.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta IndexMeta = new Calranex.Aci.AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Aci.AciPropertyMeta LastCollOffsetMeta = new Calranex.Aci.AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Timestamps match a date-time text with optional three-digit fraction and optional +hh:mm
		/// offset; ModTs alone also lists "defaultValue" and "never".
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Aci.AciPropertyMeta RepIntvEndMeta = new Calranex.Aci.AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Aci.AciPropertyMeta RepIntvStartMeta = new Calranex.Aci.AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite property; its pattern allows up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Binds the class name, XML name, rn template, privilege list (the same "admin" as
		/// AccessPrivilege) and the fifteen property entries above into one descriptor.
		/// </summary>
		public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("ProcMemHist1w", "procMemHist1w", "HDprocMem1w-{index}", Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new []{CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
	}
}
