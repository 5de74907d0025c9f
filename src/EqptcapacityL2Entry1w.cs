/*
 * Holds the counters and normalized statistics of one capacity entry, read from an XML element and
 * written back to one. LoadFromXml copies each known attribute into a field, stores unknown or
 * unparseable ones in xtraProperty, then builds child objects from nested elements through
 * ClassFactory. WriteXml emits the same attributes under the element name and then writes the
 * children. The static AciPropertyMeta fields and Meta describe each property's name, type, access
 * and format; status is the only one marked ReadWrite. No setters are defined here, so the field
 * values come from LoadFromXml alone.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EqptcapacityL2Entry1w : ManagedObject
    {
        /// <summary>
        /// Each field below is assigned only in LoadFromXml, from the attribute of the same name,
        /// and is read back by its getter and by WriteXml; a new instance keeps the type defaults
        /// (null strings, zero numbers) until a load.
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
        private long normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Value that MarkDirty assigns to dirtyMask0; 15 is binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;

        public EqptcapacityL2Entry1w()
        {
        }

        /// <summary>
        /// The parent link is set first and the parent then records this object, so the parent
        /// already holds an object that knows its parent.
        /// </summary>
        public EqptcapacityL2Entry1w(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing into it, so any other bits already in
        /// dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = EqptcapacityL2Entry1w.FLD_MASK0;
        }

        /// <summary>
        /// The getter is protected internal and ChildAction has no entry in Meta's property list,
        /// yet WriteXml and LoadFromXml still carry the childAction attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Each Meta field pairs a property name with its XML attribute name and CLR type; the
        /// getter after it returns the field that LoadFromXml parsed with the matching XmlConvert
        /// method.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// cnt is parsed with XmlConvert.ToUInt16, so an attribute above 65535, such as "70000",
        /// fails during load, is kept in xtraProperty instead, and leaves this value unchanged (0
        /// on a new instance).
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        /// <summary>
        /// Dn has a meta entry but no getter here; its field dn is inherited and is set from the dn
        /// attribute on load.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
        /// seconds 00-59, an optional three-digit fraction and an optional offset written only with
        /// a plus sign; defaultValue and never are listed beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never", }, new string[]{"0-4294967295"});

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public byte NormalizedAvg
        {
            get
            {
                return this.normalizedAvg;
            }
        }

        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public byte NormalizedLast
        {
            get
            {
                return this.normalizedLast;
            }
        }

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public byte NormalizedMax
        {
            get
            {
                return this.normalizedMax;
            }
        }

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public byte NormalizedMin
        {
            get
            {
                return this.normalizedMin;
            }
        }

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public ushort NormalizedSpct
        {
            get
            {
                return this.normalizedSpct;
            }
        }

        /// <summary>
        /// The pattern allows a comma-separated list of the listed names: up to 57 name-plus-comma
        /// items, then at most one bare name, so 0 to 58 names; the empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public string NormalizedThr
        {
            get
            {
                return this.normalizedThr;
            }
        }

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Signed byte parsed with XmlConvert.ToSByte, so "-5" loads while "200" is out of range
        /// and ends up in xtraProperty.
        /// </summary>
        public sbyte NormalizedTr
        {
            get
            {
                return this.normalizedTr;
            }
        }

        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public byte NormalizedTrBase
        {
            get
            {
                return this.normalizedTrBase;
            }
        }

        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Parsed with XmlConvert.ToInt64, the widest numeric type among these fields, so a
        /// negative total loads.
        /// </summary>
        public long NormalizedTtl
        {
            get
            {
                return this.normalizedTtl;
            }
        }

        /// <summary>
        /// Same timestamp pattern as ModTs, but with no named values listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Adds to the same child list that LoadFromXml fills and that is passed along when the
        /// children are written; the cast to AciBase throws if the object is not one.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Fixes the element name, so output from this overload loads back under the same tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptcapacityL2Entry1w", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty, an object whose IsDirty reports false writes nothing at all,
        /// not even an empty element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // The start tag must come before every attribute write, and WriteEndElement closes it
            // only after the children are written.
            w.WriteStartElement(localName);
            // Only WriteXmlOption.All writes attributes; under Dirty, a dirty object yields an
            // element with no attributes that holds only what childWriteXml writes.
            if (option == WriteXmlOption.All)
            {
                // String fields are passed as they are, so a field never loaded writes an
                // attribute with an empty value.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers independent of culture, so the matching XmlConvert
                // parse in LoadFromXml reads them back unchanged.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(this.normalizedLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if (option == WriteXmlOption.All)
            {
                // A negative normalizedTr is written with a leading minus sign, which ToSByte
                // accepts on reload.
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(this.normalizedTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(this.normalizedTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is unset but dn is known, the last path segment of dn is written. The
                // pattern removes everything up to the final slash, so "a/b/c" gives "c". A dn
                // with no slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children get the same option, so a Dirty pass also skips children whose IsDirty
            // reports false, and they are nested inside this element because the end tag follows.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader sits on an attribute node, and it decides below whether any child content
            // follows.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set once here and the same handle is passed to every child built
            // below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the attributes
                // after it from loading.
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
                        // rn is derived from dn only if dn has already been read, so the order of
                        // attributes in the element matters: an empty rn that comes before dn
                        // stays empty.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "normalizedAvg":
                            this.normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedLast":
                            this.normalizedLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            this.normalizedMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            this.normalizedMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            this.normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "normalizedTrBase":
                            this.normalizedTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedTtl":
                            this.normalizedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn takes the last segment of dn, but a slash inside square
                            // brackets does not count as a separator, because the balancing group
                            // d stays open until the matching close bracket. For
                            // "sys/eqptcapacity/x[a/b]" the removed prefix is "sys/eqptcapacity/",
                            // giving "x[a/b]".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with their first letter upper-cased
                            // as the key; if Add throws, for example on a repeated key, the catch
                            // below stores the value with the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Also reached when an XmlConvert parse fails on a malformed or out-of-range
                    // number; the typed field then keeps its previous value and the raw text is
                    // kept here.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so the load stops
            // after the attributes.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // The loop stops at the first end tag it meets; when a child is of this class,
                // that child's own load stops at its own end tag, so the end tag seen here is this
                // element's.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's class is picked from the element name, and it is added to the
                    // list before its load runs, so it stays in the list even if that load throws.
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// The format string has no placeholders and the argument array is empty, so the text is
        /// returned exactly as written.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/eqptcapacity", new object[0]);
        }

        /// <summary>
        /// Public and mutable; Meta below is built from its own separate array literal, so changing
        /// this array does not change the list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin" };

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Allows up to three entries drawn from created, modified and deleted, separated by
        /// commas; this is the only property here marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Marked OutputOnly and lists all seventeen property metas declared in this class, ending
        /// with Rn and Status; childAction has no meta and so does not appear.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2Entry1w", "eqptcapacityL2Entry1w", "CDeqptcapacityL2Entry1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin" }, new AciPropertyMeta[]{EqptcapacityL2Entry1w.CntMeta, EqptcapacityL2Entry1w.DnMeta, EqptcapacityL2Entry1w.LastCollOffsetMeta, EqptcapacityL2Entry1w.ModTsMeta, EqptcapacityL2Entry1w.NormalizedAvgMeta, EqptcapacityL2Entry1w.NormalizedLastMeta, EqptcapacityL2Entry1w.NormalizedMaxMeta, EqptcapacityL2Entry1w.NormalizedMinMeta, EqptcapacityL2Entry1w.NormalizedSpctMeta, EqptcapacityL2Entry1w.NormalizedThrMeta, EqptcapacityL2Entry1w.NormalizedTrMeta, EqptcapacityL2Entry1w.NormalizedTrBaseMeta, EqptcapacityL2Entry1w.NormalizedTtlMeta, EqptcapacityL2Entry1w.RepIntvEndMeta, EqptcapacityL2Entry1w.RepIntvStartMeta, EqptcapacityL2Entry1w.RnMeta, EqptcapacityL2Entry1w.StatusMeta});
    }
}
