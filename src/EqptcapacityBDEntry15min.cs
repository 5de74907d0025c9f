using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// MO
    /// </summary>
    public class EqptcapacityBDEntry15min : ManagedObject {
        private System.String childAction;
        private System.UInt16 cnt;
        private System.UInt32 lastCollOffset;
        private System.String modTs;
        private System.Byte normalizedAvg;
        private System.Byte normalizedLast;
        private System.Byte normalizedMax;
        private System.Byte normalizedMin;
        private System.UInt16 normalizedSpct;
        private System.String normalizedThr;
        private System.SByte normalizedTr;
        private System.Byte normalizedTrBase;
        private System.Int64 normalizedTtl;
        private System.String repIntvEnd;
        private System.String repIntvStart;
        /// <summary>
        /// Four low bits set; MarkDirty copies this whole mask, so it marks every tracked field of
        /// this object as changed at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        /// <summary>
        /// Declared but never assigned in this class, so it stays null unless set elsewhere.
        /// </summary>
        private static Dictionary<string,int> propertyIndex;
        /// <summary>
        /// Public and mutable static array; changing its contents affects every user of this class.
        /// </summary>
        public static String[] AccessPrivilege = {"admin"};
        public EqptcapacityBDEntry15min() {
        }

        #region Constructor with parent MO
        /// <summary>
        /// Links both ways: the parent reference is set first and then this object is appended to
        /// the parent's children, so the parent must not be null.
        /// </summary>
        public EqptcapacityBDEntry15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// Overwrites rather than ORs the dirty mask, so any narrower mask set earlier is replaced
        /// by all four bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Get Methods
        /// </summary>
        protected internal string ChildAction { get {return childAction;} }
        public System.UInt16 Cnt { get {return cnt;} }

        public System.UInt32 LastCollOffset { get {return lastCollOffset;} }

        public System.String ModTs { get {return modTs;} }

        public System.Byte NormalizedAvg { get {return normalizedAvg;} }

        public System.Byte NormalizedLast { get {return normalizedLast;} }

        public System.Byte NormalizedMax { get {return normalizedMax;} }

        public System.Byte NormalizedMin { get {return normalizedMin;} }

        public System.UInt16 NormalizedSpct { get {return normalizedSpct;} }

        public System.String NormalizedThr { get {return normalizedThr;} }

        public System.SByte NormalizedTr { get {return normalizedTr;} }

        public System.Byte NormalizedTrBase { get {return normalizedTrBase;} }

        public System.Int64 NormalizedTtl { get {return normalizedTtl;} }

        public System.String RepIntvEnd { get {return repIntvEnd;} }

        public System.String RepIntvStart { get {return repIntvStart;} }

        /// <summary>
        /// Add an MO to EqptcapacityBDEntry15min
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws if the argument is a ManagedObject that is not an AciBase.
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Write this EqptcapacityBDEntry15min and its attributes in XML format including all of its
        /// children
        /// </summary>
        /// <param name="w">XmlWriter instance pointing to the tree mo is in
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptcapacityBDEntry15min", option);
        }

        /// <summary>
        /// Writes EqptcapacityBDEntry15min in XML format including all of its children but using the
        /// localName parameter as the element name
        /// </summary>
        /// <param name="w">XmlWriter instance pointing to the tree mo is in
        /// </param>
        /// <param name="localName">element name for this MO
        /// </param>
        /// <param name="option">Write options, can be Dirty, ConfigurableOnly or All.
        ///  This signifies which properties need to be written out.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
        // Every attribute is written only under the All option; with Dirty or ConfigurableOnly the
        // element is emitted with no attributes but children are still written, since all fields
        // here are read-only apart from status.
        if (WriteXmlOption.All == option) {
// String fields that are null are passed straight to the writer; numeric fields always appear,
// written in invariant XML form such as "0" when never loaded.
w.WriteAttributeString("childAction", childAction);}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("cnt", XmlConvert.ToString((System.UInt16) cnt));}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("dn", dn);}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((System.UInt32) lastCollOffset));}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("modTs", modTs);}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("normalizedAvg", XmlConvert.ToString((System.Byte) normalizedAvg));}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("normalizedLast", XmlConvert.ToString((System.Byte) normalizedLast));}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("normalizedMax", XmlConvert.ToString((System.Byte) normalizedMax));}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("normalizedMin", XmlConvert.ToString((System.Byte) normalizedMin));}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("normalizedSpct", XmlConvert.ToString((System.UInt16) normalizedSpct));}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("normalizedThr", normalizedThr);}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("normalizedTr", XmlConvert.ToString((System.SByte) normalizedTr));}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString((System.Byte) normalizedTrBase));}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("normalizedTtl", XmlConvert.ToString((System.Int64) normalizedTtl));}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("repIntvEnd", repIntvEnd);}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("repIntvStart", repIntvStart);}
        if (WriteXmlOption.All == option) {
// When rn is empty but dn is set, rn is taken as the text after the last slash of dn; for example
// dn "sys/eqptcapacity/x" gives rn "x". A null or empty dn leaves rn as given.
w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn));}
        if (WriteXmlOption.All == option) {
w.WriteAttributeString("status", status);}
            // Children are written inside this element, after all attributes, so the start tag
            // must already be open and the end tag must follow.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Internal method to read in attributes in MO EqptcapacityBDEntry15min.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before walking the attributes, because moving to an attribute changes what
            // IsEmptyElement reports.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is read and the same handle is passed on
            // to every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
            case "childAction": childAction = r.Value; break;
            // cnt is parsed as UInt16, so values above 65535 fail and fall to the extra property
            // list even though the meta range below is wider.
            case "cnt": cnt = XmlConvert.ToUInt16 ((System.String) r.Value); break;
            case "dn": dn = r.Value; break;
            case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32 ((System.String) r.Value); break;
            case "modTs": modTs = r.Value; break;
            case "normalizedAvg": normalizedAvg = XmlConvert.ToByte ((System.String) r.Value); break;
            case "normalizedLast": normalizedLast = XmlConvert.ToByte ((System.String) r.Value); break;
            case "normalizedMax": normalizedMax = XmlConvert.ToByte ((System.String) r.Value); break;
            case "normalizedMin": normalizedMin = XmlConvert.ToByte ((System.String) r.Value); break;
            case "normalizedSpct": normalizedSpct = XmlConvert.ToUInt16 ((System.String) r.Value); break;
            case "normalizedThr": normalizedThr = r.Value; break;
            case "normalizedTr": normalizedTr = XmlConvert.ToSByte ((System.String) r.Value); break;
            case "normalizedTrBase": normalizedTrBase = XmlConvert.ToByte ((System.String) r.Value); break;
            case "normalizedTtl": normalizedTtl = XmlConvert.ToInt64 ((System.String) r.Value); break;
            case "repIntvEnd": repIntvEnd = r.Value; break;
            case "repIntvStart": repIntvStart = r.Value; break;
            // Same derivation as on write, but it uses whatever dn holds at this moment, so it
            // depends on the dn attribute coming before rn in the element; if rn arrives first and
            // is empty, it stays empty.
            case "rn": rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value); break;
            case "status": status = r.Value; break;
            // Unknown attribute names are stored with their first letter upper-cased, so a later
            // duplicate of the same name would be added twice to xtraProperty, and how that is
            // handled depends on that collection.
            default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the next sibling's nodes.
            if (isEmpty) return;
            // The reader is positioned on the last attribute here; each Read walks the element's
            // content until its own end tag, and text or whitespace nodes are skipped.
            while (r.Read()) {
                if (XmlNodeType.EndElement == r.NodeType) {
                    break;
                }
                if (XmlNodeType.Element != r.NodeType) {
                    continue;
                }
                // Each child element is built by tag name and then loads itself, consuming its own
                // subtree, so the loop resumes at this element's next child.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The parent path is fixed and does not depend on any field of this object.
        /// </summary>
        public string MakePDn()
        {
            
            return string.Format("sys/eqptcapacity");
        }

        #region Meta Information

        /// <summary>
        /// This class defines all property meta information for Cnt
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",
                                                                      "cnt", /* Field's user visible name and xml attribute name */
                                                                      typeof (UInt16), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      null, new String[] {}, new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for Dn
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                 0, 256 /* Length minimum and maximum for this property */, null, new String[] {},
                                 new[] {"0-4294967295"}
                );

        /// <summary>
        /// This class defines all property meta information for LastCollOffset
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",
                                                                      "lastCollOffset", /* Field's user visible name and xml attribute name */
                                                                      typeof (UInt32), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      null, new String[] {}, new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for ModTs
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
                                                                      "modTs", /* Field's user visible name and xml attribute name */
                                                                      typeof (System.String), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue", "never"} , new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for NormalizedAvg
        /// </summary>
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg",
                                                                      "normalizedAvg", /* Field's user visible name and xml attribute name */
                                                                      typeof (Byte), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      null, new String[] {}, new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for NormalizedLast
        /// </summary>
        public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast",
                                                                      "normalizedLast", /* Field's user visible name and xml attribute name */
                                                                      typeof (Byte), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      null, new String[] {}, new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for NormalizedMax
        /// </summary>
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax",
                                                                      "normalizedMax", /* Field's user visible name and xml attribute name */
                                                                      typeof (Byte), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      null, new String[] {}, new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for NormalizedMin
        /// </summary>
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin",
                                                                      "normalizedMin", /* Field's user visible name and xml attribute name */
                                                                      typeof (Byte), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      null, new String[] {}, new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for NormalizedSpct
        /// </summary>
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct",
                                                                      "normalizedSpct", /* Field's user visible name and xml attribute name */
                                                                      typeof (UInt16), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      null, new String[] {}, new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for NormalizedThr
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr",
                                                                      "normalizedThr", /* Field's user visible name and xml attribute name */
                                                                      typeof (System.String), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {} , new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for NormalizedTr
        /// </summary>
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr",
                                                                      "normalizedTr", /* Field's user visible name and xml attribute name */
                                                                      typeof (SByte), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      null, new String[] {}, new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for NormalizedTrBase
        /// </summary>
        public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase",
                                                                      "normalizedTrBase", /* Field's user visible name and xml attribute name */
                                                                      typeof (Byte), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      null, new String[] {}, new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for NormalizedTtl
        /// </summary>
        public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl",
                                                                      "normalizedTtl", /* Field's user visible name and xml attribute name */
                                                                      typeof (Int64), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      null, new String[] {}, new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for RepIntvEnd
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",
                                                                      "repIntvEnd", /* Field's user visible name and xml attribute name */
                                                                      typeof (System.String), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {} , new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for RepIntvStart
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",
                                                                      "repIntvStart", /* Field's user visible name and xml attribute name */
                                                                      typeof (System.String), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadOnly,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {} , new[] {"0-4294967295"}
            );

        /// <summary>
        /// This class defines all property meta information for Rn
        /// </summary>
        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                 0, 256 /* Length minimum and maximum for this property */, null, new String[] {},
                                 new[] {"0-4294967295"}
                );

        /// <summary>
        /// This class defines all property meta information for Status
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
                                                                      "status", /* Field's user visible name and xml attribute name */
                                                                      typeof (System.String), _VersionMeta.Version102j,
                                                                      AciPropertyMeta.AccessType.ReadWrite,
                                                                      null, null, /* Length minimum and maximum for this
                                                                               property */
                                                                      @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {} , new[] {"0-4294967295"}
            );

        /// <summary>
        /// The object is output only and requires the admin privilege, matching AccessPrivilege;
        /// the order of the property array is the order the metadata is listed in, not the XML
        /// write order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(@"EqptcapacityBDEntry15min", @"eqptcapacityBDEntry15min", @"CDeqptcapacityBDEntry15min",
                                                              _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                              new String[] {
                                                                           },  new String[] {"admin"},
                                                              new[]{ CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
            );
        #endregion
    }
}
