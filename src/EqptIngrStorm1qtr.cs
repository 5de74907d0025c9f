/*
 * Holds one read-only set of dropBytes counters and rates as a managed object. LoadFromXml fills
 * the private fields from an element's attributes, then builds child objects from nested elements.
 * WriteXml turns the same fields back into an element of the same name. The public properties only
 * expose those fields, so the XML reader is the only code in the class that assigns them. Numbers
 * are converted with XmlConvert in both directions, so a value read and written again keeps its
 * culture-independent text form. The static meta objects at the end give each property's XML name,
 * CLR type and access, and Meta gathers them for the class.
 */
using System;

namespace Calranex.Aci
{
	/// <summary>
	/// A class that represents the managed object eqptIngrStorm1qtr. 
	/// </summary>
	public class EqptIngrStorm1qtr : ManagedObject {
		
		/// <summary>
		/// Leaves every field at its default, null for strings and zero for numbers, until
		/// LoadFromXml fills them; no parent is set.
		/// </summary>
		public EqptIngrStorm1qtr()
		{
		}

		/// <summary>
		/// Links in both directions: the parent is recorded on this object, and this object joins
		/// the parent's children, so a null pMo ends in an exception.
		/// </summary>
		public EqptIngrStorm1qtr(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns FLD_MASK0 to dirtyMask0 instead of OR-ing it in, so any other bits already in
		/// the mask are cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Same single privilege that Meta lists for the class.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		private string childAction;
		private ushort cnt;
		private ulong dropBytesAvg;
		private ulong dropBytesBase;
		private ulong dropBytesCum;
		private ulong dropBytesLast;
		private ulong dropBytesMax;
		private ulong dropBytesMin;
		private ulong dropBytesPer;
		private double dropBytesRate;
		private double dropBytesRateAvg;
		private double dropBytesRateLast;
		private double dropBytesRateMax;
		private double dropBytesRateMin;
		private ushort dropBytesRateSpct;
		/// <summary>
		/// Kept as raw text; DropBytesRateThrMeta describes its pattern, a comma-separated list of
		/// threshold names, but the reader does not check the value against it.
		/// </summary>
		private string dropBytesRateThr;
		private double dropBytesRateTr;
		private double dropBytesRateTrBase;
		private double dropBytesRateTtl;
		private ushort dropBytesSpct;
		private string dropBytesThr;
		/// <summary>
		/// Signed, unlike the other byte counters, so text such as "-5" parses here, while the same
		/// text for dropBytesTrBase fails and is kept in xtraProperty instead.
		/// </summary>
		private long dropBytesTr;
		private ulong dropBytesTrBase;
		private uint lastCollOffset;
		/// <summary>
		/// modTs and the two interval bounds are stored as the raw attribute text, not parsed into
		/// dates.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Value that MarkDirty assigns to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
		#region Simple Properties
		/// <summary>
		/// Visible only to derived classes and the assembly; every other property is public, and
		/// like this one has no setter.
		/// </summary>
		protected internal string ChildAction{
			get { return this.childAction; }
		}
		public ushort Cnt {
			get { return this.cnt; }
		}
		public ulong DropBytesAvg {
			get { return this.dropBytesAvg; }
		}
		public ulong DropBytesBase {
			get { return this.dropBytesBase; }
		}
		public ulong DropBytesCum {
			get { return this.dropBytesCum; }
		}
		public ulong DropBytesLast {
			get { return this.dropBytesLast; }
		}
		public ulong DropBytesMax {
			get { return this.dropBytesMax; }
		}
		public ulong DropBytesMin {
			get { return this.dropBytesMin; }
		}
		public ulong DropBytesPer {
			get { return this.dropBytesPer; }
		}
		public double DropBytesRate {
			get { return this.dropBytesRate; }
		}
		public double DropBytesRateAvg {
			get { return this.dropBytesRateAvg; }
		}
		public double DropBytesRateLast {
			get { return this.dropBytesRateLast; }
		}
		public double DropBytesRateMax {
			get { return this.dropBytesRateMax; }
		}
		public double DropBytesRateMin {
			get { return this.dropBytesRateMin; }
		}
		public ushort DropBytesRateSpct {
			get { return this.dropBytesRateSpct; }
		}
		public string DropBytesRateThr {
			get { return this.dropBytesRateThr; }
		}
		public double DropBytesRateTr {
			get { return this.dropBytesRateTr; }
		}
		public double DropBytesRateTrBase {
			get { return this.dropBytesRateTrBase; }
		}
		public double DropBytesRateTtl {
			get { return this.dropBytesRateTtl; }
		}
		public ushort DropBytesSpct {
			get { return this.dropBytesSpct; }
		}
		public string DropBytesThr {
			get { return this.dropBytesThr; }
		}
		public long DropBytesTr {
			get { return this.dropBytesTr; }
		}
		public ulong DropBytesTrBase {
			get { return this.dropBytesTrBase; }
		}
		public uint LastCollOffset {
			get { return this.lastCollOffset; }
		}
		public string ModTs {
			get { return this.modTs; }
		}
		public string RepIntvEnd {
			get { return this.repIntvEnd; }
		}
		public string RepIntvStart {
			get { return this.repIntvStart; }
		}
		/// <summary>
		/// Add a child element to the MO.
		/// </summary>
		/// <param name="mo"></param>
		public void AddChild(ManagedObject mo) {
			// Only appends to child; unlike the parent constructor, it does not set this object as
			// the child's parent and does not check for a child added twice.
			this.child.Add(mo);
		}
		#endregion

		#region Writer

		/// <summary>
		/// Uses the class's own element name; the overload below lets a caller write the same
		/// content under another name.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptIngrStorm1qtr", option);
		}

