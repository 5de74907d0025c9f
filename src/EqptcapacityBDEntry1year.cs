/*
 * Models one output-only record of numeric and timestamp readings that LoadFromXml fills from an
 * XML element, that exposes its values through getters only, and that WriteXml writes back as an
 * eqptcapacityBDEntry1year element. LoadFromXml copies each known attribute into a typed field,
 * puts unknown or unconvertible attributes into xtraProperty, and then builds child objects
 * through ClassFactory. WriteXml emits the same attributes followed by those children. When rn is
 * empty, both directions derive it from dn with the same bracket-aware regex. The static
 * AciPropertyMeta fields describe each property's type, access and pattern, and Meta gathers them.
 */
namespace Calranex.Aci
{
	using System;
	using System.Xml;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;

	public class EqptcapacityBDEntry1year : ManagedObject
	{
		public EqptcapacityBDEntry1year() {
		}
		/// <summary>
		/// Sets the parent link before calling pMo.AddManagedObject, so when the parent registers
		/// this object, this object already points back at its parent.
		/// </summary>
		public EqptcapacityBDEntry1year(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns the mask outright instead of OR-ing bits into it, so any earlier dirty bits are
		/// replaced by the four low bits of FLD_MASK0 (15 is binary 1111).
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Holds the same single privilege that Meta is built with.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// Unlike the other getters this one is protected internal, and childAction has no
		/// AciPropertyMeta in Meta, yet both XML methods still read and write it.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		public ushort Cnt {
			get {
				return this.cnt;
			}
		}
		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		public byte NormalizedAvg {
			get {
				return this.normalizedAvg;
			}
		}
		public byte NormalizedLast {
			get {
				return this.normalizedLast;
			}
		}
		public byte NormalizedMax {
			get {
				return this.normalizedMax;
			}
		}
		public byte NormalizedMin {
			get {
				return this.normalizedMin;
			}
		}
		public ushort NormalizedSpct {
			get {
				return this.normalizedSpct;
			}
		}
		public string NormalizedThr {
			get {
				return this.normalizedThr;
			}
		}
		/// <summary>
		/// This is the only signed field among the small numeric ones, and LoadFromXml reads it
		/// with ToSByte. A value outside -128 to 127 therefore goes to xtraProperty and leaves this
		/// field unchanged.
		/// </summary>
		public sbyte NormalizedTr {
			get {
				return this.normalizedTr;
			}
		}
		public byte NormalizedTrBase {
			get {
				return this.normalizedTrBase;
			}
		}
		public long NormalizedTtl {
			get {
				return this.normalizedTtl;
			}
		}
		public string RepIntvEnd {
			get {
				return this.repIntvEnd;
			}
		}
		public string RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}
		/// <summary>
		/// Unlike the parent-taking constructor, this adds the object without setting its parent.
		/// An object that cannot be cast to AciBase throws InvalidCastException before anything is
		/// added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Supplies the default element name, so callers that need this object under a different
		/// tag use the two-argument overload.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			this.WriteXml(w, "eqptcapacityBDEntry1year", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option, an object that is not dirty writes nothing at all, not even
			// an empty element, so its children are skipped as well.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is written only for the All option. For any other option that gets
			// past the check above, the output is a bare element holding just the children.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedLast", XmlConvert.ToString(this.normalizedLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedThr", this.normalizedThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(this.normalizedTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(this.normalizedTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// The derived rn is written out but not stored in the rn field. The regex strips
				// the longest prefix that ends in a slash outside square brackets: for dn
				// "a/b[x/y]/c" it yields "c", and for dn "a/b[x/y]" it yields "b[x/y]", because
				// the slash inside the brackets is skipped. A dn with no slash comes back
				// unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children are written before WriteEndElement, so they nest inside this element and
			// receive the same option.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This must be read before MoveToNextAttribute, because once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored before any attributes or children are processed and is passed
			// unchanged to each child's LoadFromXml.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lastCollOffset":
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "normalizedAvg":
							normalizedAvg = XmlConvert.ToByte(r.Value);
							break;
						case "normalizedLast":
							normalizedLast = XmlConvert.ToByte(r.Value);
							break;
						case "normalizedMax":
							normalizedMax = XmlConvert.ToByte(r.Value);
							break;
						case "normalizedMin":
							normalizedMin = XmlConvert.ToByte(r.Value);
							break;
						case "normalizedSpct":
							normalizedSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "normalizedThr":
							normalizedThr = r.Value;
							break;
						case "normalizedTr":
							normalizedTr = XmlConvert.ToSByte(r.Value);
							break;
						case "normalizedTrBase":
							normalizedTrBase = XmlConvert.ToByte(r.Value);
							break;
						case "normalizedTtl":
							normalizedTtl = XmlConvert.ToInt64(r.Value);
							break;
						case "repIntvEnd":
							repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							repIntvStart = r.Value;
							break;
						case "rn":
							// The fallback uses whatever dn holds at this moment. If the rn
							// attribute comes before dn in the element, an empty rn is derived
							// from the previous dn value, or is left empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Attribute names without a matching field are kept under their
							// capitalised name, so they survive the load even though no getter
							// exposes them. Anything this call throws also ends up in the catch
							// below, which stores the pair with the indexer.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					// Any value that fails to convert, such as "300" for a byte field or "-1" for
					// an unsigned one, goes into xtraProperty under its capitalised name and the
					// typed field keeps its earlier value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag, so reading further would consume
			// the parent's following nodes.
			if (isEmptyElement) {
				return;
			}
			// The loop stops at the first EndElement, which is this element's own end tag, because
			// each child's LoadFromXml consumes its own subtree before returning. Text, whitespace
			// and comment nodes fall through the empty branch and are ignored.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				} else if (r.NodeType != XmlNodeType.Element) {
				} else {
					// The element name alone picks the class, and the child is added to the list
					// before it has loaded its own attributes and children.
					AciBase obj = ClassFactory.CreateObject(r.Name);
					this.child.Add(obj);
					obj.LoadFromXml(r, Acihandle);
				}
			}
		}
		/// <summary>
		/// The format string has no placeholders and the argument array is empty, so the result is
		/// the same literal for every instance.
		/// </summary>
		public string MakePDn() {
			return string.Format("sys/eqptcapacity", new object[] {
			});
		}
		/// <summary>
		/// Each AciPropertyMeta gives the display name, the XML attribute name, the CLR type of the
		/// backing field, an access type and an optional value pattern, followed by two string
		/// lists.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		/// <summary>
		/// The pattern accepts a four-digit year, month 01 to 12, a day, a 24-hour time with
		/// seconds, optional three-digit milliseconds, and an optional offset that must start with
		/// a plus sign. Its first extra list pairs defaultValue with never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
				"defaultValue", "never"
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		/// <summary>
		/// The value is a comma-separated list of the names shown: up to 57 entries, each followed
		/// by a comma, then at most one final entry, for at most 58 names.
		/// </summary>
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
			}, new string[] {
				"0-4294967295"
			});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
			}, new string[] {
				"0-4294967295"
			});
		/// <summary>
		/// Status is the only property declared ReadWrite; every other property meta here is
		/// ReadOnly. Its pattern allows up to three of created, modified and deleted, separated by
		/// commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
			}, new string[] {
				"0-4294967295"
			});

		/// <summary>
		/// The array lists the 17 property metas in the same order as WriteXml writes those
		/// attributes. childAction is not among them.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntry1year", "eqptcapacityBDEntry1year", "CDeqptcapacityBDEntry1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
			}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

		private string childAction;
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
		private byte normalizedAvg;
		private byte normalizedLast;
		private byte normalizedMax;
		private byte normalizedMin;
		private ushort normalizedSpct;
		private string normalizedThr;
		private sbyte normalizedTr;
		private byte normalizedTrBase;
		private long normalizedTtl;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// MarkDirty copies this mask into dirtyMask0, so it sets exactly the four lowest bits.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15;
	}
}
