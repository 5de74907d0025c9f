/*
 * Holds one read-only record of paired rx and tx packet counters, averages, extremes, rates,
 * trends and threshold strings, and moves it to and from XML. LoadFromXml fills the private fields
 * from the attributes of one element. Unknown or unparsable attributes go to xtraProperty, and
 * each nested element becomes a child object from ClassFactory that reads its own subtree.
 * WriteXml writes the same fields back as attributes in alphabetical order, then the children
 * inside the same element. No member here assigns a declared field outside LoadFromXml, so
 * WriteXml emits the values last loaded or the type defaults on a fresh object.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Only the second constructor links an instance into a parent, so one built with the
    /// parameterless constructor stays detached until other code attaches it.
    /// </summary>
    public class OpflexIDEpBcastPkts15min : ManagedObject
    {
        public  OpflexIDEpBcastPkts15min() { }
        /// <summary>
        /// The parent link is set on this object first, then the parent is asked to add it, so both
        /// sides refer to each other. A null pMo cannot complete, because AddManagedObject is
        /// called on it.
        /// </summary>
        public  OpflexIDEpBcastPkts15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

                /// <summary>
                /// Every field below is assigned only in LoadFromXml and exposed through a getter
                /// with no setter, so callers read parsed values and cannot change them. The types
                /// set the accepted ranges: ushort fields hold 0 to 65535, uint and ulong fields
                /// reject negatives, the long trend fields accept them, and the double rates accept
                /// fractions.
                /// </summary>
                private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong rxAvg;
        private ulong rxBase;
        private ulong rxCum;
        private ulong rxLast;
        private ulong rxMax;
        private ulong rxMin;
        private ulong rxPer;
        private double rxRate;
        private ushort rxSpct;
        private string rxThr;
        private long rxTr;
        private ulong rxTrBase;
        private ulong txAvg;
        private ulong txBase;
        private ulong txCum;
        private ulong txLast;
        private ulong txMax;
        private ulong txMin;
        private ulong txPer;
        private double txRate;
        private ushort txSpct;
        private string txThr;
        private long txTr;
        private ulong txTrBase;
        /// <summary>
        /// The four low bits set together, with value 15, which MarkDirty copies into dirtyMask0 in
        /// a single assignment.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;

        /// <summary>
        /// Setting every bit in the mask at once is how this type flags itself as changed; a later
        /// WriteXml call with the Dirty option checks IsDirty before it writes anything.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Visible only to derived classes and to code in the same assembly, unlike the public
        /// getters below.
        /// </summary>
        protected internal string ChildAction
        {
             get {return childAction;}
        }

        /// <summary>
        /// Because the field is a ushort, an attribute value such as 70000 never reaches it;
        /// LoadFromXml sends that text to xtraProperty instead.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }
        }

        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        public ulong RxAvg
        {
            get { return rxAvg; }
        }

        public ulong RxBase
        {
            get { return rxBase; }
        }

        public ulong RxCum
        {
            get { return rxCum; }
        }

        public ulong RxLast
        {
            get { return rxLast; }
        }

        public ulong RxMax
        {
            get { return rxMax; }
        }

        public ulong RxMin
        {
            get { return rxMin; }
        }

        public ulong RxPer
        {
            get { return rxPer; }
        }

        public double RxRate
        {
            get { return rxRate; }
        }

        public ushort RxSpct
        {
            get { return rxSpct; }
        }

        /// <summary>
        /// Kept as raw text; the metadata pattern for this property allows a comma-separated list
        /// of threshold names, so callers splitting it should expect several entries or none.
        /// </summary>
        public string RxThr
        {
            get { return rxThr; }
        }

        /// <summary>
        /// The only signed integer pair in the record together with TxTr, so a negative value such
        /// as -5 loads here, while the same text on a ulong field fails.
        /// </summary>
        public long RxTr
        {
            get { return rxTr; }
        }

        public ulong RxTrBase
        {
            get { return rxTrBase; }
        }

        public ulong TxAvg
        {
            get { return txAvg; }
        }

        public ulong TxBase
        {
            get { return txBase; }
        }

        public ulong TxCum
        {
            get { return txCum; }
        }

        public ulong TxLast
        {
            get { return txLast; }
        }

        public ulong TxMax
        {
            get { return txMax; }
        }

        public ulong TxMin
        {
            get { return txMin; }
        }

        public ulong TxPer
        {
            get { return txPer; }
        }

        public double TxRate
        {
            get { return txRate; }
        }

        public ushort TxSpct
        {
            get { return txSpct; }
        }

        public string TxThr
        {
            get { return txThr; }
        }

        public long TxTr
        {
            get { return txTr; }
        }

        public ulong TxTrBase
        {
            get { return txTrBase; }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, and nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

        /// <summary>
        /// Uses a fixed element name; the overload below lets a caller pick another name, for
        /// example when this object is nested under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "opflexIDEpBcastPkts15min", option); }

        /// <summary>
        /// Attributes are written only with the All option. With any other option an element may
        /// still be opened, but it carries no attributes of its own and holds only what
        /// childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // A null string field, as on a fresh object, is passed straight to
            // WriteAttributeString, which writes the attribute with an empty value rather than
            // leaving it out.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            // dn is not declared in this class; it is read from the inherited state together with
            // rn and status.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // An empty rn is rebuilt from the last dn segment. The pattern strips everything up
            // to the last slash, so dn "a/b/c" gives rn "c". If dn is also empty, the empty or
            // null rn is written as it is.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // XmlConvert writes integers in invariant culture without grouping separators, so
            // LoadFromXml reads the output back whatever the current culture is.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxAvg", XmlConvert.ToString(this.rxAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxBase", XmlConvert.ToString(this.rxBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxCum", XmlConvert.ToString(this.rxCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxLast", XmlConvert.ToString(this.rxLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxMax", XmlConvert.ToString(this.rxMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxMin", XmlConvert.ToString(this.rxMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxPer", XmlConvert.ToString(this.rxPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxRate", XmlConvert.ToString(this.rxRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxSpct", XmlConvert.ToString(this.rxSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxThr", this.rxThr);
            // A negative trend is written with a leading minus sign, which the ulong fields never
            // produce.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxTr", XmlConvert.ToString(this.rxTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxTrBase", XmlConvert.ToString(this.rxTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("txAvg", XmlConvert.ToString(this.txAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txBase", XmlConvert.ToString(this.txBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txCum", XmlConvert.ToString(this.txCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txLast", XmlConvert.ToString(this.txLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txMax", XmlConvert.ToString(this.txMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txMin", XmlConvert.ToString(this.txMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txPer", XmlConvert.ToString(this.txPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txRate", XmlConvert.ToString(this.txRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txSpct", XmlConvert.ToString(this.txSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txThr", this.txThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("txTr", XmlConvert.ToString(this.txTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txTrBase", XmlConvert.ToString(this.txTrBase));
            // Children come after every attribute because XmlWriter accepts no further attributes
            // once element content has started. The same option is passed on, so Dirty filtering
            // also applies to each child.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. On return it sits on this
        /// element's end tag, or on its last attribute when the element is empty, so the caller's
        /// next Read moves past this object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
             // Captured before the attribute loop, because once the reader is moved onto an
             // attribute IsEmptyElement reports false and the empty case could no longer be told
             // apart.
             bool isEmptyElement = r.IsEmptyElement;
             // The handle is stored before any child is created, and the same handle is passed to
             // every child loader below.
             SetHandle(Acihandle);

             // Namespace declarations are also visited as attributes, so an xmlns attribute falls
             // to the default case like any other unknown name.
             while (r.MoveToNextAttribute())
             {
                 try
                 {
                    // Matching uses the full attribute name including any prefix, so a prefixed
                    // name such as p:cnt is treated as unknown.
                    switch(r.Name)
                    {

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text outside 0 to 65535 or text that
                            // is not a number; with 70000, for example, the catch below stores the
                            // raw text and cnt is left as it was.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // dn must arrive before rn for the rn rebuild below to see it;
                            // WriteXml emits dn first, so its own output satisfies this.
                            this.dn = r.Value;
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
                            // An rn attribute that is present but empty is replaced by the last
                            // segment of the dn loaded so far. If dn comes later in the element or
                            // is empty, the empty text is kept as given.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "rxAvg":
                            // A negative value such as -5 makes ToUInt64 throw, so the raw text
                            // goes to xtraProperty and rxAvg keeps its previous value.
                            this.rxAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxBase":
                            this.rxBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxCum":
                            this.rxCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxLast":
                            this.rxLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxMax":
                            this.rxMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxMin":
                            this.rxMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxPer":
                            this.rxPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rxRate":
                            // Culture-invariant parsing, so a comma used as a decimal separator
                            // fails and goes to the catch instead of being misread.
                            this.rxRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "rxSpct":
                            this.rxSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "rxThr":
                            this.rxThr = r.Value;
                            break;

                        case "rxTr":
                            // Signed parse, so -5 loads as minus five here, unlike the ulong
                            // fields around it.
                            this.rxTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "rxTrBase":
                            this.rxTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "txAvg":
                            this.txAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txBase":
                            this.txBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txCum":
                            this.txCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txLast":
                            this.txLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txMax":
                            this.txMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txMin":
                            this.txMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txPer":
                            this.txPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "txRate":
                            this.txRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "txSpct":
                            this.txSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "txThr":
                            this.txThr = r.Value;
                            break;

                        case "txTr":
                            this.txTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "txTrBase":
                            this.txTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        default:
                            // Any attribute this class has no field for is kept by name and value,
                            // so loading loses no data. Its key is whatever Utils.FirstCharUpper
                            // returns for the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The typed field keeps whatever it held before, which is its default on a
                    // fresh object.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content to read; returning here keeps the loop below from
            // reading past this element's end into its siblings.
            if (isEmptyElement) return;

            // Reads the element's content until its own end tag. This holds as long as each child
            // loader stops on its own end tag, so the next end tag seen here belongs to this
            // element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)   continue;

                AciBase childMo;
                // The element name selects the concrete type, so children of any registered class
                // can appear under this object.
                childMo = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // LoadFromXml throws partway through.
                child.Add(childMo);
                // The same reader is handed over, and the child advances it through its whole
                // subtree before control comes back here.
                childMo.LoadFromXml(r, Acihandle);

            }
        }

        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// The privilege list passed to Meta at the end of the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each property's metadata is built from its display name, its XML attribute name, its CLR
        /// type, its access mode and optional pattern and value lists; the attribute names match
        /// the switch cases in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp of a four-digit year, a month from 01 to 12, a
        /// two-digit day, a T, an hour from 00 to 23, minutes and seconds, an optional three-digit
        /// fraction and an optional plus-sign offset. The extra value list is the only non-empty
        /// one in this class.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxBaseMeta = new AciPropertyMeta("RxBase", "rxBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxLastMeta = new AciPropertyMeta("RxLast", "rxLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        /// <summary>
        /// The 58 names are defaultValue, unspecified, and eight measure kinds (cumulative,
        /// periodic, min, max, avg, trend, rate, lastReading) each combined with seven levels
        /// (Warn, Crit, Low, Major, High, Recovering, Minor), giving 2 plus 56. The pattern allows
        /// up to 57 comma-terminated names plus one final name, so a list can hold each name once,
        /// and the final part may also be empty.
        /// </summary>
        public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RxTrBaseMeta = new AciPropertyMeta("RxTrBase", "rxTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        /// <summary>
        /// The only property marked ReadWrite here, every other one being ReadOnly. Its pattern
        /// allows up to three comma-separated values drawn from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxBaseMeta = new AciPropertyMeta("TxBase", "txBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxLastMeta = new AciPropertyMeta("TxLast", "txLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        /// <summary>
        /// Same threshold name list and limits as RxThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxTrBaseMeta = new AciPropertyMeta("TxTrBase", "txTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },
        new string[] { "0-4294967295" });


        static Dictionary<string, int> propMap;
        /// <summary>
        /// Ties the class to its XML element name and marks it OutputOnly. The property list has 32
        /// entries in the same alphabetical order in which WriteXml emits attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPkts15min", "opflexIDEpBcastPkts15min", "CDopflexIDEpBcastPkts15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
           AccessPrivilege,
        new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxAvgMeta, RxBaseMeta, RxCumMeta, RxLastMeta, RxMaxMeta, RxMinMeta, RxPerMeta, RxRateMeta, RxSpctMeta, RxThrMeta, RxTrMeta, RxTrBaseMeta, StatusMeta, TxAvgMeta, TxBaseMeta, TxCumMeta, TxLastMeta, TxMaxMeta, TxMinMeta, TxPerMeta, TxRateMeta, TxSpctMeta, TxThrMeta, TxTrMeta, TxTrBaseMeta}
        );


    }
}
