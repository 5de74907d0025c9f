/*
 * Holds a read-only set of statistics fields (count, average, last, max, min, trend, total,
 * threshold flags and report interval bounds) and moves them to and from XML. LoadFromXml fills
 * the private fields from an element's attributes, keeping unknown or unparsable ones in
 * xtraProperty, then builds one child object per nested element through ClassFactory. WriteXml
 * writes the same fields back as attributes in a fixed order, then the children, then closes the
 * element. The static metadata describes each property's name, type, access and value pattern, and
 * Meta gathers them for the class. When rn is missing, both directions derive it from dn.
 */
using System;

namespace Calranex.Aci
{
     ///<summary>
     ///Process Memory Consumption
     ///</summary>
	public class ProcMem1h : ManagedObject
	{
		/// <summary>
		/// Holds the same single privilege name that Meta is built with.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };
		/// <summary>
		/// Unlike the other fields, childAction has no property meta and is absent from Meta's
		/// list, but it is still read from and written to XML.
		/// </summary>
		string childAction;
		UInt16 cnt;
		UInt64 currentAvg;
		UInt64 currentLast;
		UInt64 currentMax;
		UInt64 currentMin;
		UInt16 currentSpct;
		string currentThr;
		Int64 currentTr;
		UInt64 currentTrBase;
		Int64 currentTtl;
		UInt32 lastCollOffset;
		string modTs;
		string repIntvEnd;
		string repIntvStart;
		/// <summary>
		/// Each property meta pairs the public property name with its XML attribute name and CLR
		/// type. Every one in this class is ReadOnly except StatusMeta.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts a comma-separated list drawn from one fixed set of names: up to 57
		/// names each followed by a comma, then at most one more. An empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Timestamps follow yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an
		/// optional offset that may only start with '+'. ModTs alone also passes the names
		/// defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status takes up to three of created, modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The class itself is OutputOnly and lists seventeen property metas, from Cnt through
		/// Status.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcMem1h", "procMem1h", "CDprocMem1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new [] {CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

		protected internal string ChildAction { get { return childAction; } }
		public UInt16 Cnt { get { return cnt; } }
		public UInt64 CurrentAvg { get { return currentAvg; } }
		public UInt64 CurrentLast { get { return currentLast; } }
		public UInt64 CurrentMax { get { return currentMax; } }
		public UInt64 CurrentMin { get { return currentMin; } }
		public UInt16 CurrentSpct { get { return currentSpct; } }
		public string CurrentThr { get { return currentThr; } }
		public Int64 CurrentTr { get { return currentTr; } }
		public UInt64 CurrentTrBase { get { return currentTrBase; } }
		public Int64 CurrentTtl { get { return currentTtl; } }
		public UInt32 LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the low four bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;

		public ProcMem1h() {
		}

		/// <summary>
		/// The parent link is set before this object is added to the parent, so the parent already
		/// sees a fully linked child when AddManagedObject runs.
		/// </summary>
		public ProcMem1h(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public override void MarkDirty() {
		    // This replaces the whole mask rather than OR-ing bits into it.
		    dirtyMask0 = FLD_MASK0;
		}

		public void AddChild(ManagedObject mo) {
			// The cast throws InvalidCastException if mo is not an AciBase.
			child.Add((AciBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			 // The default element name matches the second name given to Meta.
			 WriteXml(w, "procMem1h", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// With the Dirty option, a clean object writes nothing at all, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName); 
			// Every attribute is gated on All, so a dirty object written with the Dirty option
			// gets only its start tag, its children and its end tag.
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("childAction", childAction);
}
			// XmlConvert formats numbers in the invariant culture, which matches the XmlConvert
			// parsing used in LoadFromXml.
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(currentAvg));
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("currentLast", System.Xml.XmlConvert.ToString(currentLast));
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(currentMax));
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(currentMin));
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(currentSpct));
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("currentThr", currentThr);
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(currentTr));
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("currentTrBase", System.Xml.XmlConvert.ToString(currentTrBase));
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("currentTtl", System.Xml.XmlConvert.ToString(currentTtl));
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("dn", dn);
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("modTs", modTs);
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("repIntvEnd", repIntvEnd);
}
			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("repIntvStart", repIntvStart);
}
			// If rn is empty but dn is set, the regex removes the longest prefix of dn that ends
			// in a '/' outside square brackets. For example, with dn "a/b[c/d]/e", the slash
			// inside the brackets is skipped and rn becomes "e". The balancing group d counts open
			// brackets, and (?(d)(?!)) rejects any '/' reached while a bracket is still open.
			if ((WriteXmlOption.All == option)) { string RnStr=rn; if (string.IsNullOrEmpty(RnStr) && !string.IsNullOrEmpty(dn)) {RnStr = System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""); }; w.WriteAttributeString("rn", RnStr); }

			if ((WriteXmlOption.All == option)) {w.WriteAttributeString("status", status);
}
			// Children are written after all attributes and before the end tag, and they use the
			// same option, so each child applies its own Dirty check.
			childWriteXml( w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// This must be read before the attribute loop, because MoveToNextAttribute leaves the
			// reader on an attribute node, where IsEmptyElement no longer describes the element.
			bool isEmpty=r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Each attribute gets its own try, so a value that fails to convert only affects
				// that one attribute and the loop goes on.
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// XmlConvert throws on bad text or on overflow, for example "70000"
							// for this UInt16. The catch below then keeps the raw text.
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "currentAvg":
							this.currentAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "currentLast":
							this.currentLast = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "currentMax":
							this.currentMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "currentMin":
							this.currentMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "currentSpct":
							this.currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "currentThr":
							this.currentThr = r.Value;
							break;
						case "currentTr":
							this.currentTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "currentTrBase":
							this.currentTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "currentTtl":
							this.currentTtl = System.Xml.XmlConvert.ToInt64(r.Value);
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
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
                            // Deriving rn from dn works only if the dn attribute came earlier in
                            // the element. Otherwise dn is still unset here and rn stays empty.
                            this.rn = r.Value; if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) { rn = System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""); }
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
                            // Attributes this class does not know are stored under their name with
                            // the first letter upper-cased, so "fooBar" is kept as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
                    // Reached when a conversion fails or when xtraProperty.Add throws. The indexer
                    // stores the raw string under the upper-cased name, overwriting any earlier
                    // entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content to read, so loading ends after the attributes.
			if (isEmpty) {
				return;
			}
			// The first EndElement seen ends the load. Each child's LoadFromXml therefore has to
			// consume everything through that child's own end tag, or this loop would stop early.
			// Text, whitespace and other non-element nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				{
					// The child is added to this object before its own contents are loaded, and it
					// receives the same handle.
					AciBase child1 = ClassFactory.CreateObject(r.Name);
					this.child.Add(child1);
					child1.LoadFromXml(r, Acihandle);
				}
			}
		}
		public string MakePDn() {
			// The result is always the literal "None". No field of the object affects it.
			return	String.Format( "None" );
		}
	}
}
