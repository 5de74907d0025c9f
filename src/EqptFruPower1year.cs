/*
 * Holds one read-only statistics record whose values arrive only as XML attributes, parsed into
 * typed fields by LoadFromXml and exposed through get-only properties. WriteXml emits the same
 * attributes with XmlConvert, so numbers round-trip in the culture-invariant format they were read
 * in. Attributes that are unknown or fail to convert go into the inherited xtraProperty store as
 * raw strings. Nested elements become child objects built by ClassFactory and are written back
 * inside this element. Static AciPropertyMeta and AciMoMeta fields describe each property's XML
 * name, type, access and allowed text pattern.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;
using System.ComponentModel;
namespace Calranex.Aci {
    /// <summary>
    /// Every field below is set only by LoadFromXml; no setters exist, so a new instance keeps
    /// default values (0 or null) until it loads.
    /// </summary>
    public class EqptFruPower1year : ManagedObject	{
        private string childAction;
		private ushort cnt;
		private double drawnAvg;
		private double drawnLast;
		private double drawnMax;
		private double drawnMin;
		private ushort drawnSpct;
		private string drawnThr;
		private double drawnTr;
		private double drawnTrBase;
		private double drawnTtl;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private const uint FLD_MASK0 = 0xFU;


		/// <summary>
		/// Stores FLD_MASK0 in the inherited dirty mask, so a later WriteXml in Dirty mode passes
		/// the IsDirty check instead of returning with nothing written.
		/// </summary>
		public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
          }
        /// <summary>
        /// Same privilege list as the one passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Not listed in Meta's property array, yet it is still read and written as the childAction
        /// attribute.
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
		public double DrawnAvg { 
		get {
               return this.drawnAvg;
        }
		}
		public double DrawnLast { 
		get {
               return this.drawnLast;
        }
		}
		public double DrawnMax { 
		get {
               return this.drawnMax;
        }
		}
		public double DrawnMin { 
		get {
               return this.drawnMin;
        }
		}
		public ushort DrawnSpct { 
		get {
               return this.drawnSpct;
        }
		}
		public string DrawnThr { 
		get {
               return this.drawnThr;
        }
		}
		public double DrawnTr { 
		get {
               return this.drawnTr;
        }
		}
		public double DrawnTrBase { 
		get {
               return this.drawnTrBase;
        }
		}
		public double DrawnTtl { 
		get {
               return this.drawnTtl;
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

        public EqptFruPower1year() {
        }
        /// <summary>
        /// Links both ways: the parent is recorded here first, then this object registers itself
        /// with that parent.
        /// </summary>
        public EqptFruPower1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Appends to the inherited child collection, which WriteXml emits through childWriteXml as
        /// nested elements.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name matches the XML class name given to Meta, so output from this
            // overload can be read back by the same class.
            WriteXml(w,"eqptFruPower1year", option); 
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even an empty element; a dirty one
            // writes the element and its children but, because each attribute below is gated on
            // All, no attributes.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // A null string field is written as an empty attribute value, so after a reload it
            // comes back as an empty string rather than null.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnAvg", System.Xml.XmlConvert.ToString(this.drawnAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnLast", System.Xml.XmlConvert.ToString(this.drawnLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnMax", System.Xml.XmlConvert.ToString(this.drawnMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnMin", System.Xml.XmlConvert.ToString(this.drawnMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnSpct", System.Xml.XmlConvert.ToString(this.drawnSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnThr", this.drawnThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnTr", System.Xml.XmlConvert.ToString(this.drawnTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnTrBase", System.Xml.XmlConvert.ToString(this.drawnTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnTtl", System.Xml.XmlConvert.ToString(this.drawnTtl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn is taken from dn. The pattern removes
            // everything up to and including the last slash, so a dn of "a/b/c" is written as rn
            // "c".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

            // Children go between the start and end tags, so they appear nested and LoadFromXml's
            // element loop can rebuild them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool wasEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                            // Each attribute gets its own try, so one bad value does not stop the
                            // remaining attributes from loading.
                            try {
                switch(r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;

	

					case "cnt":
						// A value above 65535, such as "70000", throws OverflowException here and
						// is kept as text in xtraProperty by the catch block.
						this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;

	

					case "dn":
						this.dn = r.Value;
						break;

	

					case "drawnAvg":
						// XmlConvert accepts XML forms such as "INF" and "-INF" and ignores the
						// current culture, matching what WriteXml produces.
						this.drawnAvg = System.Xml.XmlConvert.ToDouble(r.Value);
						break;

	

					case "drawnLast":
						this.drawnLast = System.Xml.XmlConvert.ToDouble(r.Value);
						break;

	

					case "drawnMax":
						this.drawnMax = System.Xml.XmlConvert.ToDouble(r.Value);
						break;

	

					case "drawnMin":
						this.drawnMin = System.Xml.XmlConvert.ToDouble(r.Value);
						break;

	

					case "drawnSpct":
						this.drawnSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;

	

					case "drawnThr":
						this.drawnThr = r.Value;
						break;

	

					case "drawnTr":
						this.drawnTr = System.Xml.XmlConvert.ToDouble(r.Value);
						break;

	

					case "drawnTrBase":
						this.drawnTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
						break;

	

					case "drawnTtl":
						this.drawnTtl = System.Xml.XmlConvert.ToDouble(r.Value);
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
						// Rebuilding rn from dn only works if the dn attribute was read earlier;
						// WriteXml emits dn before rn for that reason. The balancing group d
						// counts open brackets, so a slash inside [...] is not a separator: for dn
						// "a/b[x/y]" only "a/" is removed and rn becomes "b[x/y]".
						this.rn = (String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
						break;

	

                    case "status":
						this.status = r.Value;
						break;

	

                    default:
                    // Unrecognised attributes are kept under their name with a capitalised first
                    // letter, e.g. "fooBar" becomes "FooBar".
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                }
                catch (Exception ) {
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (wasEmpty) { 
                return;
            }
            // The first EndElement seen is this element's own end tag, because each child's
            // LoadFromXml, like this one, consumes its subtree through its own end tag.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class; the child is added to the collection before
                // it loads, and it shares this object's handle.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

		/// <summary>
		/// Metadata entries give the Pascal-case property name, the XML attribute name and the CLR
		/// type used when parsing.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts a comma-separated list of up to 58 threshold names, e.g.
		/// "maxCrit,avgWarn"; an empty string also matches, since both parts may repeat zero times.
		/// </summary>
		public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Accepts timestamps like "2000-01-31T23:59:59.000+05:30", with optional milliseconds and
		/// offset; the two extra strings passed after it are listed alongside the pattern as
		/// accepted values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only ReadWrite property; its pattern allows up to three of created, modified and
		/// deleted joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Lists 17 property metas in alphabetical order of XML name; AccessType.OutputOnly matches
		/// the class having no setters.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPower1year", "eqptFruPower1year", "CDeqptFruPower1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DrawnAvgMeta, DrawnLastMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, DrawnTrBaseMeta, DrawnTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
        });
        /// <summary>
        /// Always returns the literal "None"; the local rn shadows the inherited rn field and is
        /// unrelated to the object's own rn.
        /// </summary>
        public string MakePDn() {
            string rn = "None"
		;
            return string.Format("{0}",rn);
        }
    }


}
