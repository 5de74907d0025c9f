/*
 * Holds one record of drawn and supplied statistics: average, max, min, spct, thr and tr for each,
 * plus a count, an index and interval timestamps. It has static metadata for each property and XML
 * write and read routines. LoadFromXml copies attributes into private fields. The fields have only
 * getters, so in this class they are set nowhere else. WriteXml emits the same fields as
 * attributes and then recurses into the child collection. The static Meta object ties the property
 * metadata to the relative-name pattern built from index, which MakeRn reproduces.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci {
    /// <summary>
    /// Every field maps to one XML attribute of the eqptPsPowerHist1d element. Fields that are
    /// never loaded keep their defaults: null for strings and zero for numbers.
    /// </summary>
    public class EqptPsPowerHist1d : ManagedObject {
        /// <summary>
        /// Only LoadFromXml fills this field, and only WriteXml emits it. It has no AciPropertyMeta
        /// entry in Meta's property list.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private double drawnAvg;
        private double drawnMax;
        private double drawnMin;
        private ushort drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private double suppliedAvg;
        private double suppliedMax;
        private double suppliedMin;
        private ushort suppliedSpct;
        private string suppliedThr;
        private double suppliedTr;

        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0. In binary it is 1111, which sets the low
        /// four bits of the mask.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// These are the same three strings that Meta receives as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-equipment", "admin", "fabric-equipment" };

        /// <summary>
        /// Each AciPropertyMeta takes these arguments in order: display name, XML attribute name,
        /// CLR type, version, access type, three optional slots, a string array of named constants
        /// and range strings. The three optional slots are null here. DnMeta and RnMeta put 0 and
        /// 256 in the first two slots. The string properties put a regex in the third slot.
        /// </summary>
        public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Only Dn and Rn carry the 0 and 256 values in the two slots after the access type. Every
        /// numeric property leaves those slots null.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          0, 256, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names. Up to 57 names may each
        /// be followed by a comma, plus one optional final name, for at most 58 names. For example,
        /// "maxCrit,avgWarn" is one name with a comma, then the final name. Both parts of the
        /// pattern are optional, so the empty string also matches it.
        /// </summary>
        public readonly static AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Index is the only property with Naming access. Its value fills the {index} placeholder
        /// in Meta's relative-name pattern and in MakeRn.
        /// </summary>
        public readonly static AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The regex describes a timestamp: a four-digit year, a month from 01 to 12, a day from 00
        /// to 31, hours from 00 to 23, then minutes and seconds. These may be followed by an
        /// optional three-digit fraction and an optional offset written only with a plus sign.
        /// ModTs alone also lists the named constants "defaultValue" and "never".
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
          new string[] { "defaultValue", "never" },
          new string[] { "0-4294967295" }
        );

        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but list no named
        /// constants.
        /// </summary>
        public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          0, 256, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, and also matches the empty string.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
          null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
          new string[] { },
          new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
          null, null, null,
          new string[] { },
          new string[] { "0-4294967295" }
        );


        /// <summary>
        /// The class itself is declared OutputOnly. The property list holds 21 entries, covering
        /// every meta field above. Its naming pattern "HDeqptPsPower1d-{index}" is the same text
        /// that MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPowerHist1d", "eqptPsPowerHist1d", "HDeqptPsPower1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] {CntMeta, DnMeta, DrawnAvgMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, SuppliedAvgMeta, SuppliedMaxMeta, SuppliedMinMeta, SuppliedSpctMeta, SuppliedThrMeta, SuppliedTrMeta});


        /// <summary>
        /// Leaves every field at its default and the object unattached. Values arrive later through
        /// LoadFromXml.
        /// </summary>
        public EqptPsPowerHist1d()    {
        }

        /// <summary>
        /// Links the new object both ways: the parent is recorded first, then the object is
        /// appended to the parent's children. A null pMo cannot succeed, because AddManagedObject
        /// is called on it.
        /// </summary>
        public EqptPsPowerHist1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0, so a later WriteXml call with WriteXmlOption.Dirty passes
        /// the IsDirty check and writes this element.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0=FLD_MASK0;
        }

        /// <summary>
        /// No property in this block has a setter. Code outside the class can read the loaded
        /// values but cannot change them through this type.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public double DrawnAvg { get { return drawnAvg; } }
        public double DrawnMax { get { return drawnMax; } }
        public double DrawnMin { get { return drawnMin; } }
        public ushort DrawnSpct { get { return drawnSpct; } }
        public string DrawnThr { get { return drawnThr; } }
        public double DrawnTr { get { return drawnTr; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public double SuppliedAvg { get { return suppliedAvg; } }
        public double SuppliedMax { get { return suppliedMax; } }
        public double SuppliedMin { get { return suppliedMin; } }
        public ushort SuppliedSpct { get { return suppliedSpct; } }
        public string SuppliedThr { get { return suppliedThr; } }
        public double SuppliedTr { get { return suppliedTr; } }


        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Add a (or multiple) ManagedObject as child MO
        /// </summary>
        /// <param name="mo">- ManagedObject to be added</param>
        public void AddChild(ManagedObject mo) {
            // Unlike the pMo constructor, this only appends to the child collection. It does not
            // set the added object's parent.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Delegates with the element name fixed to "eqptPsPowerHist1d", so the default and
            // explicit overloads produce the same markup.
            WriteXml(w,  "eqptPsPowerHist1d", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // its children. A dirty object gets only its start element and children, because
            // attributes are written only for the All option.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes follow in alphabetical order. Numbers go through XmlConvert, so the text
            // does not depend on the current culture. Doubles may come out as "INF", "-INF" or
            // "NaN".
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
                w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
                w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
                w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
                w.WriteAttributeString("drawnThr", drawnThr);
                w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
                w.WriteAttributeString("index", XmlConvert.ToString(index));
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                // When rn is empty but dn is set, rn is derived from dn. The pattern strips
                // everything up to and including the last slash. For example,
                // "a/b/HDeqptPsPower1d-3" gives "HDeqptPsPower1d-3".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                // Status is emitted as stored, with no check against the StatusMeta pattern here.
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(suppliedAvg));
                w.WriteAttributeString("suppliedMax", XmlConvert.ToString(suppliedMax));
                w.WriteAttributeString("suppliedMin", XmlConvert.ToString(suppliedMin));
                w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(suppliedSpct));
                w.WriteAttributeString("suppliedThr", suppliedThr);
                w.WriteAttributeString("suppliedTr", XmlConvert.ToString(suppliedTr));
            }
            // Children are written inside this element, after all attributes, and receive the same
            // option. A Dirty write therefore filters each child by that child's own dirty state.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read here, before MoveToNextAttribute moves the reader onto
            // attribute nodes. On an attribute node it reports false, which would make a
            // self-closing element look as if it had content.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing starts and is passed unchanged to every child in
            // the loop below.
            SetHandle(Acihandle);
            // Attributes are handled in document order. So the rn fallback can derive rn from dn
            // only when the dn attribute came earlier. Otherwise dn is still unset and the empty
            // rn is kept.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text that is not an integer or is
                            // above 65535. The catch below then takes over, and cnt keeps its
                            // earlier value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "drawnAvg":
                            this.drawnAvg = XmlConvert.ToDouble(r.Value);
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
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            // lastCollOffset is the only uint field, so it accepts values up to
                            // 4294967295. The ushort fields stop at 65535.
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
                            // This applies the same bracket-aware strip as WriteXml. The balancing
                            // group d counts unmatched "[" so that slashes inside brackets are not
                            // treated as separators, and only the last unbracketed slash and what
                            // precedes it are dropped.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "suppliedAvg":
                            this.suppliedAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "suppliedMax":
                            this.suppliedMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "suppliedMin":
                            this.suppliedMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "suppliedSpct":
                            this.suppliedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "suppliedThr":
                            this.suppliedThr = r.Value;
                            break;
                        case "suppliedTr":
                            this.suppliedTr = XmlConvert.ToDouble(r.Value);
                            break;
                        default:
                            // Attributes without a matching field are kept by name rather than
                            // discarded. Any exception thrown by Add also lands in the catch
                            // below, which stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // A failed conversion leaves the field untouched and records the raw text
                    // instead, under the name returned by Utils.FirstCharUpper. For example,
                    // cnt="70000" overflows ushort, so cnt is not changed and the string "70000"
                    // goes into xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read, so parsing ends after the
            // attributes.
            if (empty)
                return;
            // This loop relies on each child's LoadFromXml leaving the reader at that child's end
            // tag, so that the first EndElement seen here belongs to this element. Text, comments
            // and whitespace nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class through ClassFactory. The child is added to the
                // collection before it loads, so even a child whose loading later throws remains
                // attached.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the suggested relative name of this class
        /// </summary>
        /// <returns>suggested relative name - String</returns>
        public override string MakeRn() {
            // Joins the fixed prefix and index with a hyphen; for example, index 3 gives
            // "HDeqptPsPower1d-3". The outer string.Format has no placeholders and returns the
            // same text, since a numeric index adds no braces.
            return string.Format(string.Format("{0}-{1}", "HDeqptPsPower1d", index.ToString()));
        }

        /// <summary>
        /// Returns the suggested parent distinuished name of this class
        /// </summary>
        /// <returns>suggested parent distinguished name - String</returns>
        public string MakePDn() {
            // Always returns the literal string "None". The object holds no state that could
            // produce a parent name here.
            return string.Format(string.Format("{0}", "None"));
        }
    }
}
