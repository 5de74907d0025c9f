/*
 * Holds one managed object made of read-only health figures (count, average, last, min, max, trend
 * and total readings plus interval timestamps) and moves it to and from XML. LoadFromXml fills the
 * private fields from the current element's attributes, parks unknown or unparseable attributes in
 * xtraProperty, then builds and loads a child object for each nested element through ClassFactory.
 * WriteXml sends the same attributes back out, but only under WriteXmlOption.All, and recurses
 * into children with the same option. Both directions derive rn from dn with the same
 * bracket-aware regex when rn is empty. The static metadata lists each property's wire name, CLR
 * type, access and value pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

namespace Calranex.Aci {
    public class FabricOverallHealth1h : ManagedObject {
        private string childAction;
        private ushort cnt;
        private byte healthAvg;
        private byte healthLast;
        private byte healthMax;
        private byte healthMin;
        private ushort healthSpct;
        private string healthThr;
        private sbyte healthTr;
        private byte healthTrBase;
        private long healthTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Value 15 sets the low four bits; MarkDirty copies it into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default and links to no parent; LoadFromXml or the caller must
        /// fill it in.
        /// </summary>
        public FabricOverallHealth1h() {}

        /// <summary>
        /// Order matters: the parent link is set first, then the parent is told to list this object
        /// among its own.
        /// </summary>
        public FabricOverallHealth1h(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any other bits already in dirtyMask0 are cleared and the
        /// mask becomes exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public ushort Cnt {
            get { return this.cnt; }
        }

        public byte HealthAvg {
            get { return this.healthAvg; }
        }

        public byte HealthLast {
            get { return this.healthLast; }
        }

        public byte HealthMax {
            get { return this.healthMax; }
        }

        public byte HealthMin {
            get { return this.healthMin; }
        }

        public ushort HealthSpct {
            get { return this.healthSpct; }
        }

        public string HealthThr {
            get { return this.healthThr; }
        }

        /// <summary>
        /// Only signed field here; LoadFromXml parses it with XmlConvert.ToSByte, so text outside
        /// -128..127 fails and ends up in xtraProperty instead.
        /// </summary>
        public sbyte HealthTr {
            get { return this.healthTr; }
        }

        public byte HealthTrBase {
            get { return this.healthTrBase; }
        }

        /// <summary>
        /// Widest numeric field, read with XmlConvert.ToInt64; the other counters use byte, ushort
        /// or uint and overflow into the catch path far sooner.
        /// </summary>
        public long HealthTtl {
            get { return this.healthTtl; }
        }

        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }

        public string RepIntvStart {
            get { return this.repIntvStart; }
        }

        /// <summary>
        /// Public and not readonly, so callers can replace or edit the array; it carries the same
        /// single privilege that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin"};

        #region PropMeta

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Accepts a comma-separated list: up to 57 names each followed by a comma, then at most
        /// one more name, e.g. "maxCrit,avgWarn" matches as one repeated group plus the final name;
        /// the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof (sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof (byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Shape is year-month-dayThh:mm:ss, optional three-digit fraction after a dot, optional
        /// offset; only a '+' offset is allowed by the pattern. ModTs alone also carries the names
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "never"
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            }, new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Dn and Rn pass 0 and 256 in the two slots that every other property meta leaves null.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            }, new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Only property marked ReadWrite; up to three of created, modified, deleted,
        /// comma-separated, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
            }, new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// The property list has 17 entries in the same alphabetical order WriteXml uses;
        /// childAction is written to XML but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealth1h", "fabricOverallHealth1h", "CDfabricOverallHealth1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            }, new string[] {
                "admin"
            }, new AciPropertyMeta[] {
                CntMeta,
                DnMeta,
                HealthAvgMeta,
                HealthLastMeta,
                HealthMaxMeta,
                HealthMinMeta,
                HealthSpctMeta,
                HealthThrMeta,
                HealthTrMeta,
                HealthTrBaseMeta,
                HealthTtlMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                StatusMeta
            });

        #endregion

        /// <summary>
        /// Uses the fixed element name fabricOverallHealth1h; the overload below lets a caller
        /// choose another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricOverallHealth1h", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty a clean object writes nothing at all, not even its children, because
            // childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Every attribute is gated on All, so under Dirty (or any option besides All) the
            // element is opened and closed with only its children inside.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthAvg", XmlConvert.ToString(this.healthAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthLast", XmlConvert.ToString(this.healthLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthMax", XmlConvert.ToString(this.healthMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthMin", XmlConvert.ToString(this.healthMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthSpct", XmlConvert.ToString(this.healthSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthThr", this.healthThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthTr", XmlConvert.ToString(this.healthTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthTrBase", XmlConvert.ToString(this.healthTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("healthTtl", XmlConvert.ToString(this.healthTtl));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn is computed from dn: the regex removes everything
            // up to the last '/' that sits outside square brackets, tracking depth with the
            // balancing group d. For dn "topology/x-[p/q]" the slash inside the brackets is
            // skipped and rn becomes "x-[p/q]"; a dn with no top-level '/' is not matched and
            // comes back whole.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // Children receive the same option, so a Dirty pass still checks each child.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Appends without setting mo's parent, unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored on this object and also passed to every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any exception inside the switch lands in the catch. For example, healthAvg="300"
                // overflows XmlConvert.ToByte, so healthAvg keeps its previous value and the raw
                // "300" is kept under HealthAvg in xtraProperty.
                try {
                    switch (r.Name) {
                    case "childAction": {
                            this.childAction = r.Value;
                        }
                        break;
                    case "cnt": {
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                        }
                        break;
                    case "dn": {
                            this.dn = r.Value;
                        }
                        break;
                    case "healthAvg": {
                            this.healthAvg = XmlConvert.ToByte(r.Value);
                        }
                        break;
                    case "healthLast": {
                            this.healthLast = XmlConvert.ToByte(r.Value);
                        }
                        break;
                    case "healthMax": {
                            this.healthMax = XmlConvert.ToByte(r.Value);
                        }
                        break;
                    case "healthMin": {
                            this.healthMin = XmlConvert.ToByte(r.Value);
                        }
                        break;
                    case "healthSpct": {
                            this.healthSpct = XmlConvert.ToUInt16(r.Value);
                        }
                        break;
                    case "healthThr": {
                            this.healthThr = r.Value;
                        }
                        break;
                    case "healthTr": {
                            this.healthTr = XmlConvert.ToSByte(r.Value);
                        }
                        break;
                    case "healthTrBase": {
                            this.healthTrBase = XmlConvert.ToByte(r.Value);
                        }
                        break;
                    case "healthTtl": {
                            this.healthTtl = XmlConvert.ToInt64(r.Value);
                        }
                        break;
                    case "lastCollOffset": {
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        }
                        break;
                    case "modTs": {
                            this.modTs = r.Value;
                        }
                        break;
                    case "repIntvEnd": {
                            this.repIntvEnd = r.Value;
                        }
                        break;
                    case "repIntvStart": {
                            this.repIntvStart = r.Value;
                        }
                        break;
                    // Uses whatever dn holds at this moment, so derivation from dn works only if
                    // the dn attribute came earlier in the element or dn was already set;
                    // otherwise an empty rn stays empty.
                    case "rn": {
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        }
                        break;
                    case "status": {
                            this.status = r.Value;
                        }
                        break;
                    default:
                        // Unlisted attributes are kept by their name with the first character
                        // upper-cased; if Add throws, the catch below stores the value through the
                        // indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // The indexer replaces any earlier value under the same key instead of
                    // failing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would move into
            // the parent's nodes.
            if (empty)
                return;
            // Child elements are expected to consume their own subtree inside their LoadFromXml,
            // so the first EndElement seen here closes this element and ends the loop.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it is present even if its own
                // load throws partway.
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The format string has no placeholders, so String.Format returns "topology" unchanged;
        /// the result never depends on dn or any field.
        /// </summary>
        public string MakePDn() {
            return String.Format(@"topology");
        }
    }
} // Calranex.Aci
