/*
 * Holds a read-only snapshot of byte and packet counters, rates, trends, threshold flags and
 * reporting-interval timestamps, and converts it to and from XML. LoadFromXml is the only code
 * that assigns the fields declared here. It reads one element's attributes into them and sends
 * unknown or unparseable attributes to xtraProperty. It then creates and loads one child object
 * for each nested element through ClassFactory. WriteXml writes the fields back as attributes in
 * the alphabetical order that propertyIndex numbers from 0 to 50, deriving rn from dn when rn is
 * empty, while the static AciPropertyMeta fields are gathered into Meta.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
                public class CoppDrop1h : ManagedObject
    {
                /// <summary>
                /// An explicit static constructor, even an empty one, makes the runtime run the
                /// static field initializers in textual order just before the type is first used,
                /// rather than at a time of its own choosing. The property metas, Meta and
                /// propertyIndex are all built at that point.
                /// </summary>
                static CoppDrop1h()
        {
        }
                /// <summary>
                /// Leaves every counter at its type default (0, 0.0 or null) and attaches the
                /// object to no parent. The fields stay that way until LoadFromXml runs, so a
                /// freshly built object written with WriteXmlOption.All writes zeros for every
                /// numeric attribute.
                /// </summary>
                public CoppDrop1h()
        {
        }

        /// <summary>
        /// Links the new object into a tree in two steps: the parent reference is stored first,
        /// then the object adds itself to pMo, so the parent's collection never holds this object
        /// before it knows its parent. A null pMo makes pMo.AddManagedObject throw
        /// NullReferenceException, unless SetParentManagedObject has already thrown.
        /// </summary>
        public CoppDrop1h(ManagedObject pMo)        {
                        SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so whatever bits were set
        /// before are overwritten and exactly the four low bits end up set. WriteXml with
        /// WriteXmlOption.Dirty asks IsDirty() whether to write anything at all.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0  = FLD_MASK0;
        }
                
        /// <summary>
        /// <c>bytesAvg</c> - Bytes received (delta-avg) counter.
        /// The current value.
        /// </summary>
        public  ulong BytesAvg
        {
                        // Like every numeric getter here, this returns 0 until LoadFromXml has
                        // read the matching attribute. A bytesAvg value that is not a valid ulong
                        // leaves the field at its previous value.
                        get
            {
                return bytesAvg;
            }
        }
                
        /// <summary>
        /// <c>bytesBase</c> - Bytes received (delta-base) counter.
        /// The current value.
        /// </summary>
        public  ulong BytesBase
        {
                        get
            {
                return bytesBase;
            }
        }
                
        /// <summary>
        /// <c>bytesCum</c> - Bytes received (delta) counter.
        /// The current value.
        /// </summary>
        public  ulong BytesCum
        {
                        get
            {
                return bytesCum;
            }
        }
                
        /// <summary>
        /// <c>bytesLast</c> - Bytes received (delta-last) counter.
        /// The current value.
        /// </summary>
        public  ulong BytesLast
        {
                        get
            {
                return bytesLast;
            }
        }
                
        /// <summary>
        /// <c>bytesMax</c> - Bytes received (delta-max) counter.
        /// The current value.
        /// </summary>
        public  ulong BytesMax
        {
                        get
            {
                return bytesMax;
            }
        }
                
        /// <summary>
        /// <c>bytesMin</c> - Bytes received (delta-min) counter.
        /// The current value.
        /// </summary>
        public  ulong BytesMin
        {
                        get
            {
                return bytesMin;
            }
        }
                
        /// <summary>
        /// <c>bytesPer</c> - Bytes received (delta-period) counter.
        /// The current value.
        /// </summary>
        public  ulong BytesPer
        {
                        get
            {
                return bytesPer;
            }
        }
                
        /// <summary>
        /// <c>bytesRate</c> - Bytes received (delta) rate counter.
        /// The current value.
        /// </summary>
        public  double BytesRate
        {
                        // Rates are doubles parsed with XmlConvert, so besides plain decimals the
                        // attribute may hold INF, -INF or NaN, and this getter returns the
                        // matching special double values.
                        get
            {
                return bytesRate;
            }
        }
                
        /// <summary>
        /// <c>bytesRateAvg</c> - Bytes received (delta) rate counter.
        /// The current value.
        /// </summary>
        public  double BytesRateAvg
        {
                        get
            {
                return bytesRateAvg;
            }
        }
                
        /// <summary>
        /// <c>bytesRateLast</c> - Bytes received (delta) rate counter.
        /// The current value.
        /// </summary>
        public  double BytesRateLast
        {
                        get
            {
                return bytesRateLast;
            }
        }
                
        /// <summary>
        /// <c>bytesRateMax</c> - Bytes received (delta) rate counter.
        /// The current value.
        /// </summary>
        public  double BytesRateMax
        {
                        get
            {
                return bytesRateMax;
            }
        }
                
        /// <summary>
        /// <c>bytesRateMin</c> - Bytes received (delta) rate counter.
        /// The current value.
        /// </summary>
        public  double BytesRateMin
        {
                        get
            {
                return bytesRateMin;
            }
        }
                
        /// <summary>
        /// <c>bytesRateSpct</c> - Number of times threshold was crossed.
        /// The current value.
        /// </summary>
        public  ushort BytesRateSpct
        {
                        // Stored as ushort, so the count runs from 0 to 65535. A larger value in
                        // the XML fails to parse and the field keeps its previous value.
                        get
            {
                return bytesRateSpct;
            }
        }
                
        /// <summary>
        /// <c>bytesRateThr</c> - Bytes received (delta) rate counter threshold value.
        /// The current value.
        /// </summary>
        public  string BytesRateThr
        {
                        // A raw string copied from the attribute with no check against the
                        // threshold pattern in BytesRateThrMeta. It is null if the attribute has
                        // never appeared.
                        get
            {
                return bytesRateThr;
            }
        }
                
        /// <summary>
        /// <c>bytesRateTr</c> - Bytes received (delta) rate trend.
        /// The current value.
        /// </summary>
        public  double BytesRateTr
        {
                        get
            {
                return bytesRateTr;
            }
        }
                
        /// <summary>
        /// <c>bytesRateTrBase</c> - Bytes received (delta) rate trend baseline.
        /// The current value.
        /// </summary>
        public  double BytesRateTrBase
        {
                        get
            {
                return bytesRateTrBase;
            }
        }
                
        /// <summary>
        /// <c>bytesRateTtl</c> - Bytes received (delta) rate total sum.
        /// The current value.
        /// </summary>
        public  double BytesRateTtl
        {
                        get
            {
                return bytesRateTtl;
            }
        }
                
        /// <summary>
        /// <c>bytesSpct</c> - Number of times threshold was crossed.
        /// The current value.
        /// </summary>
        public  ushort BytesSpct
        {
                        get
            {
                return bytesSpct;
            }
        }
                
        /// <summary>
        /// <c>bytesThr</c> - Bytes received (delta) counter threshold value.
        /// The current value.
        /// </summary>
        public  string BytesThr
        {
                        // Same as BytesRateThr: verbatim text, null until a bytesThr attribute is
                        // loaded.
                        get
            {
                return bytesThr;
            }
        }
                
        /// <summary>
        /// <c>bytesTr</c> - Bytes received (delta) trend.
        /// The current value.
        /// </summary>
        public  long BytesTr
        {
                        // Unlike the other byte counters, the trend is a signed long, so it can
                        // hold negative values such as -120 that XmlConvert.ToInt64 accepts.
                        get
            {
                return bytesTr;
            }
        }
                
        /// <summary>
        /// <c>bytesTrBase</c> - Bytes received (delta) trend baseline.
        /// The current value.
        /// </summary>
        public  ulong BytesTrBase
        {
                        get
            {
                return bytesTrBase;
            }
        }
                /// <summary>
        /// <c>childAction</c> - This is an internal property, so
        /// a getter is only generated.        /// </summary>
        protected internal string ChildAction
        {
                        // Readable only from this assembly or from derived classes. WriteXml still
                        // writes it under WriteXmlOption.All, and LoadFromXml reads it like any
                        // other attribute.
                        get
            {
                return childAction;
            }
        }
                
        /// <summary>
        /// <c>cnt</c> - Number of collections during this interval.
        /// The current value.
        /// </summary>
        public  ushort Cnt
        {
                        // ushort range 0 to 65535; a larger cnt attribute is not loaded into this
                        // field.
                        get
            {
                return cnt;
            }
        }
                
        /// <summary>
        /// <c>lastCollOffset</c> - Collection Length.
        /// The current value.
        /// </summary>
        public  uint LastCollOffset
        {
                        // Unsigned 32-bit, so 0 to 4294967295, parsed with XmlConvert.ToUInt32.
                        get
            {
                return lastCollOffset;
            }
        }
                
        /// <summary>
        /// <c>modTs</c> - Creation timestamp.
        /// The current value.
        /// </summary>
        public  string ModTs
        {
                        // Returned exactly as read. Nothing here checks it against the timestamp
                        // pattern in ModTsMeta, whose constructor call also carries the strings
                        // defaultValue and never.
                        get
            {
                return modTs;
            }
        }
                
        /// <summary>
        /// <c>pktsAvg</c> - Packets received (delta-avg) counter.
        /// The current value.
        /// </summary>
        public  ulong PktsAvg
        {
                        get
            {
                return pktsAvg;
            }
        }
                
        /// <summary>
        /// <c>pktsBase</c> - Packets received (delta-base) counter.
        /// The current value.
        /// </summary>
        public  ulong PktsBase
        {
                        get
            {
                return pktsBase;
            }
        }
                
        /// <summary>
        /// <c>pktsCum</c> - Packets received (delta) counter.
        /// The current value.
        /// </summary>
        public  ulong PktsCum
        {
                        get
            {
                return pktsCum;
            }
        }
                
        /// <summary>
        /// <c>pktsLast</c> - Packets received (delta-last) counter.
        /// The current value.
        /// </summary>
        public  ulong PktsLast
        {
                        get
            {
                return pktsLast;
            }
        }
                
        /// <summary>
        /// <c>pktsMax</c> - Packets received (delta-max) counter.
        /// The current value.
        /// </summary>
        public  ulong PktsMax
        {
                        get
            {
                return pktsMax;
            }
        }
                
        /// <summary>
        /// <c>pktsMin</c> - Packets received (delta-min) counter.
        /// The current value.
        /// </summary>
        public  ulong PktsMin
        {
                        get
            {
                return pktsMin;
            }
        }
                
        /// <summary>
        /// <c>pktsPer</c> - Packets received (delta-period) counter.
        /// The current value.
        /// </summary>
        public  ulong PktsPer
        {
                        get
            {
                return pktsPer;
            }
        }
                
        /// <summary>
        /// <c>pktsRate</c> - Packets received (delta) rate counter.
        /// The current value.
        /// </summary>
        public  double PktsRate
        {
                        get
            {
                return pktsRate;
            }
        }
                
        /// <summary>
        /// <c>pktsRateAvg</c> - Packets received (delta) rate counter.
        /// The current value.
        /// </summary>
        public  double PktsRateAvg
        {
                        get
            {
                return pktsRateAvg;
            }
        }
                
        /// <summary>
        /// <c>pktsRateLast</c> - Packets received (delta) rate counter.
        /// The current value.
        /// </summary>
        public  double PktsRateLast
        {
                        get
            {
                return pktsRateLast;
            }
        }
                
        /// <summary>
        /// <c>pktsRateMax</c> - Packets received (delta) rate counter.
        /// The current value.
        /// </summary>
        public  double PktsRateMax
        {
                        get
            {
                return pktsRateMax;
            }
        }
                
        /// <summary>
        /// <c>pktsRateMin</c> - Packets received (delta) rate counter.
        /// The current value.
        /// </summary>
        public  double PktsRateMin
        {
                        get
            {
                return pktsRateMin;
            }
        }
                
        /// <summary>
        /// <c>pktsRateSpct</c> - Number of times threshold was crossed.
        /// The current value.
        /// </summary>
        public  ushort PktsRateSpct
        {
                        get
            {
                return pktsRateSpct;
            }
        }
                
        /// <summary>
        /// <c>pktsRateThr</c> - Packets received (delta) rate counter threshold value.
        /// The current value.
        /// </summary>
        public  string PktsRateThr
        {
                        get
            {
                return pktsRateThr;
            }
        }
                
        /// <summary>
        /// <c>pktsRateTr</c> - Packets received (delta) rate trend.
        /// The current value.
        /// </summary>
        public  double PktsRateTr
        {
                        get
            {
                return pktsRateTr;
            }
        }
                
        /// <summary>
        /// <c>pktsRateTrBase</c> - Packets received (delta) rate trend baseline.
        /// The current value.
        /// </summary>
        public  double PktsRateTrBase
        {
                        get
            {
                return pktsRateTrBase;
            }
        }
                
        /// <summary>
        /// <c>pktsRateTtl</c> - Packets received (delta) rate total sum.
        /// The current value.
        /// </summary>
        public  double PktsRateTtl
        {
                        get
            {
                return pktsRateTtl;
            }
        }
                
        /// <summary>
        /// <c>pktsSpct</c> - Number of times threshold was crossed.
        /// The current value.
        /// </summary>
        public  ushort PktsSpct
        {
                        get
            {
                return pktsSpct;
            }
        }
                
        /// <summary>
        /// <c>pktsThr</c> - Packets received (delta) counter threshold value.
        /// The current value.
        /// </summary>
        public  string PktsThr
        {
                        get
            {
                return pktsThr;
            }
        }
                
        /// <summary>
        /// <c>pktsTr</c> - Packets received (delta) trend.
        /// The current value.
        /// </summary>
        public  long PktsTr
        {
                        // Signed like BytesTr, so negative packet trends survive parsing, while
                        // every other packet counter is unsigned.
                        get
            {
                return pktsTr;
            }
        }
                
        /// <summary>
        /// <c>pktsTrBase</c> - Packets received (delta) trend baseline.
        /// The current value.
        /// </summary>
        public  ulong PktsTrBase
        {
                        get
            {
                return pktsTrBase;
            }
        }
                
        /// <summary>
        /// <c>repIntvEnd</c> - Reporting End Time.
        /// The current value.
        /// </summary>
        public  string RepIntvEnd
        {
                        // The interval bounds are kept as strings, not DateTime, so any comparison
                        // between them needs parsing by the caller. The value is null until
                        // loaded.
                        get
            {
                return repIntvEnd;
            }
        }
                
        /// <summary>
        /// <c>repIntvStart</c> - Reporting Start Time.
        /// The current value.
        /// </summary>
        public  string RepIntvStart
        {
                        // Same form as RepIntvEnd; both are copied verbatim from their attributes.
                        get
            {
                return repIntvStart;
            }
        }
        
        /// <summary>
        /// Holds all instance state declared by this class, and each name matches its XML attribute
        /// name one to one. childAction is the only one without a public getter. LoadFromXml does
        /// not reset these fields before reading, so loading into an object that already holds
        /// values keeps the old value of any attribute missing from the new element.
        /// </summary>
        private ulong bytesAvg;        private ulong bytesBase;        private ulong bytesCum;        private ulong bytesLast;        private ulong bytesMax;        private ulong bytesMin;        private ulong bytesPer;        private double bytesRate;        private double bytesRateAvg;        private double bytesRateLast;        private double bytesRateMax;        private double bytesRateMin;        private ushort bytesRateSpct;        private string bytesRateThr;        private double bytesRateTr;        private double bytesRateTrBase;        private double bytesRateTtl;        private ushort bytesSpct;        private string bytesThr;        private long bytesTr;        private ulong bytesTrBase;        private string childAction;        private ushort cnt;        private uint lastCollOffset;        private string modTs;        private ulong pktsAvg;        private ulong pktsBase;        private ulong pktsCum;        private ulong pktsLast;        private ulong pktsMax;        private ulong pktsMin;        private ulong pktsPer;        private double pktsRate;        private double pktsRateAvg;        private double pktsRateLast;        private double pktsRateMax;        private double pktsRateMin;        private ushort pktsRateSpct;        private string pktsRateThr;        private double pktsRateTr;        private double pktsRateTrBase;        private double pktsRateTtl;        private ushort pktsSpct;        private string pktsThr;        private long pktsTr;        private ulong pktsTrBase;        private string repIntvEnd;        private string repIntvStart;
        
        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and nothing is added.
        /// </summary>
        public  void AddChild(ManagedObject mo)
        {
                        child.Add((AciBase) mo);
        }
        
        /// <summary>
        /// Uses coppDrop1h as the element name, the same XML name that Meta gives for this class.
        /// Callers that need a different element name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "coppDrop1h", option);
        }
                
        /// <summary>
        /// Writes one element named localName: every attribute only under WriteXmlOption.All, then
        /// the children through childWriteXml, then the end tag. With Dirty, a clean object writes
        /// nothing at all. A dirty one writes an element with no attributes, holding whatever
        /// childWriteXml adds.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement keeps the writer balanced. Any later return would
            // leave an element open.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // The attributes follow in alphabetical order, matching the numbers in propertyIndex.
            // XmlWriter requires attributes before any child content, so childWriteXml has to stay
            // after all of them.
            w.WriteStartElement(localName);


            // Each guard compares with All on its own. Any other option value skips this attribute
            // and every attribute after it.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(bytesRateLast));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
            }

            if(option == WriteXmlOption.All)
            {
                // String fields are written without conversion; an empty value becomes an empty
                // attribute.
                w.WriteAttributeString("bytesRateThr", bytesRateThr);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(bytesRateTrBase));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(bytesRateTtl));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesThr", bytesThr);
            }

            if(option == WriteXmlOption.All)
            {
                // The signed trend keeps its minus sign, so -120 is written as "-120" and reloads
                // through XmlConvert.ToInt64.
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
            }

            if(option == WriteXmlOption.All)
            {
                // Written under All even though the property is not public, so anything reading
                // this XML sees it.
                w.WriteAttributeString("childAction", childAction);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            if(option == WriteXmlOption.All)
            {
                // dn is an inherited field. It sits between cnt and lastCollOffset to keep the
                // alphabetical order.
                w.WriteAttributeString("dn", dn);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(pktsRateLast));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateThr", pktsRateThr);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(pktsRateTrBase));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(pktsRateTtl));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsThr", pktsThr);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if(option == WriteXmlOption.All)
            {
                // When rn is null or empty but dn is set, the regex removes everything up to the
                // last slash that lies outside square brackets, leaving the last name segment.
                // Balancing group d counts open brackets, and a slash is accepted only while d is
                // empty. For example, dn "a/b[x/y]/c" gives "c", and "a/b[x/y]" gives "b[x/y]". A
                // dn with no slash gives no match and is written whole. The rn field itself is not
                // changed.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if(option == WriteXmlOption.All)
            {
                // status is inherited and written as stored. StatusMeta is the only ReadWrite
                // property of this class.
                w.WriteAttributeString("status", status);
            }

            // Children are nested inside this element, after every attribute and before the end
            // tag, and the same option is passed down to them.
            childWriteXml(w, option);

            // Closes the element opened above on every path that reached WriteStartElement.
            w.WriteEndElement();
        }
                
        /// <summary>
        /// Reads the element the reader is positioned on. It first reads all of the element's
        /// attributes into fields, then, unless the element was written empty, loads each nested
        /// element as a child until this element's end tag. The reader must start on the element
        /// node itself, not on one of its attributes or inside its content.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first because MoveToNextAttribute moves the reader onto attribute nodes,
            // where IsEmptyElement is always false.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any parsing and is passed unchanged to every child loaded
            // below.
            SetHandle(Acihandle);
            // Visits each attribute once. When it returns false the reader stays on the last
            // attribute, and the Read loop below moves on from there into the element's content.
            while (r.MoveToNextAttribute())
            {
                // The try covers one attribute at a time, so a bad value affects only its own
                // field and the loop goes on with the next attribute.
                try
                {
                    // Names are matched exactly and case-sensitively, so an attribute named
                    // bytesavg does not reach the bytesAvg case and falls through to default.
                    switch (r.Name)
                    {

                        case "bytesAvg":
                            // XmlConvert.ToUInt64 rejects negative numbers and fractions: "-5" or
                            // "1.5" throws, and bytesAvg keeps its earlier value.
                            this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesBase":
                            this.bytesBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesCum":
                            this.bytesCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesLast":
                            this.bytesLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesMax":
                            this.bytesMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesMin":
                            this.bytesMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesPer":
                            this.bytesPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bytesRate":
                            // Accepts XML Schema forms such as "1E3", "INF" and "NaN", but not
                            // culture-specific text such as "1,5".
                            this.bytesRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "bytesRateAvg":
                            this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "bytesRateLast":
                            this.bytesRateLast = XmlConvert.ToDouble(r.Value);
                            break;

                        case "bytesRateMax":
                            this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "bytesRateMin":
                            this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "bytesRateSpct":
                            // With ushort, "65535" loads but "65536" throws OverflowException and
                            // goes to the catch.
                            this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "bytesRateThr":
                            // Kept verbatim; the pattern in BytesRateThrMeta is not applied here.
                            this.bytesRateThr = r.Value;
                            break;

                        case "bytesRateTr":
                            this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "bytesRateTrBase":
                            this.bytesRateTrBase = XmlConvert.ToDouble(r.Value);
                            break;

                        case "bytesRateTtl":
                            this.bytesRateTtl = XmlConvert.ToDouble(r.Value);
                            break;

                        case "bytesSpct":
                            this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "bytesThr":
                            this.bytesThr = r.Value;
                            break;

                        case "bytesTr":
                            // Int64, so "-120" is accepted here, where the ulong counters above
                            // would reject it.
                            this.bytesTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "bytesTrBase":
                            this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // The same ushort limit applies: a cnt of "70000" is not loaded into
                            // the field and ends up in xtraProperty instead.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // The rn case below reads this field. It can derive rn from dn only if
                            // dn appears before rn in the element.
                            this.dn = r.Value;
                            break;

                        case "lastCollOffset":
                            // uint holds values up to 4294967295; a larger value throws and is
                            // handled by the catch.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            // Copied verbatim; the pattern in ModTsMeta is not applied while
                            // loading.
                            this.modTs = r.Value;
                            break;

                        case "pktsAvg":
                            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsBase":
                            this.pktsBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsCum":
                            this.pktsCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsLast":
                            this.pktsLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsMax":
                            this.pktsMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsMin":
                            this.pktsMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsPer":
                            this.pktsPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsRate":
                            this.pktsRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "pktsRateAvg":
                            this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "pktsRateLast":
                            this.pktsRateLast = XmlConvert.ToDouble(r.Value);
                            break;

                        case "pktsRateMax":
                            this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "pktsRateMin":
                            this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "pktsRateSpct":
                            this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "pktsRateThr":
                            this.pktsRateThr = r.Value;
                            break;

                        case "pktsRateTr":
                            this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "pktsRateTrBase":
                            this.pktsRateTrBase = XmlConvert.ToDouble(r.Value);
                            break;

                        case "pktsRateTtl":
                            this.pktsRateTtl = XmlConvert.ToDouble(r.Value);
                            break;

                        case "pktsSpct":
                            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "pktsThr":
                            this.pktsThr = r.Value;
                            break;

                        case "pktsTr":
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "pktsTrBase":
                            this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            // Interval bounds are copied as plain strings. If the attribute is
                            // absent, the field keeps whatever it held before this call.
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // An empty rn is filled from dn using the same bracket-aware regex as
                            // in WriteXml, but only from a dn already read. Attributes are handled
                            // in document order, so with rn="" before dn, this.dn still holds its
                            // earlier value, and if that is null or empty rn stays "". For
                            // example, dn="a/b/c" followed by rn="" gives rn "c".
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            // Loaded verbatim. Of the values read here, only this one belongs to a
                            // property that StatusMeta marks ReadWrite.
                            this.status = r.Value;
                            break;

                        default:
                            // If Add throws for an unrecognized name, the catch below stores the
                            // same key through the indexer instead, so the attribute is still
                            // kept.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Any attribute whose value fails to parse is kept as a string in xtraProperty
                    // under its name with the first letter upper-cased, so the field keeps its
                    // earlier value instead of the load failing.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An element written as a self-closing tag has no content and no end tag. Reading on
            // would consume the nodes that follow it in the parent.
            if (isEmpty)
            {
                return;
            }

            // Reads forward through this element's content. If the stream ends first, Read returns
            // false and the method returns without having seen an end tag.
            while (r.Read())
            {
                // The first end element reached at this level is this element's own closing tag,
                // provided each child's LoadFromXml has read its own content up to its end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and similar nodes between children are ignored.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The element name alone chooses the child's type; the child's attributes are not
                // looked at until mo.LoadFromXml runs.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // The child is attached before it is loaded, so if its load throws it stays in
                // child, partly filled.
                child.Add(mo);
                // Hands over the reader positioned on the child's start tag, along with the same
                // handle. The child then reads its own attributes and nested elements.
                mo.LoadFromXml(r, Acihandle);
            }
        }
                        
        /// <summary>
        /// Always returns the text None. string.Format with no arguments returns the format string
        /// unchanged, and neither dn nor the parent is consulted.
        /// </summary>
        public string MakePDn()         {            return string.Format("None");
        }
        
        /// <summary>
        /// Access privilege mask
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-qos", "admin" };
        
        /// <summary>
        /// Static initializers run in textual order, and Meta near the end of the class reads each
        /// of these fields. Every AciPropertyMeta therefore has to stay declared above Meta, or
        /// Meta would capture null for it. Each one is built once and shared by all instances.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Every property meta here, whatever its type, passes the same single range string as its
        /// last argument, including doubles like this one.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a comma-separated list of threshold names such as
        /// "avgMajor,rateHigh". It allows up to 57 names each followed by a comma, then at most one
        /// more name, so "", "maxLow" and "maxLow,trendCrit" all fit.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The four threshold metas carry identical pattern text, so a change to the allowed names
        /// has to be made in all four.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Declared as long to match the signed trend field, unlike BytesTrBaseMeta, which is
        /// ulong.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// cnt is ushort in the field, the getter and this meta alike. A change of type has to
        /// reach all three, plus the XmlConvert call in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only metas here with non-null values, 0 and 256, in the two positions
        /// after the access type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts a four-digit year, a month from 01 to 12, a day from the 30-31 or 00-29
        /// alternatives, an hour from 00 to 23, minutes and seconds from 00 to 59, an optional
        /// three-digit fraction, and an optional offset written only with a plus sign. ModTsMeta is
        /// the only meta that adds defaultValue and never in the next argument.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The packet metas mirror the byte metas one for one and in the same order, matching the
        /// block that starts at index 26 in propertyIndex.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Typed double like the field. The type given here and the XmlConvert call in LoadFromXml
        /// have to stay in step if either changes.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but passes an empty list where ModTsMeta
        /// lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Carries the same two non-null values as DnMeta. rn is inherited and is derived from dn
        /// when empty, both on load and on write.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property of the class. The pattern allows up to three of created,
        /// modified and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Has the four low bits set; MarkDirty copies it into dirtyMask0 whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Maps each attribute name to a number from 0 to 50, in the same alphabetical order
        /// WriteXml uses, with dn, rn and status included. childAction has index 21 here but no
        /// AciPropertyMeta in Meta, so from cnt onward Meta's array positions run one lower than
        /// these numbers: cnt is 22 here and at position 21 in Meta. Because it is static and
        /// marked new, it hides any inherited member of that name rather than overriding it.
        /// </summary>
        static new System.Collections.Generic.Dictionary<string, int> propertyIndex = Utils.ParseStrnameUnmap(@"<?xml version=""1.0"" encoding=""utf-8""?>
<strnameunmap>
                     <su k=""bytesAvg"" v=""0"" />
                     <su k=""bytesBase"" v=""1"" />
                     <su k=""bytesCum"" v=""2"" />
                     <su k=""bytesLast"" v=""3"" />
                     <su k=""bytesMax"" v=""4"" />
                     <su k=""bytesMin"" v=""5"" />
                     <su k=""bytesPer"" v=""6"" />
                     <su k=""bytesRate"" v=""7"" />
                     <su k=""bytesRateAvg"" v=""8"" />
                     <su k=""bytesRateLast"" v=""9"" />
                     <su k=""bytesRateMax"" v=""10"" />
                     <su k=""bytesRateMin"" v=""11"" />
                     <su k=""bytesRateSpct"" v=""12"" />
                     <su k=""bytesRateThr"" v=""13"" />
                     <su k=""bytesRateTr"" v=""14"" />
                     <su k=""bytesRateTrBase"" v=""15"" />
                     <su k=""bytesRateTtl"" v=""16"" />
                     <su k=""bytesSpct"" v=""17"" />
                     <su k=""bytesThr"" v=""18"" />
                     <su k=""bytesTr"" v=""19"" />
                     <su k=""bytesTrBase"" v=""20"" />
                     <su k=""childAction"" v=""21"" />
                     <su k=""cnt"" v=""22"" />
                     <su k=""dn"" v=""23"" />
                     <su k=""lastCollOffset"" v=""24"" />
                     <su k=""modTs"" v=""25"" />
                     <su k=""pktsAvg"" v=""26"" />
                     <su k=""pktsBase"" v=""27"" />
                     <su k=""pktsCum"" v=""28"" />
                     <su k=""pktsLast"" v=""29"" />
                     <su k=""pktsMax"" v=""30"" />
                     <su k=""pktsMin"" v=""31"" />
                     <su k=""pktsPer"" v=""32"" />
                     <su k=""pktsRate"" v=""33"" />
                     <su k=""pktsRateAvg"" v=""34"" />
                     <su k=""pktsRateLast"" v=""35"" />
                     <su k=""pktsRateMax"" v=""36"" />
                     <su k=""pktsRateMin"" v=""37"" />
                     <su k=""pktsRateSpct"" v=""38"" />
                     <su k=""pktsRateThr"" v=""39"" />
                     <su k=""pktsRateTr"" v=""40"" />
                     <su k=""pktsRateTrBase"" v=""41"" />
                     <su k=""pktsRateTtl"" v=""42"" />
                     <su k=""pktsSpct"" v=""43"" />
                     <su k=""pktsThr"" v=""44"" />
                     <su k=""pktsTr"" v=""45"" />
                     <su k=""pktsTrBase"" v=""46"" />
                     <su k=""repIntvEnd"" v=""47"" />
                     <su k=""repIntvStart"" v=""48"" />
                     <su k=""rn"" v=""49"" />
                     <su k=""status"" v=""50"" />
</strnameunmap>");

        /// <summary>
        /// Meta lists 50 properties in the same order as propertyIndex, which also has rn and status at 49
        /// and 50. Any property that is added or moved has to be changed in both places.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppDrop1h", "coppDrop1h", "CDcoppDrop1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-qos", "admin"}, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }) ;
    }
            
}
