/*
 * Holds a read-only set of counter and statistics values (count, average, last, max, min, trend,
 * total, collection offset and a reporting interval) as a managed object that is filled from XML
 * and written back to XML. Static property metas give each value its XML name, CLR type, access
 * mode and accepted pattern, and Meta gathers them for the object as a whole. LoadFromXml parses
 * attributes into private fields, then recursively builds child objects through ClassFactory.
 * WriteXml emits the same attributes and hands the children to childWriteXml. The getters only
 * expose fields, and within this class the fields are set only by LoadFromXml.
 */
using System;

namespace Calranex.Aci
{

    public class ProcCPU1w : ManagedObject {

        /// <summary>
        /// Same single privilege that Meta lists for the object.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

		/// <summary>
		/// Every property meta below is ReadOnly except StatusMeta, and all of them carry the same
		/// single range entry.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });

		/// <summary>
		/// The pattern accepts a comma-separated list of threshold tokens: up to 57 tokens each
		/// followed by a comma, then at most one final token, so an empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{  }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(System.SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });

		/// <summary>
		/// Dn and Rn are the only metas that pass 0 and 256 where the others pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });

		/// <summary>
		/// Timestamp pattern: four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
		/// seconds, an optional three-digit fraction and an optional +hh:mm offset. ModTs alone
		/// also lists the named values defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{  }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{  }, new string[]{ "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });

		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{  }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Lists all 17 property metas in attribute order. childAction is serialized but has no
        /// meta here. The object meta is marked OutputOnly, with admin as its privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcCPU1w", "procCPU1w", "CDprocCPU1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{  }, new string[]{ "admin" }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        
		/// <summary>
		/// Unlike the other getters this one is protected internal, and no property meta describes
		/// it.
		/// </summary>
		protected internal string ChildAction {
             get { return this.childAction; }
        }

		public System.UInt16 Cnt {
             get { return this.cnt; }
        }

		public System.Byte CurrentAvg {
             get { return this.currentAvg; }
        }

		public System.Byte CurrentLast {
             get { return this.currentLast; }
        }

		public System.Byte CurrentMax {
             get { return this.currentMax; }
        }

		public System.Byte CurrentMin {
             get { return this.currentMin; }
        }

		public System.UInt16 CurrentSpct {
             get { return this.currentSpct; }
        }

		public System.String CurrentThr {
             get { return this.currentThr; }
        }

		/// <summary>
		/// This is the only signed field. XmlConvert.ToSByte accepts -128 to 127, so a value such
		/// as 200 fails to parse and ends up in xtraProperty instead.
		/// </summary>
		public System.SByte CurrentTr {
             get { return this.currentTr; }
        }

		public System.Byte CurrentTrBase {
             get { return this.currentTrBase; }
        }

		public System.Int64 CurrentTtl {
             get { return this.currentTtl; }
        }

		public System.UInt32 LastCollOffset {
             get { return this.lastCollOffset; }
        }

		public System.String ModTs {
             get { return this.modTs; }
        }

		public System.String RepIntvEnd {
             get { return this.repIntvEnd; }
        }

		public System.String RepIntvStart {
             get { return this.repIntvStart; }
        }

		/// <summary>
		/// Fields keep their type defaults (0 or null) until LoadFromXml sets them. dn, rn and
		/// status are not declared here and come from the base class.
		/// </summary>
		private string childAction;
		private System.UInt16 cnt;
		private System.Byte currentAvg;
		private System.Byte currentLast;
		private System.Byte currentMax;
		private System.Byte currentMin;
		private System.UInt16 currentSpct;
		private System.String currentThr;
		private System.SByte currentTr;
		private System.Byte currentTrBase;
		private System.Int64 currentTtl;
		private System.UInt32 lastCollOffset;
		private System.String modTs;
		private System.String repIntvEnd;
		private System.String repIntvStart;
		/// <summary>
		/// The four low bits are set. MarkDirty assigns this whole mask to dirtyMask0.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xfu;
		static private System.Collections.Generic.Dictionary<string, int> propertyIndex = null;
		/// <summary>
		/// Assigns rather than ORs, so any bits of dirtyMask0 outside FLD_MASK0 are cleared.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}
        /// <summary>
        /// The cast to AciBase throws InvalidCastException for an object not derived from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        public ProcCPU1w() {
        }
        /// <summary>
        /// The parent link is set first, then this object is registered with the parent.
        /// </summary>
        public ProcCPU1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses procCPU1w as the element name, matching the XML name given in Meta.
            WriteXml(w, "procCPU1w", option); 
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing, not even its children.
            // Every attribute below is guarded by All, so a dirty object in Dirty mode writes only
            // an empty element plus whatever childWriteXml writes.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; } 
            w.WriteStartElement(localName);

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("childAction", this.childAction); 
}

