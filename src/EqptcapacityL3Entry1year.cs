/*
 * Maps one read-only statistics record to and from XML, keeping each value in a private field that
 * only a getter exposes. LoadFromXml fills the fields from the element's attributes, parks unknown
 * or unparsable ones in xtraProperty, then builds and loads one child object per nested element.
 * WriteXml reverses this, emitting each field as an attribute only under WriteXmlOption.All and
 * then handing off to childWriteXml for the children. The static AciPropertyMeta and AciMoMeta
 * members describe each property's XML name, type, access and allowed pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EqptcapacityL3Entry1year : ManagedObject
    {
		private string childAction;
		/// <summary>
		/// UInt16, so LoadFromXml accepts only 0 to 65535 here; a larger value fails to parse and
		/// goes to xtraProperty instead.
		/// </summary>
		private System.UInt16 cnt;
		private System.UInt32 lastCollOffset;
		private string modTs;
		/// <summary>
		/// The byte fields accept 0 to 255 from XML; "256" throws inside XmlConvert.ToByte and is
		/// caught in LoadFromXml.
		/// </summary>
		private byte normalizedAvg;
		private byte normalizedLast;
		private byte normalizedMax;
		private byte normalizedMin;
		private System.UInt16 normalizedSpct;
		private string normalizedThr;
		/// <summary>
		/// Signed, unlike the other normalized bytes: XmlConvert.ToSByte takes -128 to 127.
		/// </summary>
		private sbyte normalizedTr;
		private byte normalizedTrBase;
		private System.Int64 normalizedTtl;
		private string repIntvEnd;
		private string repIntvStart;
        /// <summary>
        /// Low four bits set; MarkDirty copies this whole mask into dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;
        
        public EqptcapacityL3Entry1year() {
        }
		
		/// <summary>
		/// Links both ways: the parent is recorded first, then this object is registered with it.
		/// pMo must not be null, since AddManagedObject is called on it.
		/// </summary>
		public EqptcapacityL3Entry1year(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
        /// <summary>
        /// Replaces dirtyMask0 outright rather than OR-ing into it, so every bit of FLD_MASK0 ends
        /// up set regardless of earlier state.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
		
		protected internal string ChildAction {
            get {
            	return this.childAction;
            }
		}
		
		public System.UInt16 Cnt {
            get {
            	return this.cnt;
            }
		}
		
		public System.UInt32 LastCollOffset {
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
		
		public System.UInt16 NormalizedSpct {
            get {
            	return this.normalizedSpct;
            }
		}
		
		public string NormalizedThr {
            get {
            	return this.normalizedThr;
            }
		}
		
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
		
		public System.Int64 NormalizedTtl {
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
		/// Only appends to the child list; unlike the pMo constructor, it does not set the child's
		/// parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the class's own XML element name, so callers only pick a different name through
            // the overload below.
            WriteXml(w, "eqptcapacityL3Entry1year", option);
        }
		
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, an object that is not dirty writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty)
            {
                if (!this.IsDirty())
                {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so any other option, including Dirty on
            // a dirty object, writes the element with no attributes and only its children.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(normalizedAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(normalizedLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(normalizedMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(normalizedMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(normalizedSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(normalizedTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(normalizedTrBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(normalizedTtl));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if ((option == WriteXmlOption.All))
            {
                // When rn is null or empty but dn is set, rn is rebuilt from dn: the pattern
                // counts square brackets with a balancing group and strips everything up to the
                // last slash outside brackets. For example, dn "sys/eqptcapacity/x" gives "x", and
                // "a/b-[c/d]" gives "b-[c/d]", because the slash inside brackets is skipped.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element and with the same option, so a Dirty pass
            // filters them the same way.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Must be read before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are handled in document order; the rn case below depends on dn having
            // been read already.
            while (r.MoveToNextAttribute())
            {
                // Any exception from a case, such as an overflow from "300" for a byte field or a
                // bad format, drops to the catch. The field keeps its previous value and the raw
                // string is stored instead.
                try {
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "lastCollOffset":
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "normalizedAvg":
							this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "normalizedLast":
							this.normalizedLast = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "normalizedMax":
							this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "normalizedMin":
							this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "normalizedSpct":
							this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "normalizedThr":
							this.normalizedThr = r.Value;
							break;
						case "normalizedTr":
							this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
							break;
						case "normalizedTrBase":
							this.normalizedTrBase = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "normalizedTtl":
							this.normalizedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// Uses whatever dn holds at this moment: if the rn attribute comes
							// before dn, or dn is empty, an empty rn stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
			// Unknown attribute names are kept as strings under a key made by
			// Utils.FirstCharUpper. If Add throws, the catch below stores the value by indexer
			// instead.
			xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				} catch (Exception) {
			// Indexer assignment overwrites any existing key, so a parse failure on a known
			// attribute leaves its text under the capitalized name.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the following sibling's nodes.
            if (isEmpty) return;
            while (r.Read())
            {
                // The first end tag reached here is this element's own. Each child's LoadFromXml
                // must stop at the child's end so that nested end tags are not seen at this level.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The concrete type comes from the element name via ClassFactory. The child is
                // added to the list before it loads, and it receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

		/// <summary>
		/// Same privilege list as passed to Meta below; it is a plain public static array, not
		/// readonly.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};
		
        /// <summary>
        /// Ignores instance state and always returns the fixed parent path; string.Format with no
        /// arguments just returns its format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/eqptcapacity");
        }
		
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only properties given length bounds, 0 and 256; the rest pass null for
		/// both.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Timestamp pattern: four-digit year, two-digit month 01 to 12, day, 'T', 24-hour time
		/// with seconds, optional three-digit milliseconds and an optional '+hh:mm' offset. The
		/// string array carries the named constant pair defaultValue, never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// A comma-separated list of the listed threshold names: up to 57 names each followed by a
		/// comma, then at most one final name, so the empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only property marked ReadWrite; its pattern allows up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Ties the class name, XML element name and the "CD" prefixed name to the property metas
		/// above, marks the class OutputOnly and requires the "admin" privilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3Entry1year", "eqptcapacityL3Entry1year", "CDeqptcapacityL3Entry1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
	}
}
