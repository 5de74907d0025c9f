/*
 * Holds one read-only record of ingress and egress packet counters (cumulative, periodic, rate,
 * trend and threshold values) together with its reporting-interval timestamps, and moves that
 * record to and from XML. LoadFromXml is the only code here that sets the counter fields: it
 * converts each attribute into its typed field, keeps unknown or unparsable attributes in
 * xtraProperty, and then builds child objects through ClassFactory. WriteXml writes the same
 * attribute names back out and then hands off to childWriteXml for the children. The static
 * AciPropertyMeta fields describe each property, and Meta gathers them with the class names and
 * the privilege list.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    /// <summary>
    /// Every counter property has a getter only, so a caller can change an instance's values only
    /// by loading XML into it.
    /// </summary>
    public class ActrlRuleHitAg1d : ManagedObject {
        /// <summary>
        /// Read from and written to the childAction XML attribute; its getter is protected
        /// internal, unlike the public getters for the other fields.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong egrPktsCum;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        private string egrPktsThr;
        private long egrPktsTr;
        private ulong egrPktsTrBase;
        private ulong ingrPktsCum;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private ulong ingrPktsTrBase;
        /// <summary>
        /// Filled with XmlConvert.ToUInt32, so any text outside the uint range fails to parse and
        /// lands in xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields hold the raw attribute text and are never parsed into date
        /// types; the matching meta patterns only describe the expected format.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Leaves every field at its default (0 or null) and sets no parent; the fields stay that
        /// way until LoadFromXml runs.
        /// </summary>
        public ActrlRuleHitAg1d() {
            
        }

        /// <summary>
        /// pMo is dereferenced, so it must not be null. The parent is recorded first, and only then
        /// is this instance handed to pMo.AddManagedObject, so the parent sees an object whose
        /// parent link is already set.
        /// </summary>
        public ActrlRuleHitAg1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits into it, so any earlier mask value is
        /// replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This is the only getter that is not public.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Holds the same three entries that Meta passes as its privilege list; the two arrays are
        /// separate, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "tenant-epg",
            "tenant-network-profile",
        };

        /// <summary>
        /// Reports the value read from the cnt attribute. A value above 65535 overflows the ushort
        /// conversion and is kept only in xtraProperty.
        /// </summary>
        public ushort Cnt {
            get { return cnt; }
        }

        public ulong EgrPktsCum {
            get { return egrPktsCum; }
        }

        public ulong EgrPktsPer {
            get { return egrPktsPer; }
        }

        public double EgrPktsRate {
            get { return egrPktsRate; }
        }

        public ushort EgrPktsSpct {
            get { return egrPktsSpct; }
        }

        public string EgrPktsThr {
            get { return egrPktsThr; }
        }

        public long EgrPktsTr {
            get { return egrPktsTr; }
        }

        public ulong EgrPktsTrBase {
            get { return egrPktsTrBase; }
        }

        public ulong IngrPktsCum {
            get { return ingrPktsCum; }
        }

        public ulong IngrPktsPer {
            get { return ingrPktsPer; }
        }

        public double IngrPktsRate {
            get { return ingrPktsRate; }
        }

        public ushort IngrPktsSpct {
            get { return ingrPktsSpct; }
        }

        public string IngrPktsThr {
            get { return ingrPktsThr; }
        }

        public long IngrPktsTr {
            get { return ingrPktsTr; }
        }

        public ulong IngrPktsTrBase {
            get { return ingrPktsTrBase; }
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
        /// Every property meta here passes the same version constant and the same single range
        /// string. Every one except StatusMeta is marked ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        /// <summary>
        /// DnMeta and RnMeta pass 0 and 256 in two slots that the other metas leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        /// <summary>
        /// The pattern accepts a comma-separated list of the listed threshold names: up to 57 names
        /// each followed by a comma, then at most one final name. For example, "maxCrit,avgWarn"
        /// matches as one comma-terminated name followed by a final name.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        /// <summary>
        /// Uses the same threshold-name pattern as EgrPktsThrMeta; a change to one pattern has to
        /// be copied into the other by hand.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        /// <summary>
        /// The pattern expects four year digits, a two-digit month 01-12, a day 00-31, 'T', a time
        /// of HH:mm:ss with hours 00-23, optional three-digit fractional seconds, and an optional
        /// +hh:mm offset. Only this timestamp meta fills the first string array, with
        /// "defaultValue" and "never"; the other metas leave it empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {
                    "defaultValue", "never",
                }, new string[] {
                    "0-4294967295",
                }
        );

        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta share ModTsMeta's timestamp pattern but leave the
        /// first string array empty.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        /// <summary>
        /// StatusMeta is the only meta marked ReadWrite. Its pattern allows up to two
        /// comma-terminated words from created, modified and deleted, then at most one more word,
        /// as in "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {
                }, new string[] {
                    "0-4294967295",
                }
        );

        /// <summary>
        /// Meta lists 22 property metas, in alphabetical order, where the class has 20 private
        /// fields; Dn, Rn and Status are backed by the inherited dn, rn and status fields used in
        /// WriteXml and LoadFromXml. The class itself is marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAg1d", "actrlRuleHitAg1d", "CDactrlRuleHitAg1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
                new string[] {
                }, new string[] {
                    "admin",
                    "tenant-epg",
                    "tenant-network-profile",
                }, new AciPropertyMeta[] {
                    CntMeta,
                    DnMeta,
                    EgrPktsCumMeta,
                    EgrPktsPerMeta,
                    EgrPktsRateMeta,
                    EgrPktsSpctMeta,
                    EgrPktsThrMeta,
                    EgrPktsTrMeta,
                    EgrPktsTrBaseMeta,
                    IngrPktsCumMeta,
                    IngrPktsPerMeta,
                    IngrPktsRateMeta,
                    IngrPktsSpctMeta,
                    IngrPktsThrMeta,
                    IngrPktsTrMeta,
                    IngrPktsTrBaseMeta,
                    LastCollOffsetMeta,
                    ModTsMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    StatusMeta,
                }
        );
		/// <summary>
		/// MarkDirty copies this constant into dirtyMask0.
		/// </summary>
		const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Writes the element under the fixed name actrlRuleHitAg1d; the overload below does the
        /// work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "actrlRuleHitAg1d", option);
        }

        /// <summary>
        /// The caller supplies the element name, so the same record can be written under a
        /// different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty and a clean object, nothing is written at all: no element
            // and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // Every attribute below is guarded by option == All. So a dirty object written with
            // the Dirty option produces an empty start tag, followed only by whatever
            // childWriteXml emits.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option) {
                // XmlConvert formats numbers independent of the current culture, so the text
                // round-trips through the matching XmlConvert parse calls in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsThr", egrPktsThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(egrPktsTrBase));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(ingrPktsTrBase));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty and dn is not, rn is taken from dn. The regex greedily consumes
                // dn up to the last '/' that lies outside square brackets, counting open brackets
                // with the balancing group d, and that prefix is then removed. For example, dn
                // "uni/tn-a/[x/y]" gives "[x/y]", because the slash inside the brackets does not
                // count.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }

            // Children are written after all of this object's attributes, and with the same
            // option, so they appear nested inside this element before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. When the method returns,
        /// the reader is on the element's end tag, or on its attributes if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before moving to the attributes, because once the reader
            // sits on an attribute node the property no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            SetHandle(Acihandle);

            // Attributes are handled in document order. A field whose attribute is missing keeps
            // its previous value, which is the default on a fresh instance.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws on text that is malformed or out of range. The
                            // catch below then stores the raw text, and the field keeps its
                            // previous value; for example, cnt="70000" leaves cnt unchanged and
                            // sets xtraProperty["Cnt"] to "70000".
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "egrPktsCum":
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "egrPktsTrBase":
                            this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "ingrPktsTrBase":
                            this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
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
                            // The fallback to dn only works if the dn attribute appeared before
                            // rn, because this.dn is read as it stands at this point. With rn=""
                            // and dn already set to "uni/tn-a/x", rn becomes "x". A non-empty rn
                            // value is used as given.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Unrecognized attribute names are stored with their first character
                        // upper-cased, so "fooBar" is stored under the key "FooBar".
                        default: 
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } 
                catch(Exception) {
                    // Reached when a conversion fails or when Add throws. The indexer assignment
                    // stores the raw text under the same upper-first key, replacing any value
                    // already there.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag, so reading further would consume the
            // nodes that follow it.
            if (empty) {
                return;
            }

            // Stops at the first end tag reached at this level. Nested content does not trigger
            // this, because each child's own LoadFromXml consumes its elements up to and including
            // its end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The child's type is chosen from the element name alone. The child is added to
                // the child list before it loads, so it is already in the list if its load throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                // The reader is still on the child's start element here, which is the position
                // LoadFromXml requires.
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// string.Format with no arguments returns its format text unchanged, so every instance
        /// produces the same constant rn.
        /// </summary>
        public override string MakeRn() {
            string rn = string.Format("CDactrlRuleHitAg1d");
            return rn;
        }

        /// <summary>
        /// Ignores every field and always returns the same fixed text.
        /// </summary>
        public string MakePDn() {
            string dn = string.Format("None");
            return dn;
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. No parent link is set on mo, and
        /// duplicates are not checked here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
    }
}
