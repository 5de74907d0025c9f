/*
 * Holds a read-only set of statistics (a counter, health byte values, a signed trend, a 64-bit
 * total, a threshold list and timestamps) that moves between XML and typed fields. LoadFromXml
 * fills the private fields from the attributes of one element and builds nested child objects
 * through ClassFactory. WriteXml turns the same fields back into an element named
 * fabricNodeHealth5min, then writes the children. The static metadata records each property's XML
 * name, CLR type, access mode and text pattern. The getters expose the loaded fields, and the
 * class has no setters for them.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci
{
	public class FabricNodeHealth5min : ManagedObject {
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each descriptor pairs a property name with its XML attribute name and CLR type. Only Dn
        /// and Rn pass 0 and 256 in the slots where the others pass null, and only the string
        /// properties below supply a text pattern.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold tokens, such as
        /// "avgCrit,maxWarn": up to 57 tokens each followed by a comma, then one optional final
        /// token.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, a two-digit month, day, hour,
        /// minute and second, an optional three-digit fraction and an optional +hh:mm offset. ModTs
        /// alone also lists "defaultValue" and "never" beside the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only descriptor marked ReadWrite; its pattern allows up to three of
        /// created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Class-level descriptor: the class name, XML element name, the "CDfabricNodeHealth5min"
        /// string, OutputOnly access, the "admin" privilege and all 17 property descriptors above.
        /// ChildAction is written and read as XML but has no descriptor in this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealth5min", "fabricNodeHealth5min", "CDfabricNodeHealth5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthLast;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private byte healthTrBase;
        private long healthTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, which sets its low four bits (15 is binary
        /// 1111).
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Filled only from the childAction attribute in LoadFromXml; visible to derived types and
        /// to the same assembly, not publicly.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Like every public property below, Cnt has only a getter. Its backing field is assigned
        /// only in LoadFromXml, so a newly constructed instance reports 0 for numbers and null for
        /// strings.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
            
        }

        public byte HealthAvg
        {
            get
            {
                return this.healthAvg;
            }
            
        }

        public byte HealthLast
        {
            get
            {
                return this.healthLast;
            }
            
        }

        public byte HealthMax
        {
            get
            {
                return this.healthMax;
            }
            
        }

        public byte HealthMin
        {
            get
            {
                return this.healthMin;
            }
            
        }

        public ushort HealthSpct
        {
            get
            {
                return this.healthSpct;
            }
            
        }

        public string HealthThr
        {
            get
            {
                return this.healthThr;
            }
            
        }

        /// <summary>
        /// Signed, unlike the other health byte values, so this field can carry negative readings
        /// from -128 to 127.
        /// </summary>
        public sbyte HealthTr
        {
            get
            {
                return this.healthTr;
            }
            
        }

        public byte HealthTrBase
        {
            get
            {
                return this.healthTrBase;
            }
            
        }

        /// <summary>
        /// A 64-bit signed total; XmlConvert.ToInt64 in LoadFromXml rejects text outside the long
        /// range, and that attribute then goes to xtraProperty.
        /// </summary>
        public long HealthTtl
        {
            get
            {
                return this.healthTtl;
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

        private static Dictionary<string, int> propertyIndex;

		//Constructor
		
		public FabricNodeHealth5min() : base() {
		}
		
		/// <summary>
		/// Links both ways: this object records pMo as its parent, and pMo receives this object
		/// through AddManagedObject. A null pMo makes the second call throw.
		/// </summary>
		public FabricNodeHealth5min(ManagedObject pMo) : this() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		
		/// <summary>
		/// Overwrites the whole of dirtyMask0 rather than OR-ing bits into it, so any other bits
		/// set earlier are cleared.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}
		
        /// <summary>
        /// Appends to the child list only; unlike the parent constructor, it does not set a parent
        /// on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
		
		/// <summary>
		/// Uses the fixed element name; the overload below lets a parent choose another name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fabricNodeHealth5min", option);
		}
		
		/// <summary>
		/// In Dirty mode, the method returns without writing anything when IsDirty() is false.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			
            // Every attribute below is guarded by option == All. With any other option the element
            // is still opened and closed, but it holds only what childWriteXml writes.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert gives culture-independent text, so LoadFromXml can parse what this
                // writes on any machine.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthAvg", XmlConvert.ToString(this.healthAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthLast", XmlConvert.ToString(this.healthLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthMax", XmlConvert.ToString(this.healthMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthMin", XmlConvert.ToString(this.healthMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthSpct", XmlConvert.ToString(this.healthSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthThr", this.healthThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthTr", XmlConvert.ToString(this.healthTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthTrBase", XmlConvert.ToString(this.healthTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthTtl", XmlConvert.ToString(this.healthTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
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
                // When rn is null or empty and dn is set, rn is derived from dn. The balancing
                // groups track bracket depth, and the regex removes everything up to the last '/'
                // outside square brackets. For example,
                // "topology/pod-1/node-101/sys/CDfabricNodeHealth5min" yields
                // "CDfabricNodeHealth5min". A '/' inside "[...]" is kept, so "a/b-[x/y]" yields
                // "b-[x/y]". A dn with no top-level '/' is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

			// Children are written inside this element, after its attributes and before its end
			// tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the start tag of the element; it reads that element's attributes
		/// and, unless the element is empty, its content up to the matching end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, because IsEmptyElement is meaningful only
			// while the reader sits on the element node itself.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			
            // Attributes are handled in document order, so a later duplicate-named case overwrites
            // an earlier one.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert throws on text it cannot parse or that overflows the target
                        // type; for example, cnt="70000" exceeds ushort, and the catch below
                        // stores it as text.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "healthAvg":
                        this.healthAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthLast":
                        this.healthLast = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMax":
                        this.healthMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMin":
                        this.healthMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthSpct":
                        this.healthSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "healthThr":
                        this.healthThr = r.Value;
                        break;
                    case "healthTr":
                        this.healthTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "healthTrBase":
                        this.healthTrBase = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthTtl":
                        this.healthTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                        // Same derivation as in WriteXml, but it uses this.dn as it stands at this
                        // moment. If the rn attribute comes before dn in the element, an empty rn
                        // is derived from whatever dn held before this call.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    // Any attribute without a case is kept as raw text, under its name passed
                    // through Utils.FirstCharUpper.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // On any exception from a conversion or from Add, the raw value is stored
                    // through the indexer, so one bad attribute does not stop the loading of the
                    // rest.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			
			
			// A self-closing element has no content, so reading on would consume the nodes that
			// follow it.
			if(empty) return;
			// Reads forward through the element's content; the first EndElement reached at this
			// level ends the loop.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				// Text, whitespace and comment nodes are skipped; only child elements build
				// objects.
				if (r.NodeType != XmlNodeType.Element) continue;
				
                // The element's name selects the type to create. The object is added to the child
                // list before it loads, and it loads from the same reader with the same handle,
                // reading its own subtree.
                var moc = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(moc);
                moc.LoadFromXml(r, Acihandle);
            }
        }
		
        /// <summary>
        /// Returns the fixed string "sys"; string.Format with no placeholders returns its argument
        /// unchanged, and nothing from this instance is used.
        /// </summary>
        public string MakePDn()
        {

            var pDn = string.Format("sys");
            return pDn;
        }
	}
}
