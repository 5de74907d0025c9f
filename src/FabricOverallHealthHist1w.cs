/*
 * Holds one record of fabric health statistics, with count, average, minimum, maximum and related
 * attributes, that is read from and written back to XML. LoadFromXml copies the element's
 * attributes into private fields. Any attribute it does not know, or cannot convert, goes into
 * xtraProperty, and each nested element becomes a child object that loads itself. WriteXml
 * reverses this, but writes this object's own attributes only when option is All. MakeRn and
 * MakePDn build naming strings from index and fixed text, and the static meta fields describe each
 * property.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    public class FabricOverallHealthHist1w : ManagedObject {

        /// <summary>
        /// Leaves every field at its default (zero or null) until LoadFromXml fills it in.
        /// </summary>
        public FabricOverallHealthHist1w(){}

        /// <summary>
        /// Links both ways: this object records pMo as its parent, then pMo lists this object among
        /// its children. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public FabricOverallHealthHist1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the dirty mask to FLD_MASK0, whatever bits were set before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        // Properties
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// There are no setters, so these values change only through LoadFromXml.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        public byte HealthAvg { get { return healthAvg; } }
        public byte HealthMax { get { return healthMax; } }
        public byte HealthMin { get { return healthMin; } }
        public ushort HealthSpct { get { return healthSpct; } }
        public string HealthThr { get { return healthThr; } }
        public sbyte HealthTr { get { return healthTr; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// childAction is read and written as an XML attribute but has no entry in the Meta
        /// property list below.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// 15u is binary 1111, so MarkDirty sets the four lowest mask bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;

        /// <summary>Map of Naming Properties (a unique id for objects on the system, i.e key)</summary>
        private static Dictionary<string, int> propertyIndex;

        /// <summary>Methods</summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        /// <summary>
        /// Uses the default element name, so a caller that needs another tag must call the overload
        /// that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricOverallHealthHist1w", option);
        }
        /// <summary>write xml</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an object that is not dirty writes nothing at all, not even its
            // children. With any option other than All, the element is written without attributes
            // of its own and holds only its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthThr", healthThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty, it is taken from dn. The regex greedily matches everything up to
            // the last '/' that is not inside square brackets, and removes it. For example,
            // "topology/HDfabricOverallHealth1w-3" gives "HDfabricOverallHealth1w-3", and
            // "a/b/[x/y]" gives "[x/y]", because the '/' inside the brackets is skipped.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written inside this element, after its attributes, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #region LoadFromXml
        /// <summary>
        /// Expects the reader to be on this object's start element. It returns once that element's
        /// end tag has been read.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to the attributes, since IsEmptyElement is false while
            // the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
                        case "dn": dn = r.Value; break;
                        case "healthAvg": healthAvg = XmlConvert.ToByte(r.Value); break;
                        case "healthMax": healthMax = XmlConvert.ToByte(r.Value); break;
                        case "healthMin": healthMin = XmlConvert.ToByte(r.Value); break;
                        case "healthSpct": healthSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "healthThr": healthThr = r.Value; break;
                        case "healthTr": healthTr = XmlConvert.ToSByte(r.Value); break;
                        case "index": index = XmlConvert.ToUInt16(r.Value); break;
                        case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": modTs = r.Value; break;
                        case "repIntvEnd": repIntvEnd = r.Value; break;
                        case "repIntvStart": repIntvStart = r.Value; break;
                        // This derivation works only if dn came earlier in the attribute order. If
                        // rn is empty and dn has not been seen yet, rn stays empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        // Add throws on a duplicate name. The catch below then overwrites that
                        // entry through the indexer.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value) ; break;
                    }
                } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value ; }
            }
            // An empty element has no content or end tag, so reading further would run into the
            // sibling nodes.
            if (isEmpty) return;
            // Each child's LoadFromXml reads through that child's own end tag. So the next
            // EndElement met here belongs to this element, and text or whitespace nodes are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) {continue;}
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        /// <summary>make rn</summary>
        public override string MakeRn() {
            string rn = "";
            // For index 3 the result is "HDfabricOverallHealth1w-3", which matches the "{index}"
            // pattern in Meta.
            rn = rn + "HDfabricOverallHealth1w-" + index.ToString();
            return rn;
        }
        /// <summary> Parent MO definition as a string</summary>
        public string MakePDn() {
            string pdn = "";
            // The parent name is fixed and does not depend on any field.
            pdn = pdn + "topology";
            return pdn;
        }
        /// <summary>Privilege required in order to have access to this MO for read</summary>
        public static string[] AccessPrivilege = new string[]{ "admin"};

        /// <summary>General Object Meta Information</summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two slots that every
        /// other entry leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list of keywords: up to 57 items, each followed by
        /// a comma, and then an optional last item. Because of that, it also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Index is the only property with Naming access, and it is the value MakeRn puts into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The timestamp pattern takes year-month-day, a 'T', then hour:minute:second. Optional
        /// three-digit fractional seconds and an optional offset may follow, and the offset can
        /// only start with '+'. ModTs alone also lists "defaultValue" and "never" in the array that
        /// follows.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words taken from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the class name, XML element name and rn pattern to the property list. That list has
        /// no entry for childAction, and its "admin" privilege matches AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealthHist1w", "fabricOverallHealthHist1w", "HDfabricOverallHealth1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta,DnMeta,HealthAvgMeta,HealthMaxMeta,HealthMinMeta,HealthSpctMeta,HealthThrMeta,HealthTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta });

    }
}
