/*
 * Models one read-only statistics record as a managed object: a set of counter fields for unicast
 * and for unclassified traffic, plus count, index, collection offset and interval timestamps.
 * LoadFromXml fills the fields from an element's attributes. It stores attributes it does not
 * recognise, or cannot parse, in xtraProperty, then builds child objects from nested elements
 * through ClassFactory. WriteXml writes the same fields back as attributes and then writes the
 * children, so the attribute names in the two methods must stay in step. The static
 * AciPropertyMeta fields and Meta describe each attribute and the class, and the relative name
 * built by MakeRn follows the same "HDeqptIngrUnkBytes1h-{index}" template that Meta declares.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using System.Linq;


namespace Calranex.Aci
{
    /// <summary>
    /// Fields have getters only, so the only way values change inside this class is LoadFromXml;
    /// dn, rn, status, child, xtraProperty and dirtyMask0 come from ManagedObject or its bases.
    /// </summary>
    public class EqptIngrUnkBytesHist1h : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// Stored as ushort, so LoadFromXml rejects any "cnt" text above 65535; the failure is
        /// caught there and the raw text goes to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Naming value: MakeRn embeds it in the relative name, so two records under one parent
        /// need different indexes to get different names.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unclassifiedAvg;
        private ulong unclassifiedCum;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        private string unclassifiedThr;
        private long unclassifiedTr;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// MarkDirty copies this whole mask into dirtyMask0, so changing it changes which dirty
        /// bits a later IsDirty check can see.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        private static Dictionary<string, int> propertyIndex;
        public EqptIngrUnkBytesHist1h() { }
        /// <summary>
        /// The parent link is set before the object registers itself with pMo, so the parent
        /// already points back when it receives the object; passing null throws at AddManagedObject
        /// after SetParentManagedObject has already run.
        /// </summary>
        public EqptIngrUnkBytesHist1h( ManagedObject pMo )        {
            SetParentManagedObject( pMo );
            pMo.AddManagedObject( this );
        }
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Marks the object dirty so a WriteXml call with WriteXmlOption.Dirty writes its element
        /// instead of returning at once.
        /// </summary>
        public override void MarkDirty() => dirtyMask0 = FLD_MASK0;
        /// <summary>
        /// Only visible inside this assembly and to subclasses, unlike the public counters;
        /// LoadFromXml still fills it and WriteXml still emits it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UnclassifiedAvg { get { return unclassifiedAvg; } }
        public ulong UnclassifiedCum { get { return unclassifiedCum; } }
        public ulong UnclassifiedMax { get { return unclassifiedMax; } }
        public ulong UnclassifiedMin { get { return unclassifiedMin; } }
        public ulong UnclassifiedPer { get { return unclassifiedPer; } }
        public double UnclassifiedRate { get { return unclassifiedRate; } }
        public ushort UnclassifiedSpct { get { return unclassifiedSpct; } }
        public string UnclassifiedThr { get { return unclassifiedThr; } }
        public long UnclassifiedTr { get { return unclassifiedTr; } }
        public ulong UnicastAvg { get { return unicastAvg; } }
        public ulong UnicastCum { get { return unicastCum; } }
        public ulong UnicastMax { get { return unicastMax; } }
        public ulong UnicastMin { get { return unicastMin; } }
        public ulong UnicastPer { get { return unicastPer; } }
        public double UnicastRate { get { return unicastRate; } }
        public ushort UnicastSpct { get { return unicastSpct; } }
        public string UnicastThr { get { return unicastThr; } }
        public long UnicastTr { get { return unicastTr; } }
        /// <summary>
        /// Each property descriptor pairs the .NET property name with its XML attribute name, type,
        /// access kind and an optional length range, pattern and list of extra values; Meta lists
        /// them in this order.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Marked Naming rather than ReadOnly because index is the value that MakeRn and the Meta
        /// template put into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset; the extra values "defaultValue" and "never" are listed as
        /// accepted besides that format.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property: the pattern allows up to three comma-separated words from
        /// created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes a comma-separated list of threshold flag names, up to 57 names each
        /// followed by a comma plus one last name, so at most 58 names in all.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Adds straight to the child list without setting a parent link; the cast throws
        /// InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        /// <summary>
        /// Writes under the element name "eqptIngrUnkBytesHist1h", which matches the XML name given
        /// in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) => WriteXml(w, "eqptIngrUnkBytesHist1h", option);

        /// <summary>
        /// With Dirty, a clean object writes nothing, not even its children. A dirty one writes an
        /// empty start tag with no attributes, because every attribute below is guarded by option
        /// == All, then its children. Any option other than All and Dirty skips the dirty check and
        /// likewise writes no attributes.
        /// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {return;}
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString((uint)cnt));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("index", XmlConvert.ToString((uint)index));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the name is derived from dn by dropping everything
            // up to its last slash that sits outside square brackets. For example, "a/b[x/y]/c"
            // gives "c", and "a/b[x/y]" gives "b[x/y]", because the slash inside the brackets is
            // skipped.
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString((ulong)unclassifiedAvg));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString((ulong)unclassifiedCum));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString((ulong)unclassifiedMax));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString((ulong)unclassifiedMin));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString((ulong)unclassifiedPer));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString((double)unclassifiedRate));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString((uint)unclassifiedSpct));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unclassifiedThr", unclassifiedThr);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString((long)unclassifiedTr));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unicastAvg", XmlConvert.ToString((ulong)unicastAvg));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unicastCum", XmlConvert.ToString((ulong)unicastCum));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unicastMax", XmlConvert.ToString((ulong)unicastMax));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unicastMin", XmlConvert.ToString((ulong)unicastMin));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unicastPer", XmlConvert.ToString((ulong)unicastPer));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unicastRate", XmlConvert.ToString((double)unicastRate));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unicastSpct", XmlConvert.ToString((uint)unicastSpct));
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unicastThr", unicastThr);
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("unicastTr", XmlConvert.ToString((long)unicastTr));
            // Children are written inside this element, after all attributes, because XmlWriter
            // allows no more attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first and then, unless the element is empty, walks its child elements;
        /// the reader must be positioned on this object's start element when called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
        // Must be read before MoveToNextAttribute moves the reader onto attribute nodes, where
        // IsEmptyElement no longer describes the element; true means there is no content to read
        // and the method returns after the attributes.
        var children = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
        // Any parse failure for one attribute is caught per attribute, so one bad value does not
        // stop the rest from loading; the field keeps its previous value.
        try
           {
        switch(r.Name)
        {
            case "childAction":
            this.childAction = r.Value;
                break;

            case "cnt":
            this.cnt = XmlConvert.ToUInt16(r.Value);
                break;

            case "dn":
            this.dn = r.Value;
                break;

            case "index":
            this.index = XmlConvert.ToUInt16(r.Value);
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

            // Applies the same derivation as WriteXml: an empty rn attribute with a dn already
            // read becomes the last unbracketed segment of dn. It only works if the dn attribute
            // comes before rn in the element, since attributes are read in document order.
            case "rn":
            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;

            case "status":
            this.status = r.Value;
                break;

            case "unclassifiedAvg":
            this.unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                break;

            case "unclassifiedCum":
            this.unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                break;

            case "unclassifiedMax":
            this.unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                break;

            case "unclassifiedMin":
            this.unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                break;

            case "unclassifiedPer":
            this.unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                break;

            case "unclassifiedRate":
            this.unclassifiedRate = XmlConvert.ToDouble(r.Value);
                break;

            case "unclassifiedSpct":
            this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                break;

            case "unclassifiedThr":
            this.unclassifiedThr = r.Value;
                break;

            case "unclassifiedTr":
            this.unclassifiedTr = XmlConvert.ToInt64(r.Value);
                break;

            case "unicastAvg":
            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                break;

            case "unicastCum":
            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                break;

            case "unicastMax":
            this.unicastMax = XmlConvert.ToUInt64(r.Value);
                break;

            case "unicastMin":
            this.unicastMin = XmlConvert.ToUInt64(r.Value);
                break;

            case "unicastPer":
            this.unicastPer = XmlConvert.ToUInt64(r.Value);
                break;

            case "unicastRate":
            this.unicastRate = XmlConvert.ToDouble(r.Value);
                break;

            case "unicastSpct":
            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                break;

            case "unicastThr":
            this.unicastThr = r.Value;
                break;

            case "unicastTr":
            this.unicastTr = XmlConvert.ToInt64(r.Value);
                break;

            default:
               // Unknown attributes are kept under their name with the first character
               // upper-cased. A name already present makes Add throw, and the catch below then
               // overwrites the stored value, so the last occurrence wins.
               xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
            }
             catch {
               // Reached both for a duplicate unknown name and for a known attribute whose text
               // fails to convert, for example "cnt" with a non-numeric value; either way the raw
               // text is stored under the capitalised name.
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
             }
            }
            if (children) return;
             // Loops over the element's content, skipping text, comments and whitespace, and
             // returns at the first end tag. It relies on each child's LoadFromXml consuming its
             // own subtree, so that this end tag is the one closing this object.
             while (r.Read())
             {
              if (r.NodeType == XmlNodeType.EndElement)
               return;
              if (r.NodeType != XmlNodeType.Element) continue;
            // The element name picks the type to create; the child is added before it loads, so it
            // is in the list even if its own loading fails part way.
            AciBase ai = ClassFactory.CreateObject(r.Name);
            child.Add(ai);
            ai.LoadFromXml( r, Acihandle);
              }
            }
        /// <summary>
        /// Builds the relative name from index, for example index 3 gives "HDeqptIngrUnkBytes1h-3",
        /// matching the Meta naming template.
        /// </summary>
        public override string MakeRn() {  return string.Format("HDeqptIngrUnkBytes1h-{0}", index.ToString()); }
        /// <summary>
        /// Returns the literal text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {  return string.Format("None"); }

        /// <summary>
        /// Class descriptor: the .NET and XML names, the naming template that uses index,
        /// OutputOnly access, the "admin" privilege and the property descriptors in the order
        /// declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytesHist1h", "eqptIngrUnkBytesHist1h", "HDeqptIngrUnkBytes1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedCumMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });
    }
}
