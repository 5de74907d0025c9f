/*
 * Holds a read-only snapshot of paired receive and transmit packet statistics as a managed object.
 * It moves that snapshot to and from XML and describes each property in static metadata.
 * LoadFromXml fills the private fields from one element's attributes, sends unknown or unparsable
 * attributes into xtraProperty, then builds nested children through ClassFactory until it reaches
 * its own end tag. WriteXml does the reverse: it emits the attributes only when the option is All,
 * then hands nested objects to childWriteXml. No member here sets the fields except LoadFromXml,
 * and the static meta objects are built once when the type loads and are gathered into Meta.
 */
using System;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;

using Calranex.Aci;

namespace Calranex.Aci {
    /// <summary>
    /// dn, rn, status and xtraProperty are not declared here, so they come from the ManagedObject
    /// chain; this class reads and writes them alongside its own fields.
    /// </summary>
    public class FabricAcTxRx1qtr: ManagedObject {

        /// <summary>
        /// Leaves the object detached, with every numeric field zero and every string null until
        /// LoadFromXml runs.
        /// </summary>
        public FabricAcTxRx1qtr() { }

        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this instance with pMo, so
        /// a null pMo throws when AddManagedObject is called on it.
        /// </summary>
        public FabricAcTxRx1qtr(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

        /// <summary>
        /// Assigns the whole FLD_MASK0 value, setting the low four bits of dirtyMask0 at once and
        /// replacing, not OR-ing, whatever mask was there.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// The only attribute written by WriteXml that has no property meta in Meta; it is kept as
        /// raw text.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with ToUInt16, so a value above 65535 or a negative one fails and goes into
        /// xtraProperty, and this field keeps its previous value.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        /// <summary>
        /// Kept as text; ModTsMeta carries the timestamp pattern it is described by.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The rx and tx groups mirror each other field for field: counters are unsigned 64-bit,
        /// except Tr (signed 64-bit), Rate (double) and Spct (unsigned 16-bit).
        /// </summary>
        private ulong rxPktAvg;
        private ulong rxPktBase;
        private ulong rxPktCum;
        private ulong rxPktLast;
        private ulong rxPktMax;
        private ulong rxPktMin;
        private ulong rxPktPer;
        private double rxPktRate;
        private ushort rxPktSpct;
        /// <summary>
        /// Raw comma-separated text; RxPktThrMeta lists the tokens it may contain.
        /// </summary>
        private string rxPktThr;
        /// <summary>
        /// Signed and parsed with ToInt64, so an attribute such as -5 loads normally, where the
        /// unsigned counters would reject it and send it to xtraProperty.
        /// </summary>
        private long rxPktTr;
        private ulong rxPktTrBase;
        private ulong txPktAvg;
        private ulong txPktBase;
        private ulong txPktCum;
        private ulong txPktLast;
        private ulong txPktMax;
        private ulong txPktMin;
        private ulong txPktPer;
        private double txPktRate;
        private ushort txPktSpct;
        private string txPktThr;
        private long txPktTr;
        private ulong txPktTrBase;

        /// <summary>
        /// Holds the same single privilege string that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// 0x0f sets only the four low bits; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;

        /// <summary>
        /// protected internal, so only this assembly and derived types can read it, unlike the
        /// public getters that follow.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public ulong RxPktAvg { get { return this.rxPktAvg; } }
        public ulong RxPktBase { get { return this.rxPktBase; } }
        public ulong RxPktCum { get { return this.rxPktCum; } }
        public ulong RxPktLast { get { return this.rxPktLast; } }
        public ulong RxPktMax { get { return this.rxPktMax; } }
        public ulong RxPktMin { get { return this.rxPktMin; } }
        public ulong RxPktPer { get { return this.rxPktPer; } }
        public double RxPktRate { get { return this.rxPktRate; } }
        public ushort RxPktSpct { get { return this.rxPktSpct; } }
        public string RxPktThr { get { return this.rxPktThr; } }
        public long RxPktTr { get { return this.rxPktTr; } }
        public ulong RxPktTrBase { get { return this.rxPktTrBase; } }
        public ulong TxPktAvg { get { return this.txPktAvg; } }
        public ulong TxPktBase { get { return this.txPktBase; } }
        public ulong TxPktCum { get { return this.txPktCum; } }
        public ulong TxPktLast { get { return this.txPktLast; } }
        public ulong TxPktMax { get { return this.txPktMax; } }
        public ulong TxPktMin { get { return this.txPktMin; } }
        public ulong TxPktPer { get { return this.txPktPer; } }
        public double TxPktRate { get { return this.txPktRate; } }
        public ushort TxPktSpct { get { return this.txPktSpct; } }
        public string TxPktThr { get { return this.txPktThr; } }
        public long TxPktTr { get { return this.txPktTr; } }
        public ulong TxPktTrBase { get { return this.txPktTrBase; } }

        /// <summary>
        /// Appends to the inherited child list without setting a parent link, unlike the
        /// constructor that takes a parent; the cast throws InvalidCastException when mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add((AciBase)mo); }

        /// <summary>
        /// Supplies the element name fabricAcTxRx1qtr, the same XML name Meta carries, so output
        /// written here can be read back by LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "fabricAcTxRx1qtr", option); }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing, not even an empty element; with All, the
            // dirty state is not checked.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // Every attribute line is guarded by option == All, so any other option, Dirty
            // included, writes a bare element holding only its children; XmlConvert turns numbers
            // into culture-invariant text.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("childAction", this.childAction);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("dn", this.dn);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("modTs", this.modTs);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // An explicit rn wins, and if both rn and dn are empty the empty rn is written as it
            // is. Otherwise rn is dn with its longest prefix ending in a slash outside square
            // brackets removed. Group d counts open brackets, and (?(d)(?!)) rejects a slash met
            // while a bracket is still open, so dn a/b/c-[d/e] gives c-[d/e], not e].
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rn", !String.IsNullOrEmpty(this.rn) ? this.rn : (String.IsNullOrEmpty(this.dn)) ? this.rn : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktAvg", XmlConvert.ToString(this.rxPktAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktBase", XmlConvert.ToString(this.rxPktBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktCum", XmlConvert.ToString(this.rxPktCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktLast", XmlConvert.ToString(this.rxPktLast));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktMax", XmlConvert.ToString(this.rxPktMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktMin", XmlConvert.ToString(this.rxPktMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktPer", XmlConvert.ToString(this.rxPktPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktRate", XmlConvert.ToString(this.rxPktRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktSpct", XmlConvert.ToString(this.rxPktSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktThr", this.rxPktThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktTr", XmlConvert.ToString(this.rxPktTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("rxPktTrBase", XmlConvert.ToString(this.rxPktTrBase));
            // status sits between the rx and tx groups, which keeps the attributes in alphabetical
            // order.
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("status", this.status);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktAvg", XmlConvert.ToString(this.txPktAvg));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktBase", XmlConvert.ToString(this.txPktBase));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktCum", XmlConvert.ToString(this.txPktCum));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktLast", XmlConvert.ToString(this.txPktLast));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktMax", XmlConvert.ToString(this.txPktMax));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktMin", XmlConvert.ToString(this.txPktMin));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktPer", XmlConvert.ToString(this.txPktPer));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktRate", XmlConvert.ToString(this.txPktRate));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktSpct", XmlConvert.ToString(this.txPktSpct));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktThr", this.txPktThr);
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktTr", XmlConvert.ToString(this.txPktTr));
            if ((option == WriteXmlOption.All)) w.WriteAttributeString("txPktTrBase", XmlConvert.ToString(this.txPktTrBase));

            // Children come after all attributes, since an XmlWriter cannot add attributes to an
            // element once child content has begun; childWriteXml receives the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It consumes the attributes and,
        /// unless the element is empty, everything up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before any attribute move, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            Boolean _isEmptyElement = r.IsEmptyElement;

            // Set before any child loads; the same handle is passed down to each child below.
            SetHandle(Acihandle);

            // A failed conversion throws out of the switch into the catch, which stores the raw
            // text under the attribute name with its first letter uppercased. For example,
            // cnt="70000" overflows UInt16, so xtraProperty["Cnt"] gets "70000" and cnt keeps its
            // old value.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": this.childAction = r.Value; break;
                        case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value); break;
                        case "dn": this.dn = r.Value; break;
                        case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": this.modTs = r.Value; break;
                        case "repIntvEnd": this.repIntvEnd = r.Value; break;
                        case "repIntvStart": this.repIntvStart = r.Value; break;
                        // Same fallback as in WriteXml, but it uses whatever dn holds at this
                        // moment. On a fresh object an empty rn is derived only when the dn
                        // attribute came earlier in the element; otherwise it stays empty.
                        case "rn": this.rn = !String.IsNullOrEmpty(r.Value) ? r.Value : (String.IsNullOrEmpty(this.dn)) ? r.Value : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""); break;
                        case "rxPktAvg": this.rxPktAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "rxPktBase": this.rxPktBase = XmlConvert.ToUInt64(r.Value); break;
                        case "rxPktCum": this.rxPktCum = XmlConvert.ToUInt64(r.Value); break;
                        case "rxPktLast": this.rxPktLast = XmlConvert.ToUInt64(r.Value); break;
                        case "rxPktMax": this.rxPktMax = XmlConvert.ToUInt64(r.Value); break;
                        case "rxPktMin": this.rxPktMin = XmlConvert.ToUInt64(r.Value); break;
                        case "rxPktPer": this.rxPktPer = XmlConvert.ToUInt64(r.Value); break;
                        case "rxPktRate": this.rxPktRate = XmlConvert.ToDouble(r.Value); break;
                        case "rxPktSpct": this.rxPktSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "rxPktThr": this.rxPktThr = r.Value; break;
                        case "rxPktTr": this.rxPktTr = XmlConvert.ToInt64(r.Value); break;
                        case "rxPktTrBase": this.rxPktTrBase = XmlConvert.ToUInt64(r.Value); break;
                        case "status": this.status = r.Value; break;
                        case "txPktAvg": this.txPktAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "txPktBase": this.txPktBase = XmlConvert.ToUInt64(r.Value); break;
                        case "txPktCum": this.txPktCum = XmlConvert.ToUInt64(r.Value); break;
                        case "txPktLast": this.txPktLast = XmlConvert.ToUInt64(r.Value); break;
                        case "txPktMax": this.txPktMax = XmlConvert.ToUInt64(r.Value); break;
                        case "txPktMin": this.txPktMin = XmlConvert.ToUInt64(r.Value); break;
                        case "txPktPer": this.txPktPer = XmlConvert.ToUInt64(r.Value); break;
                        case "txPktRate": this.txPktRate = XmlConvert.ToDouble(r.Value); break;
                        case "txPktSpct": this.txPktSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "txPktThr": this.txPktThr = r.Value; break;
                        case "txPktTr": this.txPktTr = XmlConvert.ToInt64(r.Value); break;
                        case "txPktTrBase": this.txPktTrBase = XmlConvert.ToUInt64(r.Value); break;


