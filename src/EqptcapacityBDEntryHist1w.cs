/*
 * Holds a read-only record of count, offset, timestamp and normalized byte-sized min, max and
 * average values, and moves it to and from XML. LoadFromXml fills the private fields from the
 * element's attributes, keeps unknown or unparsable ones in xtraProperty, then creates and loads
 * one child object per nested element. WriteXml writes the same attributes back under the All
 * option, followed by the children through childWriteXml. MakeRn builds the relative name from
 * index, and MakePDn returns a fixed parent path. The static metadata at the end describes each
 * property's XML name, type, access and allowed pattern.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.Linq;
namespace Calranex.Aci {
    public class EqptcapacityBDEntryHist1w : ManagedObject {
        public static string[] AccessPrivilege =  new string[] {"admin"};
        /// <summary>
        /// Assigned only by LoadFromXml and written out by WriteXml. Unlike the other attributes,
        /// it has no property metadata entry and no public getter.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Four low bits set, one bit per tracked field group. MarkDirty copies this into
        /// dirtyMask0 so that IsDirty can report the object as changed.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000FU;
        public EqptcapacityBDEntryHist1w() {
        }

        /// <summary>
        /// Sets the parent first and then registers this object in the parent's child list, so the
        /// new object is linked in both directions before the constructor returns.
        /// </summary>
        public EqptcapacityBDEntryHist1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the whole mask rather than OR-ing bits into it, so every group in FLD_MASK0
        /// counts as dirty afterwards.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #region "Properties"
        #region "ChildAction Property"
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        #endregion
        #region "Cnt Property"
        /// <summary>
        /// None of these properties has a setter, and the fields are private, so their values
        /// change only when LoadFromXml parses attributes.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        #endregion
        #region "Index Property"
        public ushort Index {
            get {
                return index;
            }
        }
        #endregion
        #region "LastCollOffset Property"
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        #endregion
        #region "ModTs Property"
        public string ModTs {
            get {
                return modTs;
            }
        }
        #endregion
        #region "NormalizedAvg Property"
        public byte NormalizedAvg {
            get {
                return normalizedAvg;
            }
        }
        #endregion
        #region "NormalizedMax Property"
        public byte NormalizedMax {
            get {
                return normalizedMax;
            }
        }
        #endregion
        #region "NormalizedMin Property"
        public byte NormalizedMin {
            get {
                return normalizedMin;
            }
        }
        #endregion
        #region "NormalizedSpct Property"
        public ushort NormalizedSpct {
            get {
                return normalizedSpct;
            }
        }
        #endregion
        #region "NormalizedThr Property"
        public string NormalizedThr {
            get {
                return normalizedThr;
            }
        }
        #endregion
        #region "NormalizedTr Property"
        public sbyte NormalizedTr {
            get {
                return normalizedTr;
            }
        }
        #endregion
        #region "RepIntvEnd Property"
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        #endregion
        #region "RepIntvStart Property"
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        #endregion
        #endregion
        #region "Child Function"
        /// <summary>
        /// Casts to AciBase before adding, so passing a ManagedObject that is not an AciBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        #endregion
        #region "WriteXml Function"
        /// <summary>
        /// Uses the element name that matches the XML name in Meta, so output can be read back by a
        /// loader keyed on that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptcapacityBDEntryHist1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under the Dirty option, a clean object writes nothing at all, not even an empty
            // element. A dirty one still gets its element and children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                // nothing to write for this mo
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute is written only for All. Under any other option the element carries
            // no attributes, only its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn comes from the inherited field and is written even when null or empty. In
                // that case rn below falls back to the stored rn.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived by removing the longest leading
                // part of dn that ends in a slash outside square brackets. The balancing group d
                // counts open brackets, and the conditional fails while any remain open. For
                // example, sys/eqptcapacity/HDeqptcapacityBDEntry1w-3 becomes
                // HDeqptcapacityBDEntry1w-3, and a/b-[x/y] becomes b-[x/y], because the slash
                // inside the brackets is skipped.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            // Children are written after all attributes, because XmlWriter does not accept
            // attributes once element content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion

        #region "LoadFromXml Function"
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because once the reader is on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed down to every child's LoadFromXml below.
            SetHandle(Acihandle);
            #region "Parsing Attributes"
            // Attributes are handled in document order, and each parse runs inside its own try, so
            // one bad value does not stop the rest.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                    #region "ChildAction"
                    case "childAction":
                        childAction = (r.Value);
                        break;
                    #endregion
                    #region "Cnt"
                    case "cnt":
                        // XmlConvert throws on text that is not a number or lies outside 0 to
                        // 65535. For example, cnt="70000" overflows, the field keeps its earlier
                        // value, and the catch stores "70000" under Cnt.
                        cnt = (UInt16) XmlConvert.ToUInt16(r.Value);
                        break;
                    #endregion
                    #region "Dn"
                    case "dn":
                        dn = (r.Value);
                        break;
                    #endregion
                    #region "Index"
                    case "index":
                        index = (UInt16) XmlConvert.ToUInt16(r.Value);
                        break;
                    #endregion
                    #region "LastCollOffset"
                    case "lastCollOffset":
                        // Accepts 0 to 4294967295. A negative or larger value goes to the catch.
                        lastCollOffset = (UInt32) XmlConvert.ToUInt32(r.Value);
                        break;
                    #endregion
                    #region "ModTs"
                    case "modTs":
                        modTs = (r.Value);
                        break;
                    #endregion
                    #region "NormalizedAvg"
                    case "normalizedAvg":
                        // The byte fields accept only 0 to 255, so normalizedAvg="300" ends in
                        // xtraProperty under NormalizedAvg, and the field stays unchanged.
                        normalizedAvg = (byte) XmlConvert.ToByte(r.Value);
                        break;
                    #endregion
                    #region "NormalizedMax"
                    case "normalizedMax":
                        normalizedMax = (byte) XmlConvert.ToByte(r.Value);
                        break;
                    #endregion
                    #region "NormalizedMin"
                    case "normalizedMin":
                        normalizedMin = (byte) XmlConvert.ToByte(r.Value);
                        break;
                    #endregion
                    #region "NormalizedSpct"
                    case "normalizedSpct":
                        normalizedSpct = (UInt16) XmlConvert.ToUInt16(r.Value);
                        break;
                    #endregion
                    #region "NormalizedThr"
                    case "normalizedThr":
                        normalizedThr = (r.Value);
                        break;
                    #endregion
                    #region "NormalizedTr"
                    case "normalizedTr":
                        // The only signed field, with a range of -128 to 127.
                        normalizedTr = (sbyte) XmlConvert.ToSByte(r.Value);
                        break;
                    #endregion
                    #region "RepIntvEnd"
                    case "repIntvEnd":
                        repIntvEnd = (r.Value);
                        break;
                    #endregion
                    #region "RepIntvStart"
                    case "repIntvStart":
                        repIntvStart = (r.Value);
                        break;
                    #endregion
                    #region "Rn"
                    case "rn":
                        // Derivation from dn works only if the dn attribute came earlier in the
                        // element. If rn is empty and dn has not been read yet, rn becomes the
                        // empty value.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    #endregion
                    #region "Status"
                    case "status":
                        status = (r.Value);
                        break;
                    #endregion
                    #region "Default"
                    default:
                                // Unknown attributes go to xtraProperty with the first letter
                                // capitalised, so a newer controller's extra fields survive the
                                // load.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    #endregion
                    }
                } catch (Exception) {
                    // The raw string is stored under the capitalised name with the indexer, which
                    // replaces any earlier entry for that key instead of adding a second one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            #endregion

            // A self-closing element has no child nodes, and calling Read here would move past it
            // into the parent's content.
            if (isEmptyElement) {
                return;
            }
            #region "Parsing Child MOs"
            #region "Body"
            // Text and whitespace nodes are ignored. The first end tag met ends the loop, which
            // works because each child's LoadFromXml is expected to consume its own subtree, as
            // this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                } else if (r.NodeType == XmlNodeType.Element) {
                    // The element name picks the concrete type. The child is added to the list
                    // before it is loaded, so it is present even if its own loading throws partway
                    // through.
                    AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    (child as AciBase).LoadFromXml(r, Acihandle);
                }
            }
            #endregion
            #endregion
        }
        #endregion

        #region "MakeRn Function"
        public override string MakeRn() {
            // Fills the Meta naming pattern with index. For example, index 3 gives
            // HDeqptcapacityBDEntry1w-3.
            return string.Format("HDeqptcapacityBDEntry1w-{0}", index.ToString());
        }
        #endregion

        #region "MakePDn Function"
        public  string MakePDn()
        {
            // Always the same path, independent of any field. With index 3, the name pair is
            // sys/eqptcapacity and HDeqptcapacityBDEntry1w-3.
            return string.Format("sys/eqptcapacity");
        }
        #endregion

        #region MetaDataConstructor
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, its CLR type, access
        /// kind, optional bounds, optional regex, a list of named values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        /// <summary>
        /// Dn and Rn are the only entries that pass the two numeric bounds 0 and 256. Every other
        /// entry leaves them null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0u, 256u, null,
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        /// <summary>
        /// The only Naming property, and the one that fills {index} in the Meta pattern and in
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta ("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
            null, null, null,
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        /// <summary>
        /// The pattern requires a date, T, and a time in hours, minutes and seconds, with optional
        /// milliseconds and an optional plus offset. This entry also lists the named values
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                    "defaultValue",
                    "never",
            },
            new string[] {
                    "0-4294967295",
            });
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta ("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta ("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta ("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta ("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        /// <summary>
        /// Accepts a comma-separated list of the threshold names shown, with up to 57 entries
        /// followed by a comma and one optional final entry. An empty string matches as well.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta ("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta ("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        /// <summary>
        /// Same timestamp pattern as ModTs, but with no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0u, 256u, null,
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });
        /// <summary>
        /// The only ReadWrite property. It allows up to three of created, modified and deleted,
        /// separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
            },
            new string[] {
                    "0-4294967295",
            });

        /// <summary>
        /// Marks the class as output only, readable with the admin privilege, with the naming
        /// pattern used by MakeRn. It lists 15 property entries, all declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntryHist1w", "eqptcapacityBDEntryHist1w", "HDeqptcapacityBDEntry1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] {
            },
            new string[] {
                    "admin",
            },
            new AciPropertyMeta[] {
                    CntMeta,
                    DnMeta,
                    IndexMeta,
                    LastCollOffsetMeta,
                    ModTsMeta,
                    NormalizedAvgMeta,
                    NormalizedMaxMeta,
                    NormalizedMinMeta,
                    NormalizedSpctMeta,
                    NormalizedThrMeta,
                    NormalizedTrMeta,
                    RepIntvEndMeta,
                    RepIntvStartMeta,
                    RnMeta,
                    StatusMeta,
            });
        #endregion
    }
}
