/*
 * Holds one fifteen-minute history record of fabric-wide health figures as an output-only managed
 * object that is filled from XML and written back to XML. LoadFromXml sets the private fields from
 * the element's attributes and moves unknown or unparsable attributes into xtraProperty. It then
 * builds each child element through ClassFactory and loads it recursively. WriteXml writes the
 * same fields back as attributes and hands the children to childWriteXml. MakeRn formats the
 * relative name from index, and the static meta fields describe each property's XML name, CLR
 * type, access and allowed pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
namespace Calranex.Aci
{
    /// <summary>
    /// The object is exposed read-only: fields have getters but no setters, so their values come
    /// only from LoadFromXml or from their defaults.
    /// </summary>
    public class FabricOverallHealthHist15min : ManagedObject
    {
        /// <Summary>
        /// class fabricOverallHealthHist15min is concrete
        /// </Summary>

        private string childAction;
        /// <summary>
        /// Widths follow the XmlConvert call used for each field in LoadFromXml: ushort, byte,
        /// sbyte or uint. A value outside that width cannot be stored and ends up in xtraProperty
        /// instead.
        /// </summary>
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
        /// Has the four low bits set. MarkDirty assigns this value to dirtyMask0 outright rather
        /// than OR-ing it into the existing bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;

        /// <summary>
        /// Leaves every field at its default until LoadFromXml assigns it.
        /// </summary>
        public FabricOverallHealthHist15min()
        {
        }
        /// <summary>
        /// Links the new object both ways: first to its parent, then into the parent's own
        /// collection. pMo is dereferenced, so it must not be null.
        /// </summary>
        public FabricOverallHealthHist15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Narrower than the other getters: it is protected internal rather than public, although
        /// LoadFromXml and WriteXml handle childAction like any other attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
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
        /// Add a child Mo to this Mo
        /// </summary>
        /// <param name="mo">Child Mo</param>

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase. Nothing checks for a
            // child that is already in the list.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Write the object instance to an XmlWriter
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="option">WriteDirty or WriteAll</param>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixes the element name, so a caller that needs a different tag uses the overload
            // that takes localName.
            WriteXml(w, "fabricOverallHealthHist15min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all, including its
            // children. A dirty object writes its element and children but none of these
            // attributes, since each attribute line requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // XmlConvert formats numbers in a culture-independent way, matching the XmlConvert
            // parsing in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(healthAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(healthMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(healthMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(healthSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthThr", healthThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(healthTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, rn is derived by stripping from dn everything up to
            // the last slash that lies outside square brackets. The balancing groups push on "["
            // and pop on "]", and the slash matches only at depth zero. Example:
            // "topology/HDfabricOverallHealth15min-5" gives "HDfabricOverallHealth15min-5", and
            // "a/b-[x/y]/c" gives "c".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are passed the same option, so each child applies its own dirty check in
            // Dirty mode.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Load this instance of Mo based on XML document of its container
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <param name="Acihandle">the AciHandle that this Mo belong to.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving onto the attributes, because IsEmptyElement reports on
            // the current node and is false once the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A conversion that throws, for example healthAvg="300" overflowing ToByte, leaves
                // the field at its earlier value. The catch then stores the raw text in
                // xtraProperty under the key built by Utils.FirstCharUpper(r.Name).
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "healthAvg":
                            healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMax":
                            healthMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMin":
                            healthMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthSpct":
                            healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "healthThr":
                            healthThr = r.Value;
                            break;
                        case "healthTr":
                            healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "index":
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        // This derivation reads dn as it stands at this moment, so it only sees
                        // the element's dn when the dn attribute comes before rn.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Any attribute not matched by a case is kept in xtraProperty, keyed
                            // the same way as in the catch.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // nodes that follow it.
            if (isEmpty)
            {
                return;
            }
            // The first end tag found here closes this element, because each child's LoadFromXml
            // is called on that child's own element. Text, whitespace and other non-element nodes
            // are skipped. If the stream ends first, Read returns false and the loop simply stops.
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
                // The element name selects the type to create, and the child is added to the list
                // before it loads its own attributes and children.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Builds the relative name from the index field, which IndexMeta marks as the naming
            // property. Example: index 5 gives "HDfabricOverallHealth15min-5", matching the
            // "HDfabricOverallHealth15min-{index}" pattern given to Meta.
            return string.Format("HDfabricOverallHealth15min-{0}", index.ToString());
        }

        public string MakePDn()
        {
            // The format string has no placeholders, so the result is always the constant
            // "topology".
            return string.Format("topology");
        }

        /// <summary>
        /// Holds a single "admin" entry, the same privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each property meta pairs the CLR property name with its XML attribute name and type. The
        /// string argument after the nulls is a value pattern, and every meta passes the same range
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 tokens taken from the threshold
        /// names, for example "avgMajor,minCrit", as well as an empty string.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only meta with Naming access; this is the value that MakeRn formats into the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts timestamps such as 2000-01-31T23:59:59.123+05:30, with optional milliseconds and
        /// an optional positive offset. This meta also carries two named values, "defaultValue" and
        /// "never", in the array where the other metas pass an empty one.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only property with ReadWrite access. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties together the class name, XML element name, relative-name pattern, OutputOnly
        /// access, admin privilege and fifteen property metas. childAction, which LoadFromXml and
        /// WriteXml handle, has no meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealthHist15min", "fabricOverallHealthHist15min", "HDfabricOverallHealth15min-{index}", _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" },
                new AciPropertyMeta[] { CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }
}
