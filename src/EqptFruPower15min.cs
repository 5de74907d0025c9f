/*
 * Holds a read-only set of measured readings: average, last, maximum, minimum, total, trend and
 * trend base as doubles, plus a count, a percentage-like ushort, a threshold list and interval
 * timestamps. It fills them from the attributes of one XML element and can write them back out.
 * LoadFromXml copies known attributes into private fields and keeps unknown or unparsable ones in
 * the inherited xtraProperty. It then builds nested elements through ClassFactory and appends them
 * to the inherited child collection. WriteXml emits the same attributes only for
 * WriteXmlOption.All and then delegates nested output to childWriteXml. The static AciPropertyMeta
 * fields describe each attribute and are gathered into Meta.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Has no public setters, so after construction every field changes only through LoadFromXml.
    /// The dn, rn, status, child, xtraProperty and dirtyMask0 members used below are inherited from
    /// ManagedObject.
    /// </summary>
    public class EqptFruPower15min : ManagedObject
    {
        /// <summary>
        /// Has no entry among the property metadata below and is exposed only as a protected
        /// internal getter, yet it is still read from and written to XML.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fits; a larger attribute value
        /// throws and ends up in xtraProperty instead.
        /// </summary>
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
        /// <summary>
        /// MarkDirty assigns this whole value to dirtyMask0, setting its four low bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        private static Dictionary<string, int> propertyIndex;
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// The metadata fields share one argument order: display name, XML attribute name, CLR
        /// type, version, access type, two optional bounds, an optional pattern and two string
        /// arrays. Only DnMeta and RnMeta pass bounds, both 0 and 256; the rest pass null.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0U, (uint?)256U, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of the listed names: up to 57 entries each
        /// followed by a comma, then at most one final entry without a comma. For example
        /// "maxCrit,avgWarn" matches, and since both parts are optional an empty value also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, (string)null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, a literal T, hour 00
        /// to 23, minutes and seconds 00 to 59. An optional dot with exactly three fraction digits
        /// and an optional offset follow; the offset allows only a plus sign. ModTsMeta is the only
        /// meta here with a non-empty first string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0U, (uint?)256U, (string)null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property in this class. Its pattern allows up to three of created,
        /// modified and deleted separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Lists all 17 property metas in the same order as the attributes are written by WriteXml,
        /// except that childAction is written but has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPower15min", "eqptFruPower15min", "CDeqptFruPower15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DrawnAvgMeta, DrawnLastMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, DrawnTrBaseMeta, DrawnTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        public EqptFruPower15min()
            : base()
        {
        }
        /// <summary>
        /// Links in both directions: the parent reference is set first, and then this object
        /// registers itself with pMo. The base constructor runs implicitly.
        /// </summary>
        public EqptFruPower15min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Appends directly to the inherited collection without calling SetParentManagedObject,
        /// unlike the parent constructor above.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Expects the reader to be positioned on this object's start element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before walking attributes, because once the reader moves onto an attribute
            // IsEmptyElement no longer describes the element.
            var isEmpty = r.IsEmptyElement;
            // Set before any children are built so the same handle can be passed down to each of
            // them in the loop below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is wrapped on its own, so one bad value does not stop the rest.
                // For example, cnt="70000" overflows ToUInt16, leaves cnt unchanged and is stored
                // in xtraProperty through the catch.
                try
                {
                    switch (r.Name)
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
                        case "drawnAvg":
                            this.drawnAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnLast":
                            this.drawnLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnMax":
                            this.drawnMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnMin":
                            this.drawnMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnSpct":
                            this.drawnSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "drawnThr":
                            this.drawnThr = r.Value;
                            break;
                        case "drawnTr":
                            this.drawnTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnTrBase":
                            this.drawnTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "drawnTtl":
                            this.drawnTtl = XmlConvert.ToDouble(r.Value);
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
                            // If the rn attribute is empty but dn has already been read, rn
                            // becomes the last path segment of dn. The pattern strips everything
                            // up to the final slash, so a dn of "a/b/c" gives "c". This works only
                            // when dn comes before rn in the attribute order. Otherwise dn is
                            // still unset here and the empty value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class does not name are kept rather than dropped,
                            // keyed by Utils.FirstCharUpper of the attribute name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Uses the indexer rather than Add, assigning the raw text under the same key
                    // the default branch uses.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes that belong to the following siblings.
            if (isEmpty) return;
            // Stops at the first end tag it meets. This works only if each child's LoadFromXml
            // leaves the reader on that child's own end tag, so the next end tag seen here is this
            // element's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the collection before it loads, so it is present even if
                // its loading throws partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the literal "None" whatever dn holds; String.Format with no arguments returns
        /// its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            String pDn = String.Format("None");
            return pDn;
        }
        /// <summary>
        /// Overwrites the mask instead of combining bits into it, so any earlier mask value is
        /// replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        /// <summary>
        /// This and the following getters return the field exactly as LoadFromXml left it, or the
        /// type's default (0, 0.0 or null) if the attribute was absent.
        /// </summary>
        public ushort Cnt
        {
            get { return this.cnt; }
        }
        public double DrawnAvg
        {
            get { return this.drawnAvg; }
        }
        public double DrawnLast
        {
            get { return this.drawnLast; }
        }
        public double DrawnMax
        {
            get { return this.drawnMax; }
        }
        public double DrawnMin
        {
            get { return this.drawnMin; }
        }
        public ushort DrawnSpct
        {
            get { return this.drawnSpct; }
        }
        /// <summary>
        /// Returned as the raw comma-separated text; it is neither split nor checked against
        /// DrawnThrMeta's pattern here.
        /// </summary>
        public string DrawnThr
        {
            get { return this.drawnThr; }
        }
        public double DrawnTr
        {
            get { return this.drawnTr; }
        }
        public double DrawnTrBase
        {
            get { return this.drawnTrBase; }
        }
        public double DrawnTtl
        {
            get { return this.drawnTtl; }
        }
        public uint LastCollOffset
        {
            get { return this.lastCollOffset; }
        }
        /// <summary>
        /// Kept as the raw attribute text and not converted to a date type, so RepIntvEnd and
        /// RepIntvStart likewise return exactly what was read.
        /// </summary>
        public string ModTs
        {
            get { return this.modTs; }
        }
        public string RepIntvEnd
        {
            get { return this.repIntvEnd; }
        }
        public string RepIntvStart
        {
            get { return this.repIntvStart; }
        }
        /// <summary>
        /// Uses the element name that LoadFromXml expects for this class when no name is given.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptFruPower15min", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean object nothing is written at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so a dirty object written with Dirty, or any option
            // other than All, yields a bare element that holds only its children. A null string
            // field is written as an empty attribute value by XmlWriter.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert formats numbers culture-invariantly; doubles use round-trip precision and
            // infinities appear as INF or -INF.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnAvg", XmlConvert.ToString(this.drawnAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnLast", XmlConvert.ToString(this.drawnLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnMax", XmlConvert.ToString(this.drawnMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnMin", XmlConvert.ToString(this.drawnMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnSpct", XmlConvert.ToString(this.drawnSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnThr", this.drawnThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnTr", XmlConvert.ToString(this.drawnTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnTrBase", XmlConvert.ToString(this.drawnTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnTtl", XmlConvert.ToString(this.drawnTtl));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // Applies the same dn-to-rn rule as loading. The pattern tracks square brackets, so a
            // slash inside brackets is not a split point: a dn of "a/[b/c]" gives an rn of
            // "[b/c]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // Children are written only after all attributes, since XmlWriter cannot add
            // attributes to an element once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    }
}
