/*
 * Holds one set of traffic statistics counters and moves it to and from XML. LoadFromXml fills
 * private fields from the attributes of one element, converting typed values with XmlConvert, and
 * then builds child objects through ClassFactory. WriteXml does the reverse: it writes the same
 * attribute names, then writes the children through the inherited childWriteXml. The properties
 * only expose the fields for reading, so in this class values enter only through loading. Static
 * AciPropertyMeta fields describe each property's XML name, type, access and allowed text, and the
 * Meta descriptor gathers twenty of them for the class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci 
{
/// <summary>
/// The class holds data only. It has a parameterless constructor, a constructor that links it to a
/// parent, and getter-only properties whose backing fields are assigned nowhere but LoadFromXml.
/// </summary>
[System.ComponentModel.DataAnnotations.Display(Name="OpFlex IDEp ingress traffic rate in bytes - 1d", Description="* Counts ingress traffic for endpoints on opflexIDep interfaces\r\nOpFlexp Interface classes with leaf sampling mode\r\nTIER 3 *\r\n")]
    public class OpflexIDEpRxBytes1d : ManagedObject {

        /// <summary>
        /// Has the four low bits set (15 is binary 1111). MarkDirty copies this whole value into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Lists the privilege names for this class. It holds the same single entry as the
        /// privilege list inside Meta, so the two lists should be changed together.
        /// </summary>
        public static string[] AccessPrivilege = new string[]           {
              "admin",
           };

    #region ' Bytes Avg related list '

/// OpFlex IDEp ingress traffic rate
/// Average bytes rate

        private ulong bytesAvg;
        /// <summary>
        /// Every statistic below follows this shape: a private field set only by LoadFromXml, a
        /// getter with no setter, and a static meta entry that Meta lists.
        /// </summary>
        public ulong BytesAvg
 {
                  get 
                   {
                       return bytesAvg;
                   }
               
}

/// <summary>
/// The arguments give the property name, the XML attribute name, the CLR type, the version and the
/// access. The two nullable slots, the pattern and the name array are empty. The last array holds
/// the range string that every property in this class repeats.
/// </summary>
public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Bytes Base related list '

/// OpFlex IDEp ingress traffic rate
/// Base value

        private ulong bytesBase;
        public ulong BytesBase
 {
                  get 
                   {
                       return bytesBase;
                   }
               
}

public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Bytes Cum related list '

/// OpFlex IDEp ingress traffic rate
/// Cumulative, Moving Average over sensframeRateAvgWinSz
/// (1d -> 288s window size, 1w -> 3600s window size, 1mo -> 14400s window size)
/// (default is 1mo ignored if time period exceeds 1mo)
/// The resolution depends on polling interval
/// Default is 300s, minimum is 150s

        private ulong bytesCum;
        public ulong BytesCum
 {
                  get 
                   {
                       return bytesCum;
                   }
               
}

public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Bytes Last related list '

/// OpFlex IDEp ingress traffic rate
/// Counter current value

        private ulong bytesLast;
        public ulong BytesLast
 {
                  get 
                   {
                       return bytesLast;
                   }
               
}

public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Bytes Max related list '

/// OpFlex IDEp ingress traffic rate
/// Maximum value

        private ulong bytesMax;
        public ulong BytesMax
 {
                  get 
                   {
                       return bytesMax;
                   }
               
}

public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Bytes Min related list '

/// OpFlex IDEp ingress traffic rate
/// Minimum value

        private ulong bytesMin;
        public ulong BytesMin
 {
                  get 
                   {
                       return bytesMin;
                   }
               
}

public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Bytes Per related list '

/// OpFlex IDEp ingress traffic rate
/// Periodic, Sampled at end of polling interval over sensframePollingPeriod
/// (1d -> 300s, 1w -> 3600s, 1mo -> 86400s)
/// (default is 1mo ignored if time period exceeds 1mo)
/// Depends on configured polling interval Default is 300

        private ulong bytesPer;
        public ulong BytesPer
 {
                  get 
                   {
                       return bytesPer;
                   }
               
}

public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Bytes Rate related list '

/// OpFlex IDEp ingress traffic rate
/// Recent sample rate within the window

        private double bytesRate;
        public double BytesRate
 {
                  get 
                   {
                       return bytesRate;
                   }
               
}

public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Bytes Spct related list '

/// OpFlex IDEp ingress traffic rate
/// Suspect count

        private ushort bytesSpct;
        /// <summary>
        /// Read with XmlConvert.ToUInt16, so a value above 65535 overflows. The field then keeps
        /// its old value and the raw text goes to xtraProperty.
        /// </summary>
        public ushort BytesSpct
 {
                  get 
                   {
                       return bytesSpct;
                   }
               
}

public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Bytes Thr related list '

/// OpFlex IDEp ingress traffic rate

        private string bytesThr;
        public string BytesThr
 {
                  get 
                   {
                       return bytesThr;
                   }
               
}

/// <summary>
/// The pattern allows a comma-separated list of threshold names: up to 57 name-and-comma groups,
/// then at most one final name, so at most 58 names in all. A trailing comma such as "maxCrit,"
/// matches, and so does the empty string. The loader stores the text as it arrives and does not
/// test it against this pattern.
/// </summary>
public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Bytes Tr related list '

/// OpFlex IDEp ingress traffic rate
/// Trend from previous to current sample

        private long bytesTr;
        /// <summary>
        /// This is the only signed counter, so a trend can be negative. It is read with
        /// XmlConvert.ToInt64.
        /// </summary>
        public long BytesTr
 {
                  get 
                   {
                       return bytesTr;
                   }
               
}

public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Bytes TrBase related list '

/// OpFlex IDEp ingress traffic rate
/// Trend offset

        private ulong bytesTrBase;
        public ulong BytesTrBase
 {
                  get 
                   {
                       return bytesTrBase;
                   }
               
}

public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' ChildAction related list '

        /// <summary>
        /// ChildAction has no meta entry and is absent from the property list in Meta. Even so,
        /// LoadFromXml reads it and WriteXml writes it like any other attribute.
        /// </summary>
        private string childAction;
        protected internal string ChildAction
 {
                  get 
                   {
                       return childAction;
                   }
                  
}

    #endregion
    #region ' Cnt related list '

/// OpFlex IDEp ingress traffic rate
/// Number of collections during this interval

        private ushort cnt;
        public ushort Cnt
 {
                  get 
                   {
                       return cnt;
                   }
               
}

public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Dn related list '

/// <summary>
/// The dn value itself is inherited. Dn and Rn are the only metas that fill the two nullable slots,
/// both with 0 and 256.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' LastCollOffset related list '

/// OpFlex IDEp ingress traffic rate
/// Collection length

        private uint lastCollOffset;
        public uint LastCollOffset
 {
                  get 
                   {
                       return lastCollOffset;
                   }
               
}

public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' ModTs related list '

/// OpFlex IDEp ingress traffic rate
/// Creation timestamp

        private string modTs;
        public string ModTs
 {
                  get 
                   {
                       return modTs;
                   }
               
}

/// <summary>
/// The pattern expects a four-digit year, a month from 01 to 12, a day from 00 to 31 and an hour
/// from 00 to 23. Minutes and seconds run from 00 to 59, followed by an optional three-digit
/// fraction and an optional offset written with '+'. ModTs is the only property whose name array
/// has entries: defaultValue and never.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295" } );
    #endregion
    #region ' RepIntvEnd related list '

/// OpFlex IDEp ingress traffic rate
/// reporting interval end

        private string repIntvEnd;
        public string RepIntvEnd
 {
                  get 
                   {
                       return repIntvEnd;
                   }
               
}

/// <summary>
/// Uses the same timestamp pattern as ModTs, but its name array is empty.
/// </summary>
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' RepIntvStart related list '

/// OpFlex IDEp ingress traffic rate
/// reporting interval start

        private string repIntvStart;
        public string RepIntvStart
 {
                  get 
                   {
                       return repIntvStart;
                   }
               
}

public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Rn related list '

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region ' Status related list '

/// <summary>
/// Status is the only ReadWrite property. Its pattern accepts nothing, or a comma-separated list of
/// up to three items drawn from created, modified and deleted.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(System.Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {   }, new string[] { "0-4294967295" } );
    #endregion
    #region Constructor

        /// <summary>
        /// Leaves every field at its default, zero or null, until LoadFromXml assigns values.
        /// </summary>
        public OpflexIDEpRxBytes1d() {
        }

        /// <summary>
        /// Links the two objects in both directions. The child records its parent first, then the
        /// parent adds the child to its own collection.
        /// </summary>
        public OpflexIDEpRxBytes1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);

            }

#endregion

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of combining it with existing bits. The four
        /// low bits end up set, and any higher bits are cleared, whatever the previous state.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The argument is cast to AciBase, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

    #region Writers

        /// <summary>
        /// Passes the fixed tag opflexIDEpRxBytes1d, the same tag that Meta lists, to the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpRxBytes1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All ) {
            // With the Dirty option, an object whose IsDirty returns false writes nothing, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
                        
            // The start tag is written whatever the option, once the dirty test passes. Each
            // attribute below appears only when option equals the enum's zero value. Under any
            // other option the element holds only its children.
            w.WriteStartElement(localName);

            // write attributes



            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
            }
           

            if (option == default(WriteXmlOption)) {
                // String fields are written as stored, without XmlConvert, and the XmlWriter
                // escapes any characters that XML requires.
                w.WriteAttributeString("bytesThr", bytesThr);
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("childAction", childAction);
            }
            

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("dn", dn);
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("modTs", modTs);
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
           

            if (option == default(WriteXmlOption)) {
                // When rn is empty but dn is set, the written rn comes from dn. A balancing group
                // tracks square-bracket depth, and the pattern removes everything up to the last
                // '/' outside brackets. For dn "top/mid/leaf-[x/y]", the slash inside the brackets
                // is at depth one and fails the check, so rn becomes "leaf-[x/y]". A dn with no
                // such slash does not match and is written whole. The rn field itself is left
                // unchanged.
                w.WriteAttributeString("rn", ( String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
           

            if (option == default(WriteXmlOption)) {
                w.WriteAttributeString("status", status);
            }
            

            // Write Child MOs
            childWriteXml(w, option);

            // The inherited childWriteXml writes the children with the same option just before
            // this end tag, so they nest inside the element.
            w.WriteEndElement();
        }

#endregion

    #region Loader

        /// <summary>
        /// Expects the reader on this class's start element. First the attributes fill the fields.
        /// Then, if the element is not empty, child elements load until the matching end tag, and
        /// the reader is left on that tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader is on an attribute,
            // IsEmptyElement no longer describes the element.
            bool IsEmpty = r.IsEmptyElement;
// The handle is stored before any attribute is read, and the same handle is passed to every child
// loaded below.
SetHandle(Acihandle);

               // Each attribute has its own try block, so a bad value affects only that attribute.
               // For example, bytesAvg="-1" is out of range for ulong and makes XmlConvert throw.
               // The field keeps its previous value, and the raw text is stored in xtraProperty
               // under the name as returned by Utils.FirstCharUpper.
               while ( r.MoveToNextAttribute() ) { try {

        switch ( r.Name ) {

                case "bytesAvg":
                   bytesAvg = XmlConvert.ToUInt64(r.Value);
                break;

                case "bytesBase":
                   bytesBase = XmlConvert.ToUInt64(r.Value);
                break;

                case "bytesCum":
                   bytesCum = XmlConvert.ToUInt64(r.Value);
                break;

                case "bytesLast":
                   bytesLast = XmlConvert.ToUInt64(r.Value);
                break;

                case "bytesMax":
                   bytesMax = XmlConvert.ToUInt64(r.Value);
                break;

                case "bytesMin":
                   bytesMin = XmlConvert.ToUInt64(r.Value);
                break;

                case "bytesPer":
                   bytesPer = XmlConvert.ToUInt64(r.Value);
                break;

                case "bytesRate":
                   bytesRate = XmlConvert.ToDouble(r.Value);
                break;

                case "bytesSpct":
                   bytesSpct = XmlConvert.ToUInt16(r.Value);
                break;

                case "bytesThr":
                   bytesThr = r.Value;
                break;

                case "bytesTr":
                   bytesTr = XmlConvert.ToInt64(r.Value);
                break;

                case "bytesTrBase":
                   bytesTrBase = XmlConvert.ToUInt64(r.Value);
                break;

                case "childAction":
                   childAction = r.Value;
                break;

                case "cnt":
                   cnt = XmlConvert.ToUInt16(r.Value);
                break;

                case "dn":
                   dn = r.Value;
                break;

                case "lastCollOffset":
                   lastCollOffset = XmlConvert.ToUInt32(r.Value);
                break;

                case "modTs":
                   modTs = r.Value;
                break;

                case "repIntvEnd":
                   repIntvEnd = r.Value;
                break;

                case "repIntvStart":
                   repIntvStart = r.Value;
                break;

                case "rn":
                   // Uses dn as it stands at this point. The derivation therefore applies only if
                   // a dn attribute came earlier in the element or dn was already set; otherwise
                   // an empty rn stays empty. The stripping rule is the same one WriteXml uses.
                   rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;

                case "status":
                   status = r.Value;
                break;

                default: 
                   // Attributes with unknown names are kept, not dropped, under the
                   // Utils.FirstCharUpper form of the name. If Add throws, the catch below stores
                   // the same value through the indexer.
                   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
         }
         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } }

         // A self-closing element has no content and no end tag, so reading further would consume
         // the parent's nodes.
         if (IsEmpty) return;
         while(r.Read()) {
         // Stops at the first end tag. This works only because each child's LoadFromXml consumes
         // its own subtree, as this class's loader does, so the end tag found here belongs to this
         // element.
         if (XmlNodeType.EndElement == r.NodeType) return;
            // Any node that is not an element, such as whitespace or text between children, is
            // skipped.
            if (XmlNodeType.Element != r.NodeType) continue;
            // The element name selects the class through ClassFactory. The result is cast to
            // AciBase, so an object that is not an AciBase throws InvalidCastException.
            AciBase cli = (AciBase)ClassFactory.CreateObject(r.Name);
            // The child is added before it loads, so it stays in the list even if its own loading
            // throws partway through.
            child.Add(cli);
            cli.LoadFromXml(r, Acihandle);
         }
        }
#endregion

    #region Name/Value pair lists
    /// <summary>
    /// Returns the fixed text "None" whatever the fields hold. The format string has no
    /// placeholders, so String.Format returns it unchanged.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }
#endregion

    #region Meta Data
#region ' Meta Information '
       /// <summary>
       /// The class-level descriptor gives the class name, the XML tag that WriteXml also uses, a
       /// namespace string, the version, OutputOnly write access, an empty string array and the
       /// admin privilege. It then lists twenty property metas in the order WriteXml writes the
       /// attributes, leaving out ChildAction.
       /// </summary>
       public static readonly AciMoMeta Meta = new AciMoMeta(
           "OpflexIDEpRxBytes1d", // Class Name
            "opflexIDEpRxBytes1d", // XML Tag
            "CDopflexIDEpRxBytes1d", // Namespace
           _VersionMeta.Version102j, // Version
           AciMoMeta.AccessType.OutputOnly, // Write Access Mask
       new string[] {
        },
      new string[] { "admin" }, // Accessable by these privileges 
            new AciPropertyMeta[] { // PROPERTIES
               BytesAvgMeta,
               BytesBaseMeta,
               BytesCumMeta,
               BytesLastMeta,
               BytesMaxMeta,
               BytesMinMeta,
               BytesPerMeta,
               BytesRateMeta,
               BytesSpctMeta,
               BytesThrMeta,
               BytesTrMeta,
               BytesTrBaseMeta,
               CntMeta,
               DnMeta,
               LastCollOffsetMeta,
               ModTsMeta,
               RepIntvEndMeta,
               RepIntvStartMeta,
               RnMeta,
               StatusMeta,
          } // END OF PROPERTIES
       );
#endregion
#endregion


    }// OpflexIDEpRxBytes1d

}// Calranex.Aci