		/// <summary>
		/// localName only changes the element name; the attributes and children written are the
		/// same.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option, a clean object writes nothing, children included. A dirty one
			// still writes only a bare start tag plus its children, because every attribute below
			// requires the All option.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName); 
				// Each attribute is guarded separately by the same All check; they come out in
				// alphabetical order, with the base-class dn, rn and status interleaved.
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("childAction", this.childAction);
				}
				if (option == WriteXmlOption.All) {
					// Numbers go through XmlConvert, the same converter LoadFromXml uses, so a
					// dropBytesRate of 0.5 is written as "0.5" whatever the current culture.
					w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dn", this.dn);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesAvg", System.Xml.XmlConvert.ToString(this.dropBytesAvg));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesBase", System.Xml.XmlConvert.ToString(this.dropBytesBase));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesCum", System.Xml.XmlConvert.ToString(this.dropBytesCum));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesLast", System.Xml.XmlConvert.ToString(this.dropBytesLast));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesMax", System.Xml.XmlConvert.ToString(this.dropBytesMax));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesMin", System.Xml.XmlConvert.ToString(this.dropBytesMin));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesPer", System.Xml.XmlConvert.ToString(this.dropBytesPer));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesRate", System.Xml.XmlConvert.ToString(this.dropBytesRate));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesRateAvg", System.Xml.XmlConvert.ToString(this.dropBytesRateAvg));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesRateLast", System.Xml.XmlConvert.ToString(this.dropBytesRateLast));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesRateMax", System.Xml.XmlConvert.ToString(this.dropBytesRateMax));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesRateMin", System.Xml.XmlConvert.ToString(this.dropBytesRateMin));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesRateSpct", System.Xml.XmlConvert.ToString(this.dropBytesRateSpct));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesRateThr", this.dropBytesRateThr);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesRateTr", System.Xml.XmlConvert.ToString(this.dropBytesRateTr));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesRateTrBase", System.Xml.XmlConvert.ToString(this.dropBytesRateTrBase));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesRateTtl", System.Xml.XmlConvert.ToString(this.dropBytesRateTtl));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesSpct", System.Xml.XmlConvert.ToString(this.dropBytesSpct));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesThr", this.dropBytesThr);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesTr", System.Xml.XmlConvert.ToString(this.dropBytesTr));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropBytesTrBase", System.Xml.XmlConvert.ToString(this.dropBytesTrBase));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("modTs", this.modTs);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("repIntvStart", this.repIntvStart);
				}
				if (option == WriteXmlOption.All) { 
					// When no rn is stored, one is derived from dn by deleting the longest leading
					// part that ends in a slash lying outside square brackets. The balancing group
					// d counts open brackets, and (?(d)(?!)) rejects a cut while one is still
					// open. For dn "uni/tn-a/ap-[x/y]", the cut is "uni/tn-a/" and "ap-[x/y]" is
					// written, since the slash inside the brackets cannot end the match. The
					// derived value is not stored back into rn.
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(this.dn)
					                        ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
					                        : rn);
				}
				if (option == WriteXmlOption.All) {
					w.WriteAttributeString("status", this.status);
				}
				// Children are written inside this element, with the same option passed down,
				// before the end tag closes it.
				this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion //writer

		#region Reader
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Read before moving onto the attributes, because once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
			bool recursive = r.IsEmptyElement;
			// The handle is set before parsing and passed unchanged to every child created below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// The try wraps one attribute at a time, so a bad value loses only that field and
				// parsing goes on with the next attribute.
				try {
					// Names are matched exactly and case-sensitively; any name not listed here
					// falls to the default branch.
					switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "dropBytesAvg":
						this.dropBytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropBytesBase":
						this.dropBytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropBytesCum":
						this.dropBytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropBytesLast":
						this.dropBytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropBytesMax":
						this.dropBytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropBytesMin":
						this.dropBytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropBytesPer":
						this.dropBytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropBytesRate":
						this.dropBytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "dropBytesRateAvg":
						this.dropBytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "dropBytesRateLast":
						this.dropBytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "dropBytesRateMax":
						this.dropBytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "dropBytesRateMin":
						this.dropBytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "dropBytesRateSpct":
						this.dropBytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dropBytesRateThr":
						this.dropBytesRateThr = r.Value;
						break;
					case "dropBytesRateTr":
						this.dropBytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "dropBytesRateTrBase":
						this.dropBytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "dropBytesRateTtl":
						this.dropBytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "dropBytesSpct":
						this.dropBytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dropBytesThr":
						this.dropBytesThr = r.Value;
						break;
					case "dropBytesTr":
						this.dropBytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "dropBytesTrBase":
						this.dropBytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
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
						// Depends on attribute order: the dn fallback works only if dn was read
						// earlier in this loop or set before the call; otherwise an empty rn is
						// stored as it is. The regex is the same one WriteXml uses.
						this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)
							? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
							: r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Unknown names are kept with their first character upper-cased. If Add
						// throws, for example on a name already present, the catch below stores
						// the value by indexer instead, so the later value wins.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch (Exception) {
					// A value that fails to parse, such as "-1" or "70000" for a ushort field, is
					// kept as a string in xtraProperty and the field keeps its previous value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag, so reading on would consume the
			// nodes that follow it in the document.
			if (recursive) {
				return;
			}
			while (r.Read()) { 
				// After the attributes, Read moves into the element's content. The first end tag
				// met is this element's own, provided each child's LoadFromXml, like this one,
				// stops on its own end tag.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace, comments and other non-element nodes are skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// ClassFactory picks the child's type from the element name. The child joins child
				// before it loads, so a child whose load throws stays in the list partly filled
				// while the exception leaves this method.
				AciBase baby = ClassFactory.CreateObject(r.Name);
				this.child.Add(baby);
				baby.LoadFromXml(r, Acihandle);
			}
		}
		#endregion //reader

		#region DN Parser

		/// <summary>
		/// Returns the fixed text "None" whatever dn holds; string.Format with no placeholders
		/// returns its format string unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		#endregion //DN

		/// <summary>
		/// Every entry here is read-only except StatusMeta, and every one carries the same range
		/// text "0-4294967295", the full span of a uint.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only entries that pass 0 and 256 in the two slots the other entries
		/// leave null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg", "dropBytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesBaseMeta = new AciPropertyMeta("DropBytesBase", "dropBytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum", "dropBytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesLastMeta = new AciPropertyMeta("DropBytesLast", "dropBytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax", "dropBytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin", "dropBytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer", "dropBytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate", "dropBytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg", "dropBytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesRateLastMeta = new AciPropertyMeta("DropBytesRateLast", "dropBytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax", "dropBytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin", "dropBytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct", "dropBytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern takes up to 57 names from the set shown, each followed by a comma, then at
		/// most one final name, for example "maxCrit,avgWarn".
		/// </summary>
		public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr", "dropBytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr", "dropBytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesRateTrBaseMeta = new AciPropertyMeta("DropBytesRateTrBase", "dropBytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesRateTtlMeta = new AciPropertyMeta("DropBytesRateTtl", "dropBytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct", "dropBytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr", "dropBytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr", "dropBytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBytesTrBaseMeta = new AciPropertyMeta("DropBytesTrBase", "dropBytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// The timestamp pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, a
		/// 24-hour time with seconds, an optional three-digit fraction and an optional +hh:mm
		/// offset. ModTs is the only entry that also lists the extra words "defaultValue" and
		/// "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only read-write property; its pattern allows up to three of created,
		/// modified and deleted joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// Lists 29 property metas in the same order the writer emits attributes. childAction,
		/// which the reader and writer still handle, has no entry. The class is marked output-only
		/// with the "admin" privilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrStorm1qtr", "eqptIngrStorm1qtr", "CDeqptIngrStorm1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropBytesAvgMeta, DropBytesBaseMeta, DropBytesCumMeta, DropBytesLastMeta, DropBytesMaxMeta, DropBytesMinMeta, DropBytesPerMeta, DropBytesRateMeta, DropBytesRateAvgMeta, DropBytesRateLastMeta, DropBytesRateMaxMeta, DropBytesRateMinMeta, DropBytesRateSpctMeta, DropBytesRateThrMeta, DropBytesRateTrMeta, DropBytesRateTrBaseMeta, DropBytesRateTtlMeta, DropBytesSpctMeta, DropBytesThrMeta, DropBytesTrMeta, DropBytesTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
	}
}