if (WriteXmlOption.All == option) {
 // XmlConvert produces culture-invariant text, matching the XmlConvert parsing in LoadFromXml.
 w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((System.UInt16)this.cnt)); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString((System.Byte)this.currentAvg)); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("currentLast", System.Xml.XmlConvert.ToString((System.Byte)this.currentLast)); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString((System.Byte)this.currentMax)); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString((System.Byte)this.currentMin)); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString((System.UInt16)this.currentSpct)); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("currentThr", this.currentThr); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString((System.SByte)this.currentTr)); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("currentTrBase", System.Xml.XmlConvert.ToString((System.Byte)this.currentTrBase)); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("currentTtl", System.Xml.XmlConvert.ToString((System.Int64)this.currentTtl)); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("dn", this.dn); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((System.UInt32)this.lastCollOffset)); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("modTs", this.modTs); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("repIntvEnd", this.repIntvEnd); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("repIntvStart", this.repIntvStart); 
}

if (WriteXmlOption.All == option) {
 // When rn is empty but dn is set, rn is derived from dn. The regex uses a balancing group to
 // track bracket depth and strips everything up to and including the last '/' outside square
 // brackets. For a/b/c this gives c, and for a/b/[x/y] it gives [x/y]. A dn with no such slash
 // comes back unchanged.
 w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn); 
}

if (WriteXmlOption.All == option) {
 w.WriteAttributeString("status", this.status); 
}
 // Children are written after all attributes and before the end tag.
 childWriteXml(w, option);
 w.WriteEndElement(); }


        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because MoveToNextAttribute moves the reader off the
            // element node.
            bool empty=r.IsEmptyElement; 
            // The handle is stored here and passed on to every child below.
            SetHandle(Acihandle);
 while (r.MoveToNextAttribute()) {
 // Any parse failure, for example cnt="70000" overflowing UInt16, is caught. The raw string is
 // then kept in xtraProperty under the name with its first letter uppercased, and the field is
 // left unchanged.
 try {
switch (r.Name) {
case "childAction": this.childAction = r.Value; break;
case "cnt": this.cnt = System.Xml.XmlConvert.ToUInt16((string)r.Value); break;
case "currentAvg": this.currentAvg = System.Xml.XmlConvert.ToByte((string)r.Value); break;
case "currentLast": this.currentLast = System.Xml.XmlConvert.ToByte((string)r.Value); break;
case "currentMax": this.currentMax = System.Xml.XmlConvert.ToByte((string)r.Value); break;
case "currentMin": this.currentMin = System.Xml.XmlConvert.ToByte((string)r.Value); break;
case "currentSpct": this.currentSpct = System.Xml.XmlConvert.ToUInt16((string)r.Value); break;
case "currentThr": this.currentThr = r.Value; break;
case "currentTr": this.currentTr = System.Xml.XmlConvert.ToSByte((string)r.Value); break;
case "currentTrBase": this.currentTrBase = System.Xml.XmlConvert.ToByte((string)r.Value); break;
case "currentTtl": this.currentTtl = System.Xml.XmlConvert.ToInt64((string)r.Value); break;
case "dn": this.dn = r.Value; break;
case "lastCollOffset": this.lastCollOffset = System.Xml.XmlConvert.ToUInt32((string)r.Value); break;
case "modTs": this.modTs = r.Value; break;
case "repIntvEnd": this.repIntvEnd = r.Value; break;
case "repIntvStart": this.repIntvStart = r.Value; break;
case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value; break;
case "status": this.status = r.Value; break;
// Unknown attributes go to xtraProperty. If Add throws, the catch below stores the value through
// the indexer instead.
default:  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
 
 } 

} catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
}
 // A self-closing element has no children and no end tag, so reading on would consume the parent's
 // content.
 if (empty) { return; }
 // Each child's LoadFromXml consumes up to its own end tag, so the first EndElement seen here
 // closes this element.
 while (r.Read()) {
 if (r.NodeType == System.Xml.XmlNodeType.EndElement) { return; } 
 if (r.NodeType != System.Xml.XmlNodeType.Element) { continue; } 
// The element name selects the class through ClassFactory. The child is added to the list before
// it is loaded.
AciBase childMo = ClassFactory.CreateObject(r.Name);;
child.Add(childMo);
childMo.LoadFromXml(r, Acihandle);
 };
 }
 /// <summary>
 /// Returns the constant text None regardless of state.
 /// </summary>
 public string MakePDn() {
return string.Format("None");
 }
};
}
