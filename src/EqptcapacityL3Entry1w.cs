/*
 * Represents one read-only statistics record of the managed object tree, filled from XML and
 * written back as XML. LoadFromXml copies each known attribute into a typed field, parses child
 * elements through ClassFactory, and parks unknown or unparsable attributes in xtraProperty.
 * WriteXml emits the same attribute set, then the children, and only when asked for all
 * properties. The fields are only assigned by LoadFromXml, so a loaded instance is read through
 * the getters. The static metadata at the end describes each property's type, access and pattern,
 * and the class-level Meta bundles them in one array.
 */
using System;
using System.Collections.Generic;

namespace Calranex.Aci {

	/* =============================================================================== */
	/* _EqptcapacityL3Entry1w                                                          */
	/*                                                                                 */
	/* =============================================================================== */
	public class EqptcapacityL3Entry1w : ManagedObject {
		/// <summary>
		/// Each field mirrors one XML attribute of the same name and keeps its type default (null
		/// or zero) until LoadFromXml reads that attribute successfully.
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
		/// MarkDirty assigns this value to dirtyMask0; `new` hides the base class member of the
		/// same name.
		/// </summary>
		private new const uint FLD_MASK0 = 0x0fu;
		private static Dictionary<string, int> propertyIndex;
		public EqptcapacityL3Entry1w() {}
        /// <summary>
        /// Links the object both ways: the parent reference is set first, then this instance is
        /// added to the parent's own child collection, so the parent writes it out with its
        /// children.
        /// </summary>
        public EqptcapacityL3Entry1w(ManagedObject pMo) {
               this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


		/// <summary>
		/// Overwrites dirtyMask0 with the class mask instead of combining bits, so any earlier
		/// value in dirtyMask0 is replaced.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Unlike the other getters, this one is only reachable from derived types and the same
		/// assembly.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		}
		public ushort Cnt {
			get { return cnt; }
		}
		public uint LastCollOffset {
			get { return lastCollOffset; }
		}
		public string ModTs {
			get { return modTs; }
		}
		public byte NormalizedAvg {
			get { return normalizedAvg; }
		}
		public byte NormalizedLast {
			get { return normalizedLast; }
		}
		public byte NormalizedMax {
			get { return normalizedMax; }
		}
		public byte NormalizedMin {
			get { return normalizedMin; }
		}
		public ushort NormalizedSpct {
			get { return normalizedSpct; }
		}
		public string NormalizedThr {
			get { return normalizedThr; }
		}
		public sbyte NormalizedTr {
			get { return normalizedTr; }
		}
		public byte NormalizedTrBase {
			get { return normalizedTrBase; }
		}
		public long NormalizedTtl {
			get { return normalizedTtl; }
		}
		public string RepIntvEnd {
			get { return repIntvEnd; }
		}
		public string RepIntvStart {
			get { return repIntvStart; }
		}

		/// <summary>
		/// Appends to the child collection without setting the added object's parent, unlike the
		/// ManagedObject constructor above.
		/// </summary>
		public void AddChild(ManagedObject mo) {
				this.child.Add(mo);
			}
		/// <summary>
		/// Uses the class's own element name, so callers only choose the option.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptcapacityL3Entry1w", option);
		}  
		
		/// <summary>
		/// With Dirty on an object that IsDirty reports clean, nothing at all is written, not even
		/// an empty element. Every attribute line is gated on All, so any other option, including
		/// Dirty on a dirty object, writes an element with no attributes and then passes the same
		/// option on to the children.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			// Numeric fields go through XmlConvert, which formats them culture-invariantly so
			// LoadFromXml can parse them back with the matching XmlConvert call.
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(this.normalizedLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedThr", this.normalizedThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(this.normalizedTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(this.normalizedTtl));
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
										// When rn is empty but dn is set, rn is derived from dn.
										// The regex tracks bracket depth with the balancing group
										// d and matches the longest prefix that ends in a slash at
										// depth zero; removing it leaves the last path segment
										// with any bracketed slashes intact, e.g. "a/b/c[x/y]"
										// becomes "c[x/y]". If dn has no slash outside brackets,
										// nothing matches and the whole dn is returned.
										if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			// Children are written after all attributes because XmlWriter accepts attributes only
			// before the element's content starts.
			childWriteXml(w, option);

			w.WriteEndElement();
		}
		/// <summary>
		/// IsEmptyElement is captured before the attribute loop because once the reader sits on an
		/// attribute it no longer reports the element's empty state.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			bool empty = r.IsEmptyElement;
			// The handle is stored first and is also passed to every child loaded below, so the
			// whole subtree shares it.
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {



					// XmlConvert throws when a value is not a number or does not fit the field's
					// type; the catch then stores the raw string in xtraProperty and leaves the
					// typed field unchanged. For example cnt="70000" overflows ushort, so
					// xtraProperty receives "70000" under the converted name and cnt stays 0.
					try{
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// Only the successfully converted value is assigned, so a failed parse
							// never leaves a partial value in the field.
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
							// Attributes are handled in document order, so this fallback sees dn
							// only if dn came earlier; an empty rn read before dn stays empty. The
							// regex is the same last-segment extraction used in WriteXml.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Any attribute without a case is kept under its name passed through
							// Utils.FirstCharUpper; if this Add throws, the catch stores the value
							// through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}}catch{
						// Indexer assignment replaces an existing entry rather than failing, so
						// the catch itself does not throw on a repeated key.
						this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}
			}

			// A self-closing element has no content to read, so the reader is left positioned on
			// its last attribute.
			if (empty) return;
					// The first EndElement seen is taken as this element's closing tag, which
					// holds only if each child's LoadFromXml reads through its own end tag. Text,
					// comments and other non-element nodes are skipped.
					while (r.Read()) {
						if (r.NodeType == System.Xml.XmlNodeType.EndElement)
							return;

						if (r.NodeType != System.Xml.XmlNodeType.Element)
							continue;
						// The element name selects the concrete class; the child is added to the
						// collection before it loads, and its parent reference is not set here.
						AciBase child = ClassFactory.CreateObject(r.Name);
						this.child.Add(child);
						child.LoadFromXml(r, Acihandle);
					}

		}
		/// <summary>
		/// Returns the same fixed parent path for every instance, independent of dn or any loaded
		/// field; String.Format with no arguments returns the format string unchanged.
		/// </summary>
		public string MakePDn() {
			return String.Format("sys/eqptcapacity");
		}

		/// <summary>Class Metadata</summary>
		public static new string[] AccessPrivilege = new string[] { "admin", };

		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295", });
			 
		/// <summary>Property Metadata</summary>
		public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295", });
			 

		/// <summary>Meta information of the class</summary>
		public new static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3Entry1w", "eqptcapacityL3Entry1w", "CDeqptcapacityL3Entry1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin",  }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); 
	}
}
