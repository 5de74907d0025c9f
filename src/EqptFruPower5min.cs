/*
 * Holds one read-only set of statistics about a drawn quantity (count, average, last, max, min,
 * trend, total, threshold flags and report-interval timestamps) and moves it to and from XML.
 * LoadFromXml copies each known attribute into a private field and stores unknown or unconvertible
 * ones in xtraProperty. It then creates a child object through ClassFactory for each nested
 * element and loads it recursively with the same handle. WriteXml emits the same attribute names
 * and then the children. The static AciPropertyMeta fields describe each attribute's type, access
 * and text pattern, and Meta gathers them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    public class EqptFruPower5min : ManagedObject
    {
        /// <summary>
        /// Leaves parent, dn and rn unset; every field stays at its default (null or zero) until
        /// LoadFromXml fills it.
        /// </summary>
        public EqptFruPower5min()
            :
            base()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is
        /// registered with pMo. A null pMo cannot get past the AddManagedObject call.
        /// </summary>
        public EqptFruPower5min(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region ManagedObject members
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so any bits set earlier in dirtyMask0 are
        /// replaced by the low four bits from FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// None of these fields has a setter; LoadFromXml is the only code here that assigns them.
        /// </summary>
        private string _childAction;
        private ushort _cnt;
        private double _drawnAvg;
        private double _drawnLast;
        private double _drawnMax;
        private double _drawnMin;
        private ushort _drawnSpct;
        private string _drawnThr;
        private double _drawnTr;
        private double _drawnTrBase;
        private double _drawnTtl;
        private uint _lastCollOffset;
        private string _modTs;
        private string _repIntvEnd;
        private string _repIntvStart;
        protected internal string ChildAction
        {
            get
            {
                return this._childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return this._cnt;
            }
        }

        public double DrawnAvg
        {
            get
            {
                return this._drawnAvg;
            }
        }

        public double DrawnLast
        {
            get
            {
                return this._drawnLast;
            }
        }

        public double DrawnMax
        {
            get
            {
                return this._drawnMax;
            }
        }

        public double DrawnMin
        {
            get
            {
                return this._drawnMin;
            }
        }

        public ushort DrawnSpct
        {
            get
            {
                return this._drawnSpct;
            }
        }

        public string DrawnThr
        {
            get
            {
                return this._drawnThr;
            }
        }

        public double DrawnTr
        {
            get
            {
                return this._drawnTr;
            }
        }

        public double DrawnTrBase
        {
            get
            {
                return this._drawnTrBase;
            }
        }

        public double DrawnTtl
        {
            get
            {
                return this._drawnTtl;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this._lastCollOffset;
            }
        }

        public string ModTs
        {
            get
            {
                return this._modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this._repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this._repIntvStart;
            }
        }

        /// <summary>
        /// Casts to AciBase because that is the type child is filled with in LoadFromXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        private const uint FLD_MASK0 = 0x0000000F;

        /// <summary>
        /// Uses "eqptFruPower5min" as the element name, which matches the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptFruPower5min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, a clean object writes nothing at all, children included. Every
            // attribute below is guarded by All. So a dirty object written in Dirty mode, or in
            // any option other than All, produces a bare element holding only its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this._childAction);

            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-invariant text. A double of 0.5 is written as "0.5"
                // whatever the thread culture, and positive infinity as "INF".
                w.WriteAttributeString("cnt", XmlConvert.ToString(this._cnt));

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnAvg", XmlConvert.ToString(this._drawnAvg));

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnLast", XmlConvert.ToString(this._drawnLast));

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnMax", XmlConvert.ToString(this._drawnMax));

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnMin", XmlConvert.ToString(this._drawnMin));

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnSpct", XmlConvert.ToString(this._drawnSpct));

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnThr", this._drawnThr);

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnTr", XmlConvert.ToString(this._drawnTr));

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnTrBase", XmlConvert.ToString(this._drawnTrBase));

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drawnTtl", XmlConvert.ToString(this._drawnTtl));

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this._lastCollOffset));

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this._modTs);

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this._repIntvEnd);

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this._repIntvStart);

            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern greedily
                // matches the longest prefix that ends in a '/' lying outside any [...] group,
                // because the balancing group d must be empty at that slash, and removes that
                // prefix. Example: "a/b[c/d]/e" gives "e", and "a/b[c/d]" gives "b[c/d]". A dn
                // with no top-level '/' does not match and is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);

            }

            // Children are written inside this element, before its end tag, using the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. Fields are only overwritten for
        /// attributes that are present; absent ones keep their earlier values.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the loop below moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // Set before parsing; the same handle is passed to every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive, so "Cnt" falls to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this._childAction = r.Value;
                            break;

                        case "cnt":
                            // Text outside 0–65535 (for example "70000") or non-numeric text
                            // throws here. The catch then keeps the raw string in xtraProperty,
                            // and _cnt keeps its previous value.
                            this._cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // rn's fallback below reads this.dn. It therefore sees the new dn only
                            // when the dn attribute comes before rn in the element, or when dn was
                            // already set.
                            this.dn = r.Value;
                            break;

                        case "drawnAvg":
                            this._drawnAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnLast":
                            this._drawnLast = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnMax":
                            this._drawnMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnMin":
                            this._drawnMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnSpct":
                            this._drawnSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "drawnThr":
                            this._drawnThr = r.Value;
                            break;

                        case "drawnTr":
                            this._drawnTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnTrBase":
                            this._drawnTrBase = XmlConvert.ToDouble(r.Value);
                            break;

                        case "drawnTtl":
                            this._drawnTtl = XmlConvert.ToDouble(r.Value);
                            break;

                        case "lastCollOffset":
                            // Accepts the full uint range; negative or larger values throw and go
                            // to xtraProperty through the catch.
                            this._lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            this._modTs = r.Value;
                            break;

                        case "repIntvEnd":
                            this._repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this._repIntvStart = r.Value;
                            break;

                        case "rn":
                            // Same dn-to-rn derivation as in WriteXml. It applies only when the rn
                            // attribute is present but empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under the key from Utils.FirstCharUpper.
                            // If Add throws, the catch assigns through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;                     
                    }
                }
                catch
                {
                    // Catches every exception from the conversions and from Add. The raw attribute
                    // text is stored or overwritten under the same key, so parsing never stops on
                    // a bad attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // A self-closing element has no content and no end tag. Reading further would consume
            // the parent's following nodes as if they were children.
            if (isEmptyElement)
            {
                return;
            }

            // The first EndElement seen here is taken as this element's close. That holds because
            // each child's LoadFromXml consumes its own subtree through its end tag. Text,
            // comments and whitespace are skipped.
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

                // The element name alone picks the object type. The child is added to the
                // collection before it loads, so it stays attached even if loading throws partway.
                AciBase managedObject = ClassFactory.CreateObject(r.Name);
                this.child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, CLR type, version marker
        /// and access type. The trailing arguments are passed positionally.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, null, new string[0], new[] { "0-4294967295" }
                   );

        /// <summary>
        /// Dn and Rn pass 0 and 256 in the two positions that the other entries leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       0, 256, null, new string[0], new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, null, new string[0], new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, null, new string[0], new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, null, new string[0], new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, null, new string[0], new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, null, new string[0], new[] { "0-4294967295" }
                   );

        /// <summary>
        /// Accepts a comma-separated list of the listed names. There can be up to 57
        /// comma-terminated names plus one optional final name, so up to 58 in all. An empty string
        /// also matches.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, null, new string[0], new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, null, new string[0], new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, null, new string[0], new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, null, new string[0], new[] { "0-4294967295" }
                   );

        /// <summary>
        /// Pattern for a timestamp written as four-digit year, month 01–12, day 00–31, 'T', hour
        /// 00–23, minutes and seconds, optional three-digit fraction and optional +hh:mm offset.
        /// This entry alone also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new[] { "0-4294967295" }
                   );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                       0, 256, null, new string[0], new[] { "0-4294967295" }
                   );

        /// <summary>
        /// The only entry marked ReadWrite. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                       null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new[] { "0-4294967295" }
                   );

        /// <summary>
        /// Hides the base Meta with "new". The 17 property entries appear in alphabetical order of
        /// attribute name, and ChildAction has no entry. The "admin" privilege matches
        /// AccessPrivilege below.
        /// </summary>
        public static readonly new AciMoMeta Meta = new AciMoMeta("EqptFruPower5min", "eqptFruPower5min", "CDeqptFruPower5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                        new string[] { }, new string[] { "admin" },
                        new AciPropertyMeta[] { CntMeta, DnMeta, DrawnAvgMeta, DrawnLastMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, DrawnTrBaseMeta, DrawnTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
                    );

        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Returns the literal "None" whatever the object's state; string.Format with no
        /// placeholders returns its format string unchanged.
        /// </summary>
        public String MakePDn()
        {
            return string.Format("None");
        }
        static Dictionary<string, int> propertyIndex = null;

    }
}
