/*
 * Holds one read-only statistics record, keyed by a numeric index, and moves it to and from XML.
 * LoadFromXml fills the private fields from the element's attributes, keeps unknown or unparsable
 * attributes as extra properties, and then builds nested elements through ClassFactory. WriteXml
 * writes the same fields back as attributes, followed by the children. MakeRn and MakePDn give the
 * object's relative name and parent path. The static metadata records each property's type, access
 * and allowed text form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Every property has only a getter, so these values change only through LoadFromXml, which
    /// also sets the inherited dn, rn and status.
    /// </summary>
    public class EqptcapacityL3EntryHist1mo:ManagedObject {

		private string childAction ;
		private ushort cnt ;
		private ushort index ;
		private uint lastCollOffset ;
		/// <summary>
		/// Timestamps stay as the text received, and nothing in this class parses them.
		/// </summary>
		private string modTs ;
		private byte normalizedAvg ;
		private byte normalizedMax ;
		private byte normalizedMin ;
		private ushort normalizedSpct ;
		private string normalizedThr ;
		private sbyte normalizedTr ;
		private string repIntvEnd ;
		private string repIntvStart ;
		/// <summary>
		/// The four low bits are set, and MarkDirty copies this whole mask into dirtyMask0 rather
		/// than setting single bits.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		private static Dictionary<string, int> propertyIndex = null;
		/// <summary>
		/// This hides the base class's AccessPrivilege with new, so the array read depends on the
		/// static type used to reach it. It matches the privilege list given to Meta.
		/// </summary>
		public static new string[] AccessPrivilege = {"admin"}	;
		public EqptcapacityL3EntryHist1mo() {

		}
		/// <summary>
		/// pMo must not be null, because AddManagedObject is called on it after this object records
		/// it as its parent.
		/// </summary>
		public EqptcapacityL3EntryHist1mo(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public ushort Index { get { return index; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public byte NormalizedAvg { get { return normalizedAvg; } }
		public byte NormalizedMax { get { return normalizedMax; } }
		public byte NormalizedMin { get { return normalizedMin; } }
		public ushort NormalizedSpct { get { return normalizedSpct; } }
		public string NormalizedThr { get { return normalizedThr; } }
		public sbyte NormalizedTr { get { return normalizedTr; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }


		/// <summary>
		/// The list holds AciBase, so passing a ManagedObject that is not an AciBase makes the cast
		/// throw InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptcapacityL3EntryHist1mo", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an object that is not dirty is skipped together with its whole
			// subtree, because the children are written only further down.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is guarded by the All check. Any other option, Dirty included,
			// therefore writes a bare element that carries only its children.
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("index", XmlConvert.ToString(index));
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("normalizedThr", normalizedThr);
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty and dn is set, a balancing group tracks '[' and ']' and greedily
			// matches up to the last '/' outside brackets, and that prefix is removed. For
			// example, "sys/eqptcapacity/HDeqptcapacityL3Entry1mo-3" becomes
			// "HDeqptcapacityL3Entry1mo-3", and "a/b-[c/d]" becomes "b-[c/d]".
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) 	w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is read before the attribute loop, because IsEmptyElement reports false once
			// the reader sits on an attribute. Without it, a self-closing element would send the
			// child loop past its end.
			var isEmpty = r.IsEmptyElement;
		    SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction" :
							childAction = r.Value;
							break;
						case "cnt" :
							// A value outside 0-65535, such as "70000", makes ToUInt16 throw. The
							// catch below then keeps the raw text as an extra property, and cnt
							// keeps its earlier value.
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn" :
							dn = r.Value;
							break;
						case "index" :
							index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset" :
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs" :
							modTs = r.Value;
							break;
						case "normalizedAvg" :
							normalizedAvg = XmlConvert.ToByte(r.Value);
							break;
						case "normalizedMax" :
							normalizedMax = XmlConvert.ToByte(r.Value);
							break;
						case "normalizedMin" :
							normalizedMin = XmlConvert.ToByte(r.Value);
							break;
						case "normalizedSpct" :
							normalizedSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "normalizedThr" :
							normalizedThr = r.Value;
							break;
						case "normalizedTr" :
							normalizedTr = XmlConvert.ToSByte(r.Value);
							break;
						case "repIntvEnd" :
							repIntvEnd = r.Value;
							break;
						case "repIntvStart" :
							repIntvStart = r.Value;
							break;
						case "rn" :
							// rn is derived from dn only if dn came earlier in the attribute
							// order. If rn is read first, dn is still unset and rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value ;
							break;
						case "status" :
							status = r.Value;
							break;

						default :
							// Attributes with no field in this class are kept under the key
							// returned by Utils.FirstCharUpper for their name.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch(Exception) {
					// Any exception in the switch, such as a failed number conversion, ends up
					// here. The raw value is then stored by key, so one bad attribute does not
					// stop the rest from loading.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) return;
			// Each child's LoadFromXml reads through its own end tag, so the first EndElement this
			// loop meets closes this element. Text, whitespace and comment nodes are skipped.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)  return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The child's type is chosen by ClassFactory from the element name. The child is
				// added before it loads, so it stays in the list even if its load throws.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}

        public override string MakeRn() {
            // With index 7 this gives "HDeqptcapacityL3Entry1mo-7", the same form as the "{index}"
            // pattern given to Meta.
            var path = String.Format("HDeqptcapacityL3Entry1mo-{0}", index.ToString());
            return path;
        }

        public string MakePDn() {
            // The parent path is a constant that does not depend on index, so every record of this
            // class reports the same parent.
            var path = String.Format("sys/eqptcapacity");
            return path;
        }

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Index is marked Naming, which matches it being the only value MakeRn places in the name.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset",  typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The accepted text is a four-digit year, month, day, 'T', hours, minutes and seconds,
		/// with an optional three-digit fraction and an optional +hh:mm offset. The values
		/// defaultValue and never are also listed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg",  typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax",  typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin",  typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct",  typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern accepts a comma-separated list of at most 58 names from the set: up to 57,
		/// each followed by a comma, and one last name without. An empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr",  typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern allows up to three of created, modified and deleted, comma-separated. Status
		/// is the only property in this class marked ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",  typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Meta lists fifteen property metas in alphabetical order. ChildAction has no entry here,
		/// although it is read and written as an attribute.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3EntryHist1mo", "eqptcapacityL3EntryHist1mo", "HDeqptcapacityL3Entry1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

    }
}
