/*
 * Holds one read-only record of numeric readings and timestamps, filled from XML attributes and
 * written back out as an eqptcapacityPolEntry1d element. LoadFromXml is the only place the fields
 * get their values. It parses each attribute into a typed field, keeps unknown or unparseable
 * attributes in xtraProperty, and then builds nested child objects through ClassFactory until the
 * element closes. WriteXml reverses this: it emits the attributes only for WriteXmlOption.All,
 * derives rn from dn when rn is empty, and hands the children to childWriteXml. Static
 * AciPropertyMeta and AciMoMeta entries describe each attribute's name, type, access and allowed
 * pattern.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;

    public class EqptcapacityPolEntry1d : ManagedObject
    {
        /// <summary>
        /// MarkDirty loads this value into dirtyMask0, which sets its four low bits (15 is binary
        /// 1111). WriteXml with the Dirty option writes nothing unless IsDirty reports true.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public EqptcapacityPolEntry1d() {}

        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this object among pMo's
        /// children. A null pMo therefore fails no later than the AddManagedObject call.
        /// </summary>
        public EqptcapacityPolEntry1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <exclude/>
        public override void MarkDirty()
        { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Filled only from the childAction attribute and echoed back in full writes. The protected
        /// internal getter keeps it off the public surface.
        /// </summary>
        private string childAction;
        #region Child Action

        /// <exclude/>
        protected internal string ChildAction { get { return childAction; } }
        #endregion

        // Start: NIB properties

        private UInt16 cnt;
        #region Count
        /// <summary>
        /// Every property in this region is getter-only over a private field that only LoadFromXml
        /// assigns. A freshly constructed object reports zeros and nulls until it is loaded.
        /// </summary>
        public UInt16 Cnt { get { return cnt; } }
        #endregion

        private uint lastCollOffset;
        #region Last Collection Offset
        public uint LastCollOffset { get { return lastCollOffset; } }
        #endregion

        /// <summary>
        /// Kept as the raw attribute text and not parsed into a date; ModTsMeta carries the format
        /// it is expected to follow.
        /// </summary>
        private string modTs;
        #region Modified Timestamp
        public string ModTs { get { return modTs; } }
        #endregion

        private byte normalizedAvg;
        #region Normalized Average
        /// <summary>
        /// This unsigned byte reading, like the ones after it, accepts 0 through 255; LoadFromXml
        /// puts any other text into xtraProperty instead.
        /// </summary>
        public byte NormalizedAvg { get { return normalizedAvg; } }
        #endregion

        private byte normalizedLast;
        #region Normalized Last Reading
        public byte NormalizedLast { get { return normalizedLast; } }
        #endregion

        private byte normalizedMax;
        #region Normalized Maximum
        public byte NormalizedMax { get { return normalizedMax; } }
        #endregion

        private byte normalizedMin;
        #region Normalized Minimum
        public byte NormalizedMin { get { return normalizedMin; } }
        #endregion

        private UInt16 normalizedSpct;
        #region Normalized Sampling Period Count
        public UInt16 NormalizedSpct { get { return normalizedSpct; } }
        #endregion

        private string normalizedThr;
        #region Normalized Threshold Crossed
        public string NormalizedThr { get { return normalizedThr; } }
        #endregion

        /// <summary>
        /// Signed, unlike the other normalized readings, so XmlConvert.ToSByte accepts -128 through
        /// 127 and a value such as "-5" loads here.
        /// </summary>
        private SByte normalizedTr;
        #region Normalized Rate of Change
        public SByte NormalizedTr { get { return normalizedTr; } }
        #endregion

        private byte normalizedTrBase;
        #region Normalized Trend Baseline
        public byte NormalizedTrBase { get { return normalizedTrBase; } }
        #endregion

        /// <summary>
        /// A 64-bit signed total, parsed and written with the Int64 overloads of XmlConvert.
        /// </summary>
        private Int64 normalizedTtl;
        #region Normalized Cumulative
        public Int64 NormalizedTtl { get { return normalizedTtl; } }
        #endregion

        private string repIntvEnd;
        #region Reporting End Time
        public string RepIntvEnd { get { return repIntvEnd; } }
        #endregion

        private string repIntvStart;
        #region Reporting Start Time
        public string RepIntvStart { get { return repIntvStart; } }
        #endregion

        // End: NIB Properties


        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not an AciBase.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name eqptcapacityPolEntry1d; the overload below lets a caller supply a
        /// different name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, @"eqptcapacityPolEntry1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option, a clean object emits nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so under Dirty or any other option the element is
            // written with no attributes and only its children follow.
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"cnt", XmlConvert.ToString(cnt)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"normalizedAvg", XmlConvert.ToString(normalizedAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"normalizedLast", XmlConvert.ToString(normalizedLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"normalizedMax", XmlConvert.ToString(normalizedMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"normalizedMin", XmlConvert.ToString(normalizedMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"normalizedSpct", XmlConvert.ToString(normalizedSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"normalizedThr", normalizedThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"normalizedTr", XmlConvert.ToString(normalizedTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"normalizedTrBase", XmlConvert.ToString(normalizedTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"normalizedTtl", XmlConvert.ToString(normalizedTtl)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"repIntvEnd", repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"repIntvStart", repIntvStart); }
            // When rn is empty but dn is set, rn is derived from dn. The balancing-group pattern
            // counts square brackets in group d and matches the longest leading run that ends in a
            // slash outside any bracket; Replace then removes that run. For example,
            // "sys/eqptcapacity/abc" yields "abc", and "a/b[c/d]" yields "b[c/d]" because the
            // slash inside the brackets leaves d non-empty. A dn with no such slash comes back
            // unchanged.
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"rn", ((string.IsNullOrEmpty(rn)) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString(@"status", status); }
            // Children are written inside this element, after its attributes and before the end
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this element's start tag. On return it sits on
        /// this element's end tag, or still within the start tag when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read first because, once the reader moves onto an attribute, IsEmptyElement reports
            // false, which would send a self-closing element into the child loop.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A conversion that fails, such as normalizedAvg="300" overflowing
                    // XmlConvert.ToByte, leaves the field at its prior value and falls to the
                    // catch, which keeps the raw text.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "normalizedAvg":
                            normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedLast":
                            normalizedLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            normalizedMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            normalizedMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "normalizedTrBase":
                            normalizedTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedTtl":
                            normalizedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // This depends on dn having been read already. If an empty rn comes
                            // before dn in the attribute list, dn is still unset and rn stays
                            // empty. WriteXml emits dn before rn, so its own output reloads with
                            // rn derived as it is in WriteXml.
                            rn = ((string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                default:
                            // Unknown attributes are kept under their name with the first
                            // character upper-cased. A repeated name makes Add throw; the catch
                            // then overwrites the entry, so the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Uses indexer assignment rather than Add, so this step cannot fail on a key
                    // that is already present.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so reading further
            // would run into the parent's content.
            if (isEmptyElement)
            {
                return;
            }
            // Each child is expected to consume its own subtree through its end tag, so the first
            // EndElement seen here is this element's own. Text, whitespace and comment nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Each child is added to the list before it loads and receives the same handle as
                // this object.
                AciBase objMo = ClassFactory.CreateObject(r.Name);
                child.Add(objMo);
                objMo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the same parent path for every instance, regardless of dn or any field.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("sys/eqptcapacity");
        }
        /// <summary>
        /// Holds the single role admin, the same privilege list that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        #region META
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name and CLR type; every entry
        /// except Status is read-only.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01-12, day 00-31, then T, hour 00-23,
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset.
        /// This entry alone also passes the values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Allows a comma-separated list of threshold names: up to 57 name-plus-comma pairs
        /// followed by at most one bare name, so at most 58 names in all.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level metadata: OutputOnly access, the admin privilege, and the seventeen property
        /// entries above. They appear in the order WriteXml emits the attributes; childAction has
        /// no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntry1d", "eqptcapacityPolEntry1d", "CDeqptcapacityPolEntry1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
        );

        private static Dictionary<string, int> propertyIndex;
        #endregion
    }
}
