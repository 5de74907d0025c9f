/*
 * Holds one read-only record of leaf and spine statistics counters, filled from an XML element and
 * written back out as one. LoadFromXml copies each known attribute into a typed field. It keeps
 * unknown or unparsable attributes in xtraProperty, then builds and loads one child object per
 * nested element. WriteXml emits the same attribute names in alphabetical order, followed by the
 * children. The getters only expose the loaded fields, and the static AciPropertyMeta and
 * AciMoMeta objects describe each attribute's type, access and pattern. MarkDirty and IsDirty
 * decide whether a Dirty-mode write emits anything at all.
 */
using System.Xml;
using System;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject, and dn, rn, status, child, xtraProperty and dirtyMask0 come from
    /// its base types, since none of them is declared in this class.
    /// </summary>
    public class IsisTreeCalcNodeStats1w : ManagedObject
    {
        /// <summary>
        /// A class that represents most Managed Object information on a ACI Fabric.
        /// </summary>

        // Property declarations
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 fails conversion and goes
        /// to xtraProperty instead of this field.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// First of the twelve leaf fields. The spine fields further down repeat the same twelve
        /// suffixes with the same types, so a change to one family needs the mirror change in the
        /// other: field, getter, WriteXml, LoadFromXml and the meta array.
        /// </summary>
        private uint leafCountAvg;
        private uint leafCountBase;
        private uint leafCountCum;
        private uint leafCountLast;
        private uint leafCountMax;
        private uint leafCountMin;
        private uint leafCountPer;
        private double leafCountRate;
        private ushort leafCountSpct;
        /// <summary>
        /// Kept as raw text and never parsed here. LeafCountThrMeta describes it as a
        /// comma-separated list of names from a fixed set.
        /// </summary>
        private string leafCountThr;
        /// <summary>
        /// The only signed integer of the family. A negative value such as -3 loads here, while the
        /// same text in a uint field would fail conversion and land in xtraProperty.
        /// </summary>
        private int leafCountTr;
        private uint leafCountTrBase;
        /// <summary>
        /// Timestamps stay as strings. No date parsing is done, so whatever text the XML carries is
        /// stored and later written back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private uint spineCountAvg;
        private uint spineCountBase;
        private uint spineCountCum;
        private uint spineCountLast;
        private uint spineCountMax;
        private uint spineCountMin;
        private uint spineCountPer;
        private double spineCountRate;
        private ushort spineCountSpct;
        /// <summary>
        /// Same role for spines as leafCountThr for leaves: raw text, checked by no code in this
        /// class.
        /// </summary>
        private string spineCountThr;
        private int spineCountTr;
        private uint spineCountTrBase;

        /// <summary>
        /// Has the four low bits set. MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)(
            (UInt32)0x0000000F);

        /// <summary>
        /// Constructor for IsisTreeCalcNodeStats1w. 
        /// </summary>
        public IsisTreeCalcNodeStats1w() { }

        /// <summary>
        /// Links this object into an existing tree. The parent reference is set first, then pMo
        /// records this object through AddManagedObject, so both directions of the link exist once
        /// the constructor returns.
        /// </summary>
        public IsisTreeCalcNodeStats1w(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Method for marking this object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than OR-ing into the mask, so any bits of dirtyMask0 outside
            // FLD_MASK0 are cleared by this call.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Accessor methods for properties. 
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Getters only. With no setters, these values change in this class only through
        /// LoadFromXml; before loading, numbers read 0 and strings read null.
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public uint LeafCountAvg { get { return this.leafCountAvg; } }
        public uint LeafCountBase { get { return this.leafCountBase; } }
        public uint LeafCountCum { get { return this.leafCountCum; } }
        public uint LeafCountLast { get { return this.leafCountLast; } }
        public uint LeafCountMax { get { return this.leafCountMax; } }
        public uint LeafCountMin { get { return this.leafCountMin; } }
        public uint LeafCountPer { get { return this.leafCountPer; } }
        public double LeafCountRate { get { return this.leafCountRate; } }
        public ushort LeafCountSpct { get { return this.leafCountSpct; } }
        public string LeafCountThr { get { return this.leafCountThr; } }
        public int LeafCountTr { get { return this.leafCountTr; } }
        public uint LeafCountTrBase { get { return this.leafCountTrBase; } }
        public string ModTs { get { return this.modTs; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public uint SpineCountAvg { get { return this.spineCountAvg; } }
        public uint SpineCountBase { get { return this.spineCountBase; } }
        public uint SpineCountCum { get { return this.spineCountCum; } }
        public uint SpineCountLast { get { return this.spineCountLast; } }
        public uint SpineCountMax { get { return this.spineCountMax; } }
        public uint SpineCountMin { get { return this.spineCountMin; } }
        public uint SpineCountPer { get { return this.spineCountPer; } }
        public double SpineCountRate { get { return this.spineCountRate; } }
        public ushort SpineCountSpct { get { return this.spineCountSpct; } }
        public string SpineCountThr { get { return this.spineCountThr; } }
        public int SpineCountTr { get { return this.spineCountTr; } }
        public uint SpineCountTrBase { get { return this.spineCountTrBase; } }
        /// <summary>
        /// User privileges for this class. 
        /// </summary>
        static public string [] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        /// <summary>
        /// Adds mo as given to the same child list that LoadFromXml appends to. The same object
        /// added twice appears twice, and unlike the pMo constructor no parent link is set on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Method for serializing object to XML.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name; callers needing a different tag use the
            // overload that takes localName.
            WriteXml(w, "isisTreeCalcNodeStats1w", option);

        }

        /// <summary>
        /// Method for serializing object to XML.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so it
            // is absent from the enclosing output.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Each attribute below is guarded by option == All, so a dirty object in Dirty mode
            // produces a bare element holding only its children. All attributes must come before
            // childWriteXml, because an XmlWriter cannot add attributes once element content has
            // started.
            w.WriteStartElement(localName);
            // childAction is written and read like the other attributes, though the Meta property
            // list at the end has no entry for it.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountAvg", XmlConvert.ToString(this.leafCountAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountBase", XmlConvert.ToString(this.leafCountBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountCum", XmlConvert.ToString(this.leafCountCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountLast", XmlConvert.ToString(this.leafCountLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountMax", XmlConvert.ToString(this.leafCountMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountMin", XmlConvert.ToString(this.leafCountMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountPer", XmlConvert.ToString(this.leafCountPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountRate", XmlConvert.ToString(this.leafCountRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountSpct", XmlConvert.ToString(this.leafCountSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountThr", this.leafCountThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountTr", XmlConvert.ToString(this.leafCountTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("leafCountTrBase", XmlConvert.ToString(this.leafCountTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn. The regex uses .NET balancing
            // groups to match the longest prefix that ends in a '/' with every square bracket
            // closed, and that prefix is removed. For dn "a/b/c-[x/y]", the '/' inside the
            // brackets is passed over, "a/b/" is stripped and "c-[x/y]" is written. A dn with no
            // such '/' does not match and is written whole. The stored rn field itself is left
            // unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)&& !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountAvg", XmlConvert.ToString(this.spineCountAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountBase", XmlConvert.ToString(this.spineCountBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountCum", XmlConvert.ToString(this.spineCountCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountLast", XmlConvert.ToString(this.spineCountLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountMax", XmlConvert.ToString(this.spineCountMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountMin", XmlConvert.ToString(this.spineCountMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountPer", XmlConvert.ToString(this.spineCountPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountRate", XmlConvert.ToString(this.spineCountRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountSpct", XmlConvert.ToString(this.spineCountSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountThr", this.spineCountThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountTr", XmlConvert.ToString(this.spineCountTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("spineCountTrBase", XmlConvert.ToString(this.spineCountTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // Children are written inside this element after its attributes, and the same option
            // is passed on to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method for serialing Object state from XML to Object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before the attribute loop. Once MoveToNextAttribute puts
            // the reader on an attribute, IsEmptyElement reports false, and a self-closing element
            // would be treated as having content.
            var isEmpty = r.IsEmptyElement;
            // The handle is set before any field and is passed unchanged to every child loaded
            // below, so the whole loaded subtree shares it.
            this.SetHandle(Acihandle);
            // Walks the attributes in document order. An unknown or unconvertible name goes to the
            // default and catch branches instead of stopping the load.
            while (r.MoveToNextAttribute())
            {
                // Every conversion sits inside this try, so one malformed attribute does not abort
                // the load; its raw text is kept instead.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                        break;
                        case "cnt":
                            // For example, "70000" exceeds the ushort maximum of 65535, so
                            // ToUInt16 throws OverflowException. The catch then stores "70000" as
                            // an extra property, and cnt keeps its previous value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                            // dn is also used to derive rn below, which works only if the dn
                            // attribute appears before rn in the element.
                            this.dn = r.Value;
                        break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "leafCountAvg":
                            this.leafCountAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "leafCountBase":
                            this.leafCountBase = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "leafCountCum":
                            this.leafCountCum = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "leafCountLast":
                            this.leafCountLast = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "leafCountMax":
                            this.leafCountMax = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "leafCountMin":
                            this.leafCountMin = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "leafCountPer":
                            this.leafCountPer = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "leafCountRate":
                            this.leafCountRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "leafCountSpct":
                            this.leafCountSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "leafCountThr":
                            this.leafCountThr = r.Value;
                        break;
                        case "leafCountTr":
                            // Signed parse: "-3" loads as -3 here, whereas XmlConvert.ToUInt32 in
                            // the neighbouring cases would throw on the same text.
                            this.leafCountTr = XmlConvert.ToInt32(r.Value);
                        break;
                        case "leafCountTrBase":
                            this.leafCountTrBase = XmlConvert.ToUInt32(r.Value);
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
                            // Same derivation as in WriteXml, but it reads this.dn as loaded so
                            // far. If the element lists rn before dn, an empty rn stays empty,
                            // because dn is still unset or holds an earlier value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "spineCountAvg":
                            this.spineCountAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "spineCountBase":
                            this.spineCountBase = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "spineCountCum":
                            this.spineCountCum = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "spineCountLast":
                            this.spineCountLast = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "spineCountMax":
                            this.spineCountMax = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "spineCountMin":
                            this.spineCountMin = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "spineCountPer":
                            this.spineCountPer = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "spineCountRate":
                            this.spineCountRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "spineCountSpct":
                            this.spineCountSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "spineCountThr":
                            this.spineCountThr = r.Value;
                        break;
                        case "spineCountTr":
                            this.spineCountTr = XmlConvert.ToInt32(r.Value);
                        break;
                        case "spineCountTrBase":
                            this.spineCountTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "status":
                            this.status = r.Value;
                        break;
                        default:
                            // An attribute with no field is kept under a key made by
                            // Utils.FirstCharUpper from its name. Add is used here, and if Add
                            // throws, the catch below stores the value by key assignment instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Fallback for any exception in the try, whether from a failed number
                    // conversion or from Add. The raw string is assigned under the same key built
                    // from the attribute name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so reading stops here and the reader is left
            // on this element.
            if (isEmpty) return;

            while (r.Read())
            {
                // The first end tag reached is taken as the end of this element. This holds only
                // if each child's LoadFromXml consumes its own subtree through its end tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                // ClassFactory picks the object type from the element name. The child is added to
                // the list before it is loaded, so if its load throws, the list keeps a partly
                // filled object.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                // The reader sits on the child's start tag here, so the child reads its own
                // attributes and nested elements, receiving the same handle.
                mo.LoadFromXml(r, Acihandle);
            }
            return;
        }

        /// <summary>
        /// Returns the fixed text "None" and reads no field, so every instance gives the same
        /// result.
        /// </summary>
        public string MakePDn ()
        {
            return $"None";
        }

        #region meta
        /// <summary>
        /// Each meta passes, in order: the C# name, the XML attribute name, the field type, a
        /// version constant, an access type, two values that are null except for Dn and Rn (0 and
        /// 256), a pattern, a string list and a range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt",
            "cnt",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        /// <summary>
        /// One of only two metas, with RnMeta, that pass 0 and 256 instead of null in the two value
        /// slots.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset",
            "lastCollOffset",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta(
            "LeafCountAvg",
            "leafCountAvg",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountBaseMeta = new AciPropertyMeta(
            "LeafCountBase",
            "leafCountBase",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta(
            "LeafCountCum",
            "leafCountCum",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountLastMeta = new AciPropertyMeta(
            "LeafCountLast",
            "leafCountLast",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta(
            "LeafCountMax",
            "leafCountMax",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta(
            "LeafCountMin",
            "leafCountMin",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta(
            "LeafCountPer",
            "leafCountPer",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta(
            "LeafCountRate",
            "leafCountRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta(
            "LeafCountSpct",
            "leafCountSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes zero to 57 names, each followed by a comma, then at most one more
        /// name. A list such as "maxCrit,avgWarn" fits, and at most 58 names are described in all.
        /// </summary>
        public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta(
            "LeafCountThr",
            "leafCountThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta(
            "LeafCountTr",
            "leafCountTr",
            typeof(int),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta LeafCountTrBaseMeta = new AciPropertyMeta(
            "LeafCountTrBase",
            "leafCountTrBase",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a four-digit year, month 01-12, day 00-31, a 'T', a time from
        /// 00:00:00 to 23:59:59, an optional three-digit fraction and an optional offset written
        /// with '+'. This is the only meta here whose string list is non-empty, holding
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new[] {"defaultValue", "never"},
            new[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty string list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd",
            "repIntvEnd",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart",
            "repIntvStart",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new[] {"0-4294967295"});

        /// <summary>
        /// Describes the rn that WriteXml and LoadFromXml may derive from dn when the attribute is
        /// empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta(
            "SpineCountAvg",
            "spineCountAvg",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountBaseMeta = new AciPropertyMeta(
            "SpineCountBase",
            "spineCountBase",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta(
            "SpineCountCum",
            "spineCountCum",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountLastMeta = new AciPropertyMeta(
            "SpineCountLast",
            "spineCountLast",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta(
            "SpineCountMax",
            "spineCountMax",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta(
            "SpineCountMin",
            "spineCountMin",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta(
            "SpineCountPer",
            "spineCountPer",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta(
            "SpineCountRate",
            "spineCountRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta(
            "SpineCountSpct",
            "spineCountSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        /// <summary>
        /// Same name list and comma pattern as LeafCountThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta(
            "SpineCountThr",
            "spineCountThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta(
            "SpineCountTr",
            "spineCountTr",
            typeof(int),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        public static readonly AciPropertyMeta SpineCountTrBaseMeta = new AciPropertyMeta(
            "SpineCountTrBase",
            "spineCountTrBase",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {},
            new[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property meta in this class. Its pattern describes up to three of
        /// created, modified and deleted, separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new[] {"0-4294967295"});

        /// <summary>
        /// Class-level meta. Its XML name matches the element WriteXml writes. The privilege list
        /// repeats AccessPrivilege as a separate array, so editing one leaves the other unchanged.
        /// The property list holds 32 metas in the same alphabetical order as WriteXml, with
        /// childAction the one written attribute that has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "IsisTreeCalcNodeStats1w",
            "isisTreeCalcNodeStats1w",
            "CDisisTreeCalcNodeStats1w",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new [] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"},
            new[] {  CntMeta, DnMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountBaseMeta, LeafCountCumMeta, LeafCountLastMeta, LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta, LeafCountTrMeta, LeafCountTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta, SpineCountBaseMeta, SpineCountCumMeta, SpineCountLastMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta, SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, SpineCountTrBaseMeta, StatusMeta }
        );
        #endregion

    }
}
