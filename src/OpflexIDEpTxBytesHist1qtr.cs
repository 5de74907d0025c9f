/*
 * Models one managed object whose numeric counters and timestamp strings arrive only as XML
 * attributes. LoadFromXml parses the attributes into private fields, the read-only properties
 * expose them, and WriteXml writes them back under the element name opflexIDEpTxBytesHist1qtr.
 * Nested elements are built through ClassFactory, kept in the inherited child list, and serialized
 * after this object's attributes. The relative name is built from the index value. Static
 * AciPropertyMeta and AciMoMeta tables record each attribute's XML name, type, access and allowed
 * pattern, and attributes that are unknown or fail to parse are kept as strings in xtraProperty
 * instead of stopping the load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Linq;
using System.Linq.Expressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Reads and writes the inherited dn, rn, status, child, xtraProperty and dirtyMask0 members
    /// directly, so it relies on ManagedObject exposing them to derived classes.
    /// </summary>
    public class OpflexIDEpTxBytesHist1qtr : ManagedObject
    {
        /// <summary>
        /// The backing fields have no setters, so only LoadFromXml changes them. A field whose
        /// attribute is absent, or fails to parse, keeps its previous value, which on a new object
        /// is 0, 0.0 or null.
        /// </summary>
        private ulong _bytesAvg;
        private ulong _bytesCum;
        private ulong _bytesMax;
        private ulong _bytesMin;
        private ulong _bytesPer;
        /// <summary>
        /// This is the only floating-point counter. XmlConvert reads and writes it
        /// culture-invariantly, so 12.5 is always written and parsed with a dot whatever the
        /// current locale is.
        /// </summary>
        private double _bytesRate;
        private ushort _bytesSpct;
        /// <summary>
        /// Holds the raw attribute text. BytesThrMeta allows several flag names joined by commas,
        /// such as "maxCrit,avgWarn", and nothing in this class splits or checks the string.
        /// </summary>
        private string _bytesThr;
        /// <summary>
        /// This is the only signed counter, so a value such as "-5" parses here, while the same
        /// text fails in the ulong fields and ends up in xtraProperty.
        /// </summary>
        private long _bytesTr;
        private string _childAction;
        private ushort _cnt;
        /// <summary>
        /// Naming value used by MakeRn. Two siblings loaded with the same index therefore produce
        /// the same relative name.
        /// </summary>
        private ushort _index;
        private uint _lastCollOffset;
        private string _modTs;
        private string _repIntvEnd;
        private string _repIntvStart;
        /// <summary>
        /// Constant mask that MarkDirty copies into the inherited dirtyMask0, so every instance
        /// sets the same bits.
        /// </summary>
        const uint FLD_MASK0 = (uint)0xF;
        /// <summary>
        /// Names the same single privilege that Meta lists further down. If one list changes, the
        /// other has to be changed with it.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Assigns the whole first mask word rather than OR-ing bits into it, so any bit outside
        /// FLD_MASK0 that was set before is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Bytes rate in average value
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: ulong
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        /// </summary>
        public ulong BytesAvg
        {
            // Returns the value from the last LoadFromXml that carried a parsable bytesAvg
            // attribute. The other counter getters behave the same way for their own attributes.
            get
            {
                return this._bytesAvg;
            }
        }
        /// <summary>
        /// Bytes rate in cumulative value
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: ulong
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        /// </summary>
        public ulong BytesCum
        {
            get
            {
                return this._bytesCum;
            }
        }
        /// <summary>
        /// Bytes Rate in max value
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: ulong
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        /// </summary>
        public ulong BytesMax
        {
            get
            {
                return this._bytesMax;
            }
        }
        /// <summary>
        /// Bytes rate in minimum value
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: ulong
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        /// </summary>
        public ulong BytesMin
        {
            get
            {
                return this._bytesMin;
            }
        }
        /// <summary>
        /// Bytes rate in Periodic value
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: ulong
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        /// </summary>
        public ulong BytesPer
        {
            get
            {
                return this._bytesPer;
            }
        }
        /// <summary>
        /// Average bytes rate per sec during one sample interval
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: double
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        /// </summary>
        public double BytesRate
        {
            get
            {
                return this._bytesRate;
            }
        }
        /// <summary>
        /// Bytes rate in suspect count
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: ushort
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        /// </summary>
        public ushort BytesSpct
        {
            get
            {
                return this._bytesSpct;
            }
        }
        /// <summary>
        /// Bytes rate thresholded flags
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: string
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Valid Values: defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor
        ///     defaultValue, unspecified, maxCrit, maxHigh, maxLow, maxMajor, maxMinor, maxWarn, minCrit, minHigh, minLow, minMajor, minMinor, minRecovering, minWarn, avgCrit, avgHigh, avgLow, avgMajor, avgMinor, avgRecovering, avgWarn, cumulativeCrit, cumulativeHigh, cumulativeLow, cumulativeMajor, cumulativeMinor, cumulativeRecovering, cumulativeWarn, periodicCrit, periodicHigh, periodicLow, periodicMajor, periodicMinor, periodicRecovering, periodicWarn, lastReadingCrit, lastReadingHigh, lastReadingLow, lastReadingMajor, lastReadingMinor, lastReadingRecovering, lastReadingWarn, trendCrit, trendHigh, trendLow, trendMajor, trendMinor, trendRecovering, trendWarn, rateCrit, rateHigh, rateLow, rateMajor, rateMinor, rateRecovering, rateWarn
        /// </summary>
        public string BytesThr
        {
            get
            {
                return this._bytesThr;
            }
        }
        /// <summary>
        /// bytes rate trend
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: long
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        /// </summary>
        public long BytesTr
        {
            get
            {
                return this._bytesTr;
            }
        }
        /// <summary>
        /// Per API method child action
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: enum
        /// Access: Input
        /// Ownership: NA
        /// Naming: False.
        /// Key: False
        /// </summary>
        protected internal string ChildAction
        {
            // Only subclasses and code in the same assembly can read this value, yet WriteXml
            // still writes it as the childAction attribute when the option is All.
            get
            {
                return this._childAction;
            }
        }
        /// <summary>
        /// Bytes rate in counter
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: ushort
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this._cnt;
            }
        }
        /// <summary>
        /// History index
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: ushort
        /// Access: Naming
        /// Ownership: Naming
        /// Naming: True.
        /// Key: False
        /// </summary>
        public ushort Index
        {
            // Returns the value that MakeRn appends: an index of 7 gives the relative name
            // HDopflexIDEpTxBytes1qtr-7.
            get
            {
                return this._index;
            }
        }
        /// <summary>
        /// LastCollOffset
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: uint
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this._lastCollOffset;
            }
        }
        /// <summary>
        /// Last modification timestamp
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: string
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Valid Values: defaultValue|never
        /// Key: False
        ///  Pattern: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// </summary>
        public string ModTs
        {
            get
            {
                return this._modTs;
            }
        }
        /// <summary>
        /// End-Time
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: string
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        ///  Pattern: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this._repIntvEnd;
            }
        }
        /// <summary>
        /// Start-Time
        /// 
        /// A property of class: opflexIDEpTxBytesHist1qtr
        /// Type: string
        /// Access: ReadOnly
        /// Ownership: Output
        /// Naming: False.
        /// Key: False
        ///  Pattern: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return this._repIntvStart;
            }
        }
        /// <summary>
        /// Casts to AciBase before adding, so an argument of another ManagedObject type throws
        /// InvalidCastException and nothing is added. Unlike the constructor that takes a parent,
        /// this method does not set the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        #region ManagedObject Implementation
        /// <summary>
        /// Creates a detached object with no parent. All fields keep their defaults until
        /// LoadFromXml runs.
        /// </summary>
        public OpflexIDEpTxBytesHist1qtr() : base()
        {
        }
        /// <summary>
        /// Links the object in both directions, first its own parent reference and then the
        /// parent's registration of it. Passing null throws NullReferenceException at
        /// pMo.AddManagedObject.
        /// </summary>
        public OpflexIDEpTxBytesHist1qtr(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Supplies this class's element name and delegates all the writing to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpTxBytesHist1qtr", option);
        }
        /// <summary>
        /// With the Dirty option, an object that is not dirty writes nothing, and its children are
        /// skipped too. Every attribute is guarded by option == All, so any other option, including
        /// Dirty on a dirty object, writes a bare element that holds only the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) 
            {
                // Numbers go through XmlConvert so the text is culture-invariant and matches the
                // XmlConvert parsing in LoadFromXml.
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this._bytesAvg));
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(this._bytesCum));
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(this._bytesMax));
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(this._bytesMin));
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(this._bytesPer));
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(this._bytesRate));
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this._bytesSpct));
            }
            if (WriteXmlOption.All == option) 
            {
                // String fields are written as stored, with no format check against their meta
                // patterns.
                w.WriteAttributeString("bytesThr", this._bytesThr);
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(this._bytesTr));
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("childAction", this._childAction);
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this._cnt));
            }
            if (WriteXmlOption.All == option) 
            {
                // dn comes from the base class and is written between cnt and index, following the
                // alphabetical order of the attributes.
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this._index));
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this._lastCollOffset));
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("modTs", this._modTs);
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("repIntvEnd", this._repIntvEnd);
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("repIntvStart", this._repIntvStart);
            }
            if (WriteXmlOption.All == option) 
            {
                // When rn is empty but dn is set, the regex strips dn up to its last slash that
                // lies outside square brackets. The balancing group d counts open brackets, and
                // (?(d)(?!)) rejects a slash while any bracket is open. So "a/b-[x/y]" gives
                // "b-[x/y]" and "p/HDopflexIDEpTxBytes1qtr-3" gives "HDopflexIDEpTxBytes1qtr-3". A
                // non-empty rn is written unchanged.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn) && (!String.IsNullOrEmpty(this.dn)))?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn));
            }
            if (WriteXmlOption.All == option) 
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after every attribute because XmlWriter allows attributes only
            // before child content. The same option is passed down, so each child applies the same
            // filter.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects r on this object's start element. For a non-empty element it reads through the
        /// matching end element, and returns with the reader on that end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read before moving onto the attributes, because on an
            // attribute node it reports false. Without it, a self-closing element would fall into
            // the child loop and read past its own end.
            bool b = r.IsEmptyElement;
            // The handle is set before any child is created, so the same handle reaches every
            // nested LoadFromXml.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute on its own, so one bad value does not stop the
                // remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "bytesAvg":
                        {
                            // A value such as "abc" throws FormatException, which the catch below
                            // turns into xtraProperty["BytesAvg"] = "abc". _bytesAvg keeps its
                            // earlier value.
                            this._bytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "bytesCum":
                        {
                            this._bytesCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "bytesMax":
                        {
                            this._bytesMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "bytesMin":
                        {
                            this._bytesMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "bytesPer":
                        {
                            this._bytesPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "bytesRate":
                        {
                            this._bytesRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "bytesSpct":
                        {
                            this._bytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "bytesThr":
                        {
                            this._bytesThr = r.Value;
                            break;
                        }
                        case "bytesTr":
                        {
                            this._bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        case "childAction":
                        {
                            this._childAction = r.Value;
                            break;
                        }
                        case "cnt":
                        {
                            // ToUInt16 rejects values above 65535. For example, cnt="70000"
                            // overflows, so the raw text is stored as xtraProperty["Cnt"] and _cnt
                            // is left unchanged.
                            this._cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "dn":
                        {
                            this.dn = r.Value;
                            break;
                        }
                        case "index":
                        {
                            this._index = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "lastCollOffset":
                        {
                            this._lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "modTs":
                        {
                            this._modTs = r.Value;
                            break;
                        }
                        case "repIntvEnd":
                        {
                            this._repIntvEnd = r.Value;
                            break;
                        }
                        case "repIntvStart":
                        {
                            this._repIntvStart = r.Value;
                            break;
                        }
                        case "rn":
                        {
                            // The fallback to dn only works if the dn attribute came earlier in
                            // the element. If rn is empty and comes first, dn is still unset and
                            // rn stays empty.
                            this.rn = ((String.IsNullOrEmpty(r.Value) && (!String.IsNullOrEmpty(this.dn)))?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value);
                            break;
                        }
                        case "status":
                        {
                            this.status = r.Value;
                            break;
                        }
                        default:
                        {
                            // Unknown attribute names are capitalized for the key, so "foo" is
                            // stored as "Foo". Add throws if the key already exists, and the catch
                            // then overwrites the entry with the new value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }  catch (Exception) {
                        // Uses the indexer, so the raw string replaces any entry already stored
                        // under the capitalized name instead of throwing a second time.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end element, so the method returns
            // with the reader still on its last attribute.
            if (b) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes through its own end element, so the first end
                // element seen at this level is this object's, and returning there leaves the
                // reader on it.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory maps the element name to a new object, which is cast to AciBase. A
                // name that maps to another type throws InvalidCastException out of this method,
                // since this loop has no try.
                AciBase cTarget = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the child list even if its
                // own load throws partway through.
                child.Add(cTarget);
                cTarget.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the same form as the rn template in Meta, "HDopflexIDEpTxBytes1qtr-{index}". An
        /// index of 0 gives "HDopflexIDEpTxBytes1qtr-0".
        /// </summary>
        public override string MakeRn()
        {
            return "HDopflexIDEpTxBytes1qtr-"+_index.ToString();
        }

        /// <summary>
        /// Returns the fixed text "None", whatever dn or parent the object has.
        /// </summary>
        public string MakePDn()
        {
            return "None";
        }

        /// <summary>
        /// Each property meta passes the camel-case XML attribute name, the CLR type, the version,
        /// the access kind, two null slots, an optional pattern, a list of named values and the
        /// same one-entry range array. All of them are static readonly and built once per type.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg",
        "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum",
        "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax",
        "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin",
        "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer",
        "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate",
        "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct",
        "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The pattern accepts up to 57 flag names each followed by a comma, then at most one flag
        /// without a comma. "maxCrit,avgWarn" and the empty string both match.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr",
        "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}" +
        "(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr",
        "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",
        "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Dn and Rn are the only metas that fill the two slots with 0 and 256 where the others
        /// pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
        "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        /// <summary>
        /// This is the only meta with AccessType.Naming, which matches its use in MakeRn and in the
        /// {index} placeholder of Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index",
        "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",
        "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Besides the timestamp pattern (four-digit year, month, day, 'T', hours, minutes and
        /// seconds, with optional three-digit fraction and optional +hh:mm offset), ModTs also
        /// lists "defaultValue" and "never" as named values, which RepIntvEnd and RepIntvStart do
        /// not.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
        "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {"defaultValue", "never"},
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",
        "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {},
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",
        "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {},
        new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
        "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null,
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified or deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
        "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] {  },
        new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Static field initializers run in textual order, so Meta must stay after the property
        /// metas it lists, or it would capture null entries. It lists 18 metas; ChildAction, which
        /// WriteXml and LoadFromXml both handle, has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytesHist1qtr", "opflexIDEpTxBytesHist1qtr", "HDopflexIDEpTxBytes1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
        new string[] {},
        new string[] { "admin" }, 
	new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        static Dictionary<string, int> propertyIndex;
        #endregion
    }
    
}