                        // Unknown attributes are added under their name with the first letter
                        // uppercased; if Add throws, the catch below stores the value through the
                        // indexer instead.
                        default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }

                catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }

            // An empty element has no children or end tag, so the method stops with the reader
            // still on the last attribute.
            if (_isEmptyElement) return;

            // When each child's LoadFromXml consumes its own subtree, as this one does, the first
            // EndElement met here is this element's. Text, comments and whitespace nodes are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;

                if (r.NodeType != XmlNodeType.Element) continue;

                // The concrete type is chosen from the element name alone, and the child is in the
                // list before it has loaded its attributes.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state; String.Format with no arguments
        /// and no placeholders passes it through unchanged.
        /// </summary>
        public string MakePDn() { return String.Format("None"); } 

        /// <summary>
        /// Each property meta pairs the public name with the XML attribute name, the CLR type,
        /// Version102j and an access type; this one and every later meta except StatusMeta pass
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two numeric slots; every other
        /// meta passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, hour 00-23, minute and
        /// second 00-59, an optional three-digit fraction and an optional offset written only with
        /// a plus sign. It has no anchors. Only ModTs lists defaultValue and never in the following
        /// array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new String[] { "0-4294967295" });


        /// <summary>
        /// Same timestamp pattern as ModTsMeta, with an empty list where ModTs has defaultValue and
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new String[] { "0-4294967295" });


        /// <summary>
        /// Unsigned 64-bit type, matching the field and the ToUInt64 parse in LoadFromXml; the rx
        /// metas that follow use the same argument layout.
        /// </summary>
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta RxPktBaseMeta = new AciPropertyMeta("RxPktBase", "rxPktBase", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta RxPktLastMeta = new AciPropertyMeta("RxPktLast", "rxPktLast", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        /// <summary>
        /// Up to 57 comma-terminated tokens, then at most one more, all drawn from the same fixed
        /// word list, so at most 58 tokens match. The empty string matches too; for example,
        /// maxCrit,avgWarn is two tokens.
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new String[] { "0-4294967295" });


        /// <summary>
        /// typeof(long) matches the signed field, the only signed integer type in the rx group.
        /// </summary>
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta RxPktTrBaseMeta = new AciPropertyMeta("RxPktTrBase", "rxPktTrBase", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });

        /// <summary>
        /// The only meta marked ReadWrite. Its pattern allows up to three of created, modified and
        /// deleted, joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new String[] { "0-4294967295" });

        /// <summary>
        /// Tx metas repeat the rx layout, type by type, in the same order.
        /// </summary>
        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta TxPktBaseMeta = new AciPropertyMeta("TxPktBase", "txPktBase", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta TxPktLastMeta = new AciPropertyMeta("TxPktLast", "txPktLast", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        /// <summary>
        /// Same pattern and arguments as RxPktThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new String[] { "0-4294967295" });


        /// <summary>
        /// typeof(long), matching the signed txPktTr field.
        /// </summary>
        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        public static readonly AciPropertyMeta TxPktTrBaseMeta = new AciPropertyMeta("TxPktTrBase", "txPktTrBase", typeof(ulong),
                  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new String[] { "0-4294967295" });


        /// <summary>
        /// Class-level meta: the XML name fabricAcTxRx1qtr matches what WriteXml emits, the access
        /// type is OutputOnly and the privilege is admin. Its property list holds 32 entries in
        /// alphabetical order, with none for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRx1qtr", "fabricAcTxRx1qtr", "CDfabricAcTxRx1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" },
                  new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktBaseMeta, RxPktCumMeta, RxPktLastMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, RxPktTrBaseMeta, StatusMeta, TxPktAvgMeta, TxPktBaseMeta, TxPktCumMeta, TxPktLastMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta, TxPktTrBaseMeta});

    }
}
