/*
 * Maps one XML element of read-only statistics (counts, normalized average, last, max, min, trend
 * and total values, and a reporting interval) to typed fields and back. LoadFromXml reads the
 * element's attributes into private fields, keeps unknown or unparseable attributes in
 * xtraProperty, then builds each child element through ClassFactory and loads it recursively.
 * WriteXml writes the fields back as attributes, followed by the children. The static metadata
 * gives each property's type, access and format pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// eqptcapacityL3Entry1d  (OutputOnly) 
	/// </summary>
	public class EqptcapacityL3Entry1d : ManagedObject {
		/// <summary>
		/// Fields are only assigned in LoadFromXml; until then they hold type defaults (null
		/// strings, zero numbers).
		/// </summary>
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
        /// A parameterless instance has no parent and gets its values only through LoadFromXml.
        /// </summary>
        public EqptcapacityL3Entry1d () {}
		/// <summary>
		/// Links both ways: the parent is recorded first, then this object passes itself to the
		/// parent's AddManagedObject. pMo must not be null, because the second call dereferences
		/// it.
		/// </summary>
		public EqptcapacityL3Entry1d(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// FLD_MASK0 is 15 &lt;&lt; 0 = 15, so this sets the low four bits of dirtyMask0 and
		/// overwrites any bits already there.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
        /// <summary>
        /// The getters below expose the loaded values; there are no setters, so values change only
        /// by reloading from Xml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public byte NormalizedAvg { get { return normalizedAvg; } }
		public byte NormalizedLast { get { return normalizedLast; } }
		public byte NormalizedMax { get { return normalizedMax; } }
		public byte NormalizedMin { get { return normalizedMin; } }
		public ushort NormalizedSpct { get { return normalizedSpct; } }
		public string NormalizedThr { get { return normalizedThr; } }
		public sbyte NormalizedTr { get { return normalizedTr; } }
		public byte NormalizedTrBase { get { return normalizedTrBase; } }
		public long NormalizedTtl { get { return normalizedTtl; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		


		/// <summary>
		/// Unlike the parenting constructor, this appends to the child list without setting the
		/// child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}


		/// <summary>
		/// Uses the element name this type is read and written under.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptcapacityL3Entry1d", option);
		}


		/// <summary>
		/// With Dirty on a clean object nothing is written, not even children. Every attribute is
		/// gated on All, so any other option writes an element with no attributes, holding only the
		/// children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			// XmlConvert formats numbers culture-independently, so LoadFromXml can parse them back
			// with the matching XmlConvert.To* call.
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedThr", normalizedThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty but dn is set, rn is derived from dn. The balancing groups count
			// bracket depth, and the pattern greedily removes everything up to the last '/'
			// outside square brackets. For "a/b[x/y]" the slash inside the brackets is at depth
			// one, so only "a/" is removed, giving "b[x/y]". A dn without such a slash is written
			// unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// The reader must be on this element's start tag. IsEmptyElement is read before moving
		/// through the attributes, because once the reader sits on an attribute it no longer
		/// reports on the element.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					// Each known attribute sets its field; the numeric cases parse with XmlConvert
					// and throw on malformed or out-of-range text.
					switch (r.Name) {
						case "childAction":
						childAction = r.Value;
						break;
						case "cnt":
						// "70000" overflows ushort, for example; the catch below then stores the
						// raw text in xtraProperty and cnt keeps its previous value.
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
						// Uses the same dn-based derivation as WriteXml. It can use dn only if the
						// dn attribute came earlier in the element; otherwise dn still holds
						// whatever it held before.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
						case "status":
						status = r.Value;
						break;
						default:
						// Unknown attribute names are kept as strings under the name returned by
						// Utils.FirstCharUpper. If Add throws, for instance on a repeated name,
						// the catch stores the value through the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					// A failed parse does not stop the load; the raw value is kept and the
					// remaining attributes are still read.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag, so reading on would consume the nodes
			// that follow it.
			if (isEmptyElement) return;
			// Each child's LoadFromXml reads through the child's own end tag. The next EndElement
			// seen here therefore closes this element, and text or whitespace nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name selects the type to create, and the child is added to the list
				// before it loads.
				AciBase childObject = ClassFactory.CreateObject(r.Name);
				child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);
			}
		}


		/// <summary>
		/// Always returns the same fixed parent path; string.Format with no arguments returns its
		/// format text as given.
		/// </summary>
		public string MakePDn() {
			return string.Format("sys/eqptcapacity");
		}
		/// <summary>
		/// Same role list as the one passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin", };
		
		/// <summary>
		/// Each entry gives the display name, the XML attribute name, the CLR type, the version,
		/// the access type, length bounds, a format pattern, named values and a range string; every
		/// entry here uses the same range text.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
		/// <summary>
		/// The pattern accepts year-month-dayThour:minute:second with optional three-digit
		/// fractions and an optional +hh:mm offset. It also lists "defaultValue" and "never" as
		/// named values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never", }, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
		/// <summary>
		/// Accepts a comma-separated list of the listed tokens: up to 57 items each followed by a
		/// comma, then one optional last item, so at most 58 tokens.
		/// </summary>
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295", });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[]{}, new string[]{"0-4294967295", });
		/// <summary>
		/// The only ReadWrite property: up to three of created, modified or deleted, separated by
		/// commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295", });


		/// <summary>
		/// Lists the same 17 properties in the same order as propertyIndex (Cnt at 0 through Status
		/// at 16); childAction has no entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3Entry1d", "eqptcapacityL3Entry1d", "CDeqptcapacityL3Entry1d", _VersionMeta.Version102j , AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", }, new AciPropertyMeta[]{ CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
		#region ShadowProperty

		#endregion ShadowProperty
		#region Hashtable
		/// <summary>
		/// Maps each property name to its position in the Meta property array above, so both must
		/// be kept in the same order.
		/// </summary>
		private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() {
			{ "Cnt", 0 },
			{ "Dn", 1 },
			{ "LastCollOffset", 2 },
			{ "ModTs", 3 },
			{ "NormalizedAvg", 4 },
			{ "NormalizedLast", 5 },
			{ "NormalizedMax", 6 },
			{ "NormalizedMin", 7 },
			{ "NormalizedSpct", 8 },
			{ "NormalizedThr", 9 },
			{ "NormalizedTr", 10 },
			{ "NormalizedTrBase", 11 },
			{ "NormalizedTtl", 12 },
			{ "RepIntvEnd", 13 },
			{ "RepIntvStart", 14 },
			{ "Rn", 15 },
			{ "Status", 16 },
		};


		#endregion Hashtable
		/// <summary>
		/// Binary 1111; this is the only value MarkDirty assigns to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15 << 0;
		#region Property

		#endregion Property
	}
}
