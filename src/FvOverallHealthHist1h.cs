/*
 * Holds a read-only record of counts, health values, a threshold list, a trend value and interval
 * timestamps, identified under its parent by a numeric index. LoadFromXml copies a reader's
 * attributes into private fields, keeps unknown or unparsable attributes in xtraProperty, then
 * builds each nested element as a child object through ClassFactory. WriteXml writes the same
 * attributes back, then the children, into one element. The static property metas and Meta
 * describe each attribute's XML name, type, access and pattern. MakeRn rebuilds the relative name
 * from the index field, so a loaded index gives the same name back.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;

using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.ComponentModel.DataAnnotations;

    public class FvOverallHealthHist1h : ManagedObject {
        /// <summary>
        /// Leaves every numeric field at 0 and every string field null until LoadFromXml fills
        /// them.
        /// </summary>
        public FvOverallHealthHist1h() {
        }


        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo lists this object among
        /// its children, so neither side needs a separate call.
        /// </summary>
        public FvOverallHealthHist1h(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = { "admin"};

        /// <summary>
        /// Each meta pairs the C# property name with the XML attribute name used by WriteXml and
        /// LoadFromXml, plus its CLR type and access kind; only Status is ReadWrite and only Index
        /// is Naming.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of the named threshold values, up to 58 entries in all,
        /// for example "maxCrit,avgLow".
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(System.SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Index is the naming property; its value fills the {index} slot in Meta's name template
        /// and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Matches a timestamp of the form year-month-dayThh:mm:ss with optional three-digit
        /// milliseconds and an optional +hh:mm offset; defaultValue and never are passed as extra
        /// named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated values from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// Class-level meta: XML element name, relative-name template
        /// "HDfvOverallHealth1h-{index}", output-only access, the admin privilege, and all 15
        /// property metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealthHist1h", "fvOverallHealthHist1h", "HDfvOverallHealth1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Replaces dirtyMask0 with the whole constant rather than OR-ing into it, so any earlier
        /// mask value is overwritten.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region ' Meta '
        #endregion

        #region ' Inherited Flags '
        #endregion

        #region ' Mask '
        /// <summary>
        /// Only the four low bits are set; MarkDirty copies exactly this value.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        #endregion

        /// <summary>
        /// The private fields are filled only by LoadFromXml; the properties below expose getters
        /// only, so no shown code changes them after loading.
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
        private static Dictionary<string, int> propertyIndex;

        protected internal string ChildAction {
            get { return childAction; }
        }

        public ushort Cnt {
            get { return cnt; }
        }

        public byte HealthAvg {
            get { return healthAvg; }
        }

        public byte HealthMax {
            get { return healthMax; }
        }

        public byte HealthMin {
            get { return healthMin; }
        }

        public ushort HealthSpct {
            get { return healthSpct; }
        }

        public string HealthThr {
            get { return healthThr; }
        }

        public sbyte HealthTr {
            get { return healthTr; }
        }

        public ushort Index {
            get { return index; }
        }

        public uint LastCollOffset {
            get { return lastCollOffset; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string RepIntvEnd {
            get { return repIntvEnd; }
        }

        public string RepIntvStart {
            get { return repIntvStart; }
        }

        /// <summary>
        /// Appends to the inherited child list without checking for duplicates and without setting
        /// the child's parent, unlike the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Delegates with the element name that matches Meta's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvOverallHealthHist1h", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

            // With the Dirty option and a clean object nothing is written at all, not even the
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // Every attribute below is gated on the All option, so a dirty object written with the
            // Dirty option produces an element holding only its children.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert gives culture-independent text; healthTr is signed, so a trend of -5
                // is written as "-5".
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(healthAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(healthMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(healthMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(healthSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthThr", healthThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(healthTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn: the greedy pattern strips
                // everything up to the last slash that is outside square brackets, tracked by the
                // balancing group d. For example "a/b/c" gives "c", while "a/b[x/y]" gives
                // "b[x/y]" because the inner slash sits inside brackets.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            // Children are written after all attributes, because XmlWriter allows no attributes on
            // an element once child content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

            // Read before moving to attributes, because once the reader sits on an attribute node
            // IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;

            // The handle is stored here and passed on unchanged to every child's LoadFromXml
            // below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "healthAvg":
                            this.healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMax":
                            this.healthMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthMin":
                            this.healthMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "healthSpct":
                            this.healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "healthThr":
                            this.healthThr = r.Value;
                            break;
                        case "healthTr":
                            this.healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // Uses dn as read so far, so the fallback works only when the dn
                            // attribute came before rn; otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
    
                        default:
                            // Attribute names not listed above are kept with an upper-cased first
                            // letter, for example "foo" becomes "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a conversion fails (for example "300" for a byte field throws
                    // OverflowException) or when Add meets a duplicate key; the indexer stores or
                    // overwrites the raw string, and the typed field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; //instead of fail, load it as extra prop
                }
            }

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's following nodes.
            if (empty) {
                return;
            }

            // Reads until this element's own end tag; each child's LoadFromXml consumes its
            // subtree, including the child's end tag, so the next EndElement seen here belongs to
            // this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child is added to the list before it loads, so it is kept even if its own
                // loading stops early.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For index 3 this gives "HDfvOverallHealth1h-3", the same form as Meta's name
            // template.
            return string.Format("HDfvOverallHealth1h-{0}", index.ToString());
        }

        public string MakePDn() {
            // Format with no arguments returns the literal text, so the result is always "None".
            return string.Format("None");
        }

    }

}
#pragma warning restore 1591
