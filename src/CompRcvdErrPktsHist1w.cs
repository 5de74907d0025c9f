/*
 * Holds one indexed record of numeric counters in two parallel groups, drop and error, plus
 * report-interval timestamps, and converts it to and from XML. LoadFromXml fills the private
 * fields from the current element's attributes and puts unknown or unparsable ones in
 * xtraProperty. It then builds each nested element through ClassFactory and lets that object load
 * itself. WriteXml writes the same attributes back, deriving rn from dn when rn is empty, and then
 * hands the children to childWriteXml. The static metadata describes each attribute's type, access
 * kind and value pattern, and Meta ties them to the naming format that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {

    /// <summary>
    /// Builds on ManagedObject, which provides dn, rn, status, child, xtraProperty, dirtyMask0 and
    /// the handle setter used below; none of these are declared in this class. Outside code only
    /// reads the public values, and in this class the fields are assigned only in LoadFromXml.
    /// </summary>
    public class CompRcvdErrPktsHist1w : ManagedObject {
        
        /// <summary>
        /// Leaves strings null and numbers zero until LoadFromXml fills them.
        /// </summary>
        public CompRcvdErrPktsHist1w() { }

        /// <summary>
        /// Links both ways, setting the parent reference first and then having pMo record this
        /// object. A null pMo cannot get through the second call.
        /// </summary>
        public CompRcvdErrPktsHist1w(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /**
         * Set the dirty mask based on all PropMoMeta properties having changes.
         */
        public override void MarkDirty() {
            // Copies the whole FLD_MASK0 value at once, whichever fields really changed, so
            // whatever reads dirtyMask0 sees all four of its bits set. Nothing in this class
            // clears the mask again.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Is read from the "childAction" attribute and written back only under WriteXmlOption.All,
        /// yet Meta has no property entry for it.
        /// </summary>
        protected internal String ChildAction {
            get {
                return childAction;
            }
        }
        
        /// <summary>
        /// Is parsed with XmlConvert.ToUInt16. A "cnt" value above 65535, negative or non-numeric
        /// therefore ends up as text in xtraProperty["Cnt"], and cnt keeps its earlier value.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        /// <summary>
        /// DropAvg through DropPer are unsigned 64-bit and parsed with ToUInt64. An input such as
        /// "-1" fails to parse and is kept only as text in xtraProperty.
        /// </summary>
        public ulong DropAvg {
            get {
                return dropAvg;
            }
        }
        public ulong DropCum {
            get {
                return dropCum;
            }
        }
        public ulong DropMax {
            get {
                return dropMax;
            }
        }
        public ulong DropMin {
            get {
                return dropMin;
            }
        }
        public ulong DropPer {
            get {
                return dropPer;
            }
        }
        /// <summary>
        /// XmlConvert reads and writes "NaN", "INF" and "-INF" for this double, so such values
        /// survive a write and reload unchanged.
        /// </summary>
        public double DropRate {
            get {
                return dropRate;
            }
        }
        public ushort DropSpct {
            get {
                return dropSpct;
            }
        }
        /// <summary>
        /// Is stored exactly as received; loading does not check it against the pattern in
        /// DropThrMeta.
        /// </summary>
        public string DropThr {
            get {
                return dropThr;
            }
        }
        /// <summary>
        /// Is the one signed drop value, parsed with ToInt64, so unlike the other drop values it
        /// can hold negative numbers.
        /// </summary>
        public long DropTr {
            get {
                return dropTr;
            }
        }
        /// <summary>
        /// The error group mirrors the drop group member for member, with the same types and
        /// parsers. A change to one group's handling usually needs the same change to the other in
        /// the field, getter, metadata, WriteXml and LoadFromXml.
        /// </summary>
        public ulong ErrorAvg {
            get {
                return errorAvg;
            }
        }
        public ulong ErrorCum {
            get {
                return errorCum;
            }
        }
        public ulong ErrorMax {
            get {
                return errorMax;
            }
        }
        public ulong ErrorMin {
            get {
                return errorMin;
            }
        }
        public ulong ErrorPer {
            get {
                return errorPer;
            }
        }
        public double ErrorRate {
            get {
                return errorRate;
            }
        }
        public ushort ErrorSpct {
            get {
                return errorSpct;
            }
        }
        public string ErrorThr {
            get {
                return errorThr;
            }
        }
        public long ErrorTr {
            get {
                return errorTr;
            }
        }
        /// <summary>
        /// Is the naming value: MakeRn builds the relative name from it alone, so two records under
        /// one parent with the same index get the same rn.
        /// </summary>
        public ushort Index {
            get {
                return index;
            }
        }
        /// <summary>
        /// Is parsed with ToUInt32, so values up to 4294967295 load and anything larger goes to
        /// xtraProperty.
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// ModTs, RepIntvEnd and RepIntvStart stay as received text. No date parsing happens in
        /// this class, so nothing here checks that start comes before end.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        /// <summary>
        /// Backing fields for the getters above. The string fields stay null until their attribute
        /// shows up in the loaded XML.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong errorAvg;
        private ulong errorCum;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Is the value MarkDirty copies into dirtyMask0, so changing it changes what MarkDirty
        /// flags.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000f;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Holds the same single privilege, "admin", that Meta is built with. The two are separate
        /// arrays, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
        };

        /**
         * Property meta-data
         */
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta
            ("Cnt", "cnt", typeof(ushort), /* ushort */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        /// <summary>
        /// Each property entry passes, in order: the property name, the XML attribute name, the CLR
        /// type, the version and the access kind. Then come two slots that only Dn and Rn fill
        /// (with 0 and 256), a value pattern, an array of extra strings and a one-item range list.
        /// Every entry except Index (Naming) and Status (ReadWrite) is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
            ("Dn", "dn", typeof(string), /* string */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        /// <summary>
        /// The numeric drop entries differ only in name and type and give no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta
            ("DropAvg", "dropAvg", typeof(ulong), /* ulong */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta
            ("DropCum", "dropCum", typeof(ulong), /* ulong */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta
            ("DropMax", "dropMax", typeof(ulong), /* ulong */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta
            ("DropMin", "dropMin", typeof(ulong), /* ulong */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta
            ("DropPer", "dropPer", typeof(ulong), /* ulong */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta
            ("DropRate", "dropRate", typeof(double), /* double */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta
            ("DropSpct", "dropSpct", typeof(ushort), /* ushort */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        /// <summary>
        /// The pattern describes a comma-separated list of the names listed. It allows up to 57
        /// repeats of a name followed by a comma, then at most one name without a comma, so at most
        /// 58 names. For example, "maxCrit,avgWarn" matches as one name-comma pair plus a final
        /// name. Because both parts may repeat zero times, the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta
            ("DropThr", "dropThr", typeof(string), /* string */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {},
                    new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta
            ("DropTr", "dropTr", typeof(long), /* long */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta
            ("ErrorAvg", "errorAvg", typeof(ulong), /* ulong */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta
            ("ErrorCum", "errorCum", typeof(ulong), /* ulong */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta
            ("ErrorMax", "errorMax", typeof(ulong), /* ulong */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta
            ("ErrorMin", "errorMin", typeof(ulong), /* ulong */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta
            ("ErrorPer", "errorPer", typeof(ulong), /* ulong */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta
            ("ErrorRate", "errorRate", typeof(double), /* double */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta
            ("ErrorSpct", "errorSpct", typeof(ushort), /* ushort */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        /// <summary>
        /// Repeats the DropThr pattern as a separate literal, so a change to the allowed names has
        /// to be made in both places.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta
            ("ErrorThr", "errorThr", typeof(string), /* string */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {},
                    new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta
            ("ErrorTr", "errorTr", typeof(long), /* long */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        /// <summary>
        /// Is the only Naming entry, matching the {index} placeholder in Meta's RN format and the
        /// value MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta
            ("Index", "index", typeof(ushort), /* ushort */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta
            ("LastCollOffset", "lastCollOffset", typeof(uint), /* uint */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        /// <summary>
        /// The pattern has a four-digit year, a month from 01 to 12, a two-digit day up to 31, "T",
        /// an hour from 00 to 23 and two-digit minutes and seconds. An optional three-digit
        /// fraction and an optional offset written with a plus sign may follow. ModTs alone fills
        /// the extra-strings slot, with "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
            ("ModTs", "modTs", typeof(string), /* string */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {"defaultValue", "never"},
                    new string[] {
                "0-4294967295",
                 }
            );
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but leave the
        /// extra-strings slot empty.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta
            ("RepIntvEnd", "repIntvEnd", typeof(string), /* string */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {},
                    new string[] {
                "0-4294967295",
                 }
            );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta
            ("RepIntvStart", "repIntvStart", typeof(string), /* string */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {},
                    new string[] {
                "0-4294967295",
                 }
            );
        /// <summary>
        /// When the loaded or stored rn is empty, the rn value is derived from dn during loading
        /// and writing.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
            ("Rn", "rn", typeof(string), /* string */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                "0-4294967295",
                 }
            );
        /// <summary>
        /// Is the only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, comma-separated, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
            ("Status", "status", typeof(string), /* string */
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {},
                    new string[] {
                "0-4294967295",
                 }
            );
        /// <summary>
        /// Gives the element name "compRcvdErrPktsHist1w", the same one WriteXml uses, and the RN
        /// format that MakeRn reproduces, with OutputOnly access and an empty parent list. It lists
        /// all 27 property entries in alphabetical order. Adding a property means adding it here as
        /// well as to the field, getter, WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta
            ("CompRcvdErrPktsHist1w", /* localName of MO */
                "compRcvdErrPktsHist1w",    /* mu Format */
                "HDcompRcvdErrPkts1w-{index}",	/* RN Format */
                _VersionMeta.Version102j,			/* Version */
                AciMoMeta.AccessType.OutputOnly,  /* access */
                new string[] {},		  			/* ParentMoOrDn */
                new string[] {"admin"}, 		   		  /* privileges */
                new AciPropertyMeta[] {		   		  /* properties */
                CntMeta,
                DnMeta,
                DropAvgMeta,
                DropCumMeta,
                DropMaxMeta,
                DropMinMeta,
                DropPerMeta,
                DropRateMeta,
                DropSpctMeta,
                DropThrMeta,
                DropTrMeta,
                ErrorAvgMeta,
                ErrorCumMeta,
                ErrorMaxMeta,
                ErrorMinMeta,
                ErrorPerMeta,
                ErrorRateMeta,
                ErrorSpctMeta,
                ErrorThrMeta,
                ErrorTrMeta,
                IndexMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                StatusMeta,
                }
            );

        /**
         * Add a child ManagedObject to the list of children in this parent.
         */
        public void AddChild(ManagedObject mo) {
            // Appends to the same child list that LoadFromXml fills and childWriteXml writes out.
            // No null or duplicate check happens here.
            this.child.Add(mo);
        }

        /**
         * Serialize the content of this managed object in XML format.
         * This method serializes the properties of a managed object
         * followed by its child managed objects.
         */
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {

            // Fixes the element name to the local name given in Meta, so writing and reading use
            // the same tag.
            WriteXml(w, "compRcvdErrPktsHist1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

            // Under Dirty, a clean object writes nothing at all, children included. A dirty one
            // still gets its element, but every attribute below is guarded by All, so it carries
            // only its children. Any option other than All likewise writes no attributes.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written in a fixed order: childAction first, then the rest
            // alphabetically, the same order as Meta's list.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", this.dropThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorThr", this.errorThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty and dn is set, this writes dn with its leading part removed up to
            // the last "/" that is not inside square brackets. The group d counts open brackets,
            // and (?(d)(?!)) refuses a cut while any is open; the greedy * then picks the last
            // slash that qualifies. For example, dn "a/b-[x/y]/HDcompRcvdErrPkts1w-3" gives
            // "HDcompRcvdErrPkts1w-3". With no such slash, nothing matches and dn is written
            // whole. The rn field itself is not changed.
            if ( option == WriteXmlOption.All )
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);

            // Children come only after every attribute, because XmlWriter accepts attributes only
            // before an element's content. The element is closed once they are done.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /**
         * Init this managed object from the XmlReader object given as
         * parameter i.e. init the properties/attributes of this managed object
         * using the properties given in the XmlReader object.
         */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

            // Is read before moving to the attributes, because once the reader is on an attribute
            // IsEmptyElement no longer describes the element. The value decides whether any child
            // elements are read below.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute or child is processed, and the same handle is
            // passed to every child.
            SetHandle(Acihandle);
            // We iterate over all attributes of current MO reading 
            // the available values using the parser matching each property type.
            // We only need to read the available values cause the 
            // others do already have the default value defined in the MO.
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try. A parse failure, such as "cnt" = "70000"
                // overflowing a ushort or text in a numeric attribute, jumps to the catch. The
                // catch stores the raw text in xtraProperty under the capitalised name, for
                // example "Cnt", and leaves the field at its earlier value. Loading then goes on
                // with the next attribute.
                try {
                // Names are matched exactly, with case, so "Cnt" or "CNT" falls to the default
                // branch.
                switch (r.Name) {
                        case "childAction" : 
                            this.childAction = r.Value;
                            break;
                        case "cnt" : 
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn" : 
                            this.dn = r.Value;
                            break;
                        case "dropAvg" : 
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum" : 
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax" : 
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin" : 
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer" : 
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate" : 
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct" : 
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr" : 
                            this.dropThr = r.Value;
                            break;
                        case "dropTr" : 
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorAvg" : 
                            this.errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum" : 
                            this.errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax" : 
                            this.errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin" : 
                            this.errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer" : 
                            this.errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate" : 
                            this.errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct" : 
                            this.errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr" : 
                            this.errorThr = r.Value;
                            break;
                        case "errorTr" : 
                            this.errorTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index" : 
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset" : 
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs" : 
                            this.modTs = r.Value;
                            break;
                        case "repIntvEnd" : 
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart" : 
                            this.repIntvStart = r.Value;
                            break;
                        case "rn" : 
                            // Deriving rn from dn works only if dn has already been read, so
                            // attribute order matters. With "dn" before an empty "rn", rn gets
                            // dn's last segment, cut with the same regex as in WriteXml. With "rn"
                            // first, it stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" : 
                            this.status = r.Value;
                            break;
                    // Attributes this class does not model are stored under the name with its
                    // first letter raised, so "fooBar" is stored as "FooBar".
                    default:
                        // If this Add throws, the catch below stores the value through the indexer
                        // instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Assigns through the indexer rather than Add, so this fallback also covers a
                    // name that Add refused.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }
            //After attributes, process child elements
            if ( isEmpty )
                return;

            // Reads node by node and stops at the first EndElement it meets. Text, whitespace,
            // comments and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone chooses the class through ClassFactory. The cast throws
                // InvalidCastException if the created object is not an AciBase.
                AciBase cl = ((AciBase)ClassFactory.CreateObject(r.Name));
                // The child is added before it loads, so one that throws partway through stays in
                // the list partly filled.
                child.Add(cl);
                // The child reads its own attributes and nested elements with the same handle, so
                // the recursion goes as deep as the XML is nested.
                cl.LoadFromXml(r, Acihandle);
            }
        }

        
        public override string MakeRn() {
            // For example, index 7 gives "HDcompRcvdErrPkts1w-7", matching the RN format in Meta.
            // Only index goes into the name.
            return string.Format("HDcompRcvdErrPkts1w-{0}", this.index.ToString());
        }

        public string MakePDn() {
            // Returns the literal "None" for every instance; a format string without placeholders
            // comes back unchanged from string.Format.
            return string.Format("None");
        }
    
    }
}
