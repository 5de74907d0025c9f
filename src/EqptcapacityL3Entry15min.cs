/*
 * Holds a read-only record of fifteen-minute capacity statistics and converts it to and from XML.
 * Static metadata describes each attribute's wire name, CLR type, access and format pattern, and
 * the Meta object lists them all. LoadFromXml fills the private fields from a reader's attributes
 * and then builds child objects recursively through ClassFactory. WriteXml writes the same fields
 * back out as attributes, followed by the children. Fields have no setters, so within this class a
 * parsed document is their only source.
 */
namespace Calranex.Aci {
    public class EqptcapacityL3Entry15min : ManagedObject {
        /// <summary>
        /// Privilege names shared by the class; the same single "admin" entry also appears in the
        /// Meta constructor below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", }  ;
        /// <summary>
        /// Every property meta follows one pattern: the display name, the XML attribute name, the
        /// CLR type used for the backing field, a version tag, an access type, then optional
        /// bounds, a format pattern and a list of named values.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[]{"0-4294967295"}  );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[]{"0-4294967295"} );
        /// <summary>
        /// The pattern accepts a timestamp such as 2020-01-31T23:59:59, with optional three-digit
        /// milliseconds and an optional +hh:mm offset; the named values list "defaultValue" and
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[]{"0-4294967295"}  );
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[]{"0-4294967295"} );
        /// <summary>
        /// The pattern accepts up to 57 comma-terminated names followed by at most one more name,
        /// so a value such as "maxCrit,avgWarn" matches, and an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  null, new string[] { }, new string[]{"0-4294967295"} );
        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but lists no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,  null, new string[] { }, new string[]{"0-4294967295"}  );
        /// <summary>
        /// Only Status is ReadWrite; its pattern allows up to three of created, modified and
        /// deleted, separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[]{"0-4294967295"} );
        /// <summary>
        /// Ties the class name to its 17 property metas in wire order; childAction is read and
        /// written as XML but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3Entry15min", "eqptcapacityL3Entry15min", "CDeqptcapacityL3Entry15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {
            "admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}  );

        /// <summary>
        /// childAction has no meta entry; it is filled only from the "childAction" attribute and is
        /// exposed only as a protected internal property.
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
        long normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;

        
        /// <summary>
        /// Value that MarkDirty stores in the base dirty mask; here it sets the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// After this call IsDirty is expected to report true, so WriteXml with
        /// WriteXmlOption.Dirty emits this element instead of returning early.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Leaves every field at its default, for example 0 for the counters and null for the
        /// strings, until LoadFromXml runs.
        /// </summary>
        public EqptcapacityL3Entry15min() {
        }

        /// <summary>
        /// The parent link is set first and then this object is added to the parent's collection,
        /// so the object is already linked to its parent when the parent receives it; a null pMo
        /// throws at the AddManagedObject call.
        /// </summary>
        public EqptcapacityL3Entry15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Each getter returns the last parsed value, or the type default if the attribute was
        /// absent or failed to convert.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public byte NormalizedAvg { get { return this.normalizedAvg; } }
        public byte NormalizedLast { get { return this.normalizedLast; } }
        public byte NormalizedMax { get { return this.normalizedMax; } }
        public byte NormalizedMin { get { return this.normalizedMin; } }
        public ushort NormalizedSpct { get { return this.normalizedSpct; } }
        public string NormalizedThr { get { return this.normalizedThr; } }
        public sbyte NormalizedTr { get { return this.normalizedTr; } }
        public byte NormalizedTrBase { get { return this.normalizedTrBase; } }
        public long NormalizedTtl { get { return this.normalizedTtl; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        /// <summary>
        /// Casts to AciBase before adding, so passing an object that is not an AciBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses the class's own XML element name; the overload below lets a caller choose a
        /// different element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptcapacityL3Entry15min",option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty writes nothing at all, including
            // its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()){ return; }
            w.WriteStartElement(localName);
            // Every attribute is written only for the All option; with Dirty, or any other option,
            // the element is written with no attributes and only its children.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(this.normalizedLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedThr", this.normalizedThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(this.normalizedTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(this.normalizedTtl)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // When rn is empty, it is derived from dn by removing the longest prefix that ends in
            // a '/' outside square brackets; the balancing group d counts open brackets. For
            // example, "sys/eqptcapacity/x[a/b]" becomes "x[a/b]", because the '/' inside the
            // brackets is at depth one.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            // Children are written inside this element and before the end tag, so nesting in the
            // output follows the child list.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads that
        /// element's attributes first and then its child elements.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null){
            // IsEmptyElement is read before the reader moves onto the attributes, because
            // afterwards it no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing and is passed unchanged to every child's
            // LoadFromXml.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()){
            // If an attribute fails to convert, the exception is caught and the raw text is kept
            // in xtraProperty under its capitalized name. For example, normalizedAvg="300"
            // overflows ToByte, so xtraProperty gets "NormalizedAvg"="300" and the field keeps its
            // previous value.
            try{
                switch(r.Name) {
                case "childAction":
                    {
                        this.childAction = r.Value;
                        break;
                    }
                case "cnt":
                    {
                        // XmlConvert parses invariant-format text; a negative or non-numeric count
                        // throws and is handled by the catch below.
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    }
                case "dn":
                    {
                        this.dn = r.Value;
                        break;
                    }
                case "lastCollOffset":
                    {
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    }
                case "modTs":
                    {
                        this.modTs = r.Value;
                        break;
                    }
                case "normalizedAvg":
                    {
                        this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                case "normalizedLast":
                    {
                        this.normalizedLast = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                case "normalizedMax":
                    {
                        this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                case "normalizedMin":
                    {
                        this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                case "normalizedSpct":
                    {
                        this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    }
                case "normalizedThr":
                    {
                        this.normalizedThr = r.Value;
                        break;
                    }
                case "normalizedTr":
                    {
                        // normalizedTr is the only signed narrow field, so "-5" parses here, while
                        // the same text would throw for the byte fields.
                        this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
                        break;
                    }
                case "normalizedTrBase":
                    {
                        this.normalizedTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                    }
                case "normalizedTtl":
                    {
                        // Stored as a 64-bit integer, so totals up to long.MaxValue parse without
                        // overflow.
                        this.normalizedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    }
                case "repIntvEnd":
                    {
                        this.repIntvEnd = r.Value;
                        break;
                    }
                case "repIntvStart":
                    {
                        this.repIntvStart = r.Value;
                        break;
                    }
                case "rn":
                    {
                        // The derivation uses whatever dn has been parsed so far. If the rn
                        // attribute comes before dn in the element, dn is still empty, so an empty
                        // rn is stored unchanged.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                    }
                case "status":
                    {
                        this.status = r.Value;
                        break;
                    }

                default:
                    {
                        // Unknown attributes are kept rather than dropped, with the first
                        // character of the name upper-cased, so "fooBar" is stored as "FooBar".
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }

                }
                }
                catch {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // A self-closing element has no children to read, and the reader must not advance past
            // it.
            if (empty) {return;}

            // Each nested child consumes its own subtree and end tag, so the first EndElement seen
            // here belongs to this object.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                // The child's type comes from the element name. It is added to the list before it
                // is loaded, so it is present even if its own parsing stops early.
                AciBase _Child = ClassFactory.CreateObject(r.Name);
                child.Add(_Child);

                // Recursion moves the reader through the child's whole subtree before this loop
                // continues.
                _Child.LoadFromXml(r, Acihandle);

            }
        }


        /// <summary>
        /// Returns the fixed parent path "sys/eqptcapacity"; the format call has no placeholders,
        /// so the text passes through unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys/" + "eqptcapacity");
        }
    }
}
