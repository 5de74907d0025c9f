/*
 * Holds one set of aggregated health statistics (sample count, average, last, minimum, maximum,
 * trend, thresholds and reporting interval bounds) as a read-only managed object that round-trips
 * through XML. LoadFromXml reads an element's attributes into the private fields and sends unknown
 * or unparseable ones to xtraProperty, then builds each nested element as a child through
 * ClassFactory. WriteXml writes the element back with its children, and writes every attribute
 * only when the option is All. Within this class the fields are set only by LoadFromXml, and the
 * properties only read them. The static meta fields describe each property's CLR type, access and
 * allowed pattern, and Meta gathers them.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;


namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject, which supplies dn, rn, status, child, xtraProperty and
    /// dirtyMask0 used below.
    /// </summary>
    public class FvOverallHealth1mo : ManagedObject
    {
        #region property on managed object class members
        /// <summary>
        /// Backing fields start at their defaults (null strings, zero numbers) until LoadFromXml
        /// assigns them. A field whose attribute is missing or fails to parse keeps its previous
        /// value.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthLast;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        /// <summary>
        /// Signed, unlike the other small health values, so a negative attribute such as "-5"
        /// parses. Values outside -128..127 make XmlConvert throw, and the text is stored in
        /// xtraProperty instead.
        /// </summary>
        private sbyte healthTr;
        private byte healthTrBase;
        /// <summary>
        /// 64-bit, so it takes totals that would overflow the narrower fields.
        /// </summary>
        private long healthTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        #endregion
        #region Constructor overloads

        /// <summary>
        /// Leaves every field at its default. The object gets no parent, and a caller must link one
        /// itself if needed.
        /// </summary>
        public FvOverallHealth1mo()
        {
        }

        //Constructor that instantiates object with parentmo
        public FvOverallHealth1mo(ManagedObject pMo)
        {
            // Records the parent, then registers this object in the parent's children, so both
            // directions are linked. A null pMo fails with an exception because the parent is
            // dereferenced.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// 15 is binary 1111, so the lowest four bits of dirtyMask0 are set.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any bits set before are replaced. Any nonzero mask lets
            // WriteXml enter its attribute block.
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Property declaration
        /// <summary>
        /// Only visible to derived types and this assembly. It also has no entry in the Meta
        /// property list.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }}
        public ushort Cnt { get { return cnt; }}
        public byte HealthAvg { get { return healthAvg; }}
        public byte HealthLast { get { return healthLast; }}
        public byte HealthMax { get { return healthMax; }}
        public byte HealthMin { get { return healthMin; }}
        public ushort HealthSpct { get { return healthSpct; }}
        public string HealthThr { get { return healthThr; }}
        public sbyte HealthTr { get { return healthTr; }}
        public byte HealthTrBase { get { return healthTrBase; }}
        public long HealthTtl { get { return healthTtl; }}
        public uint LastCollOffset { get { return lastCollOffset; }}
        public string ModTs { get { return modTs; }}
        public string RepIntvEnd { get { return repIntvEnd; }}
        public string RepIntvStart { get { return repIntvStart; }}
        #endregion

        #region ManagedObject Overrides

        //AddChild
        public void AddChild(ManagedObject mo)
        {
            // Appends straight to the child list without setting mo's parent, unlike the
            // constructor that takes a parent.
            child.Add(mo);
        }

        //WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the same element name that Meta registers as the XML name.
            WriteXml(w, "fvOverallHealth1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and a clean object, nothing at all is written: no element and
            // no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute inside is further guarded by option All. So with any other option
            // the element is written with no attributes, and only its children follow.
            if (option == WriteXmlOption.All || dirtyMask0 != 0)
            {
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("childAction", childAction);
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
                // dn, rn and status are not declared in this class. They are written in
                // alphabetical order together with this class's own fields.
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("dn", dn);
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(healthAvg));
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("healthLast", System.Xml.XmlConvert.ToString(healthLast));
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(healthMax));
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(healthMin));
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(healthSpct));
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("healthThr", healthThr);
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(healthTr));
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("healthTrBase", System.Xml.XmlConvert.ToString(healthTrBase));
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("healthTtl", System.Xml.XmlConvert.ToString(healthTtl));
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("modTs", modTs);
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("repIntvEnd", repIntvEnd);
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("repIntvStart", repIntvStart);
                // When rn is empty but dn is set, the name is derived from dn. The pattern tracks
                // square-bracket depth and greedily takes the longest prefix ending at a '/'
                // outside brackets, then removes it. For example, "uni/tn-a/ap-[x/y]" gives
                // "ap-[x/y]", because the bracketed slash is skipped. If no such slash exists, dn
                // is written unchanged. The stored rn field is not updated.
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
                if (option == WriteXmlOption.All)
                        w.WriteAttributeString("status", status);
            }
            // Children are written after the attributes and before the end tag, even when no
            // attributes were written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // LoadFromXml
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving through the attributes, because once the reader sits on an
            // attribute node, IsEmptyElement no longer reports on the element.
            bool empty_element = r.IsEmptyElement;
            // The handle may be null; it is passed on unchanged to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known name parses into its field's type. A format or range failure, for
                    // example healthAvg="300" against a byte, throws and falls through to the
                    // catch. The field then keeps its old value and the raw text goes to
                    // xtraProperty.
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
                        case "healthLast":
                            healthLast = System.Xml.XmlConvert.ToByte(r.Value);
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
                        case "healthTrBase":
                            healthTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthTtl":
                            healthTtl = System.Xml.XmlConvert.ToInt64(r.Value);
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
                        case "rn":
                            // Derives rn from dn only if dn has already been read. This depends on
                            // the dn attribute coming before rn in the element; otherwise the
                            // empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Any attribute not listed here is kept as text under its name passed
                            // through Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Catches parse failures from the cases above and any exception thrown by Add
                    // in the default branch. Assigning through the indexer stores the value under
                    // the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading on would consume nodes that
            // belong to the parent.
            if (empty_element)
                return;
            // Text, whitespace and comments are skipped. The first end tag reached is this
            // element's own, because each child's LoadFromXml is expected to stop on its own end
            // tag, or on itself when empty.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the concrete type. The child is added to the list before
                // it loads its own attributes and descendants.
                AciBase dn0 = ClassFactory.CreateObject(r.Name);
                child.Add(dn0);
                (dn0).LoadFromXml(r, Acihandle);
            }
    }

        public string MakePDn()
        {
            // Always returns the literal "None", whatever the object's state. The format string
            // has no placeholders, so it is returned as is.
            return string.Format("None");
        }

        #endregion

        #region Meta
        /// <summary>
        /// Lists the single privilege "admin", the same one passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege =
            new string[] {
                "admin"
            };
        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the CLR type, the version
        /// and the access type, followed by positional values. Every entry here uses the same range
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta pass 0 and 256 where the other entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 comma-terminated names from the fixed set, followed by at
        /// most one more. That gives up to 58 entries, and an empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes
        /// and seconds, an optional three-digit fraction and an optional '+'-only offset. ModTsMeta
        /// alone also lists defaultValue and never in its array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property. Its pattern takes up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Joins the class name, the XML element name, version, OutputOnly access, the admin
        /// privilege and all seventeen property metas, in the same alphabetical order WriteXml
        /// uses. childAction is written by WriteXml but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealth1mo", "fvOverallHealth1mo", "CDfvOverallHealth1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); 
        #endregion
    }
}
