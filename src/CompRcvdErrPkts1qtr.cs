/*
 * Holds one set of read-only drop and error counter statistics as a managed object that is filled
 * from XML and written back to XML. LoadFromXml walks the attributes of the current element and
 * converts each known name with XmlConvert into a typed field. It parks unknown or unparsable
 * attributes in xtraProperty, then builds a child object through ClassFactory for each nested
 * element. WriteXml emits the same attribute names, derives rn from dn when rn is empty, and then
 * hands nested content to childWriteXml. The static AciPropertyMeta and AciMoMeta values describe
 * each property's type, access and pattern, and ConstVals keeps the reader, writer and metadata
 * names in step.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every statistic field is private and exposed through a getter only, and within this class
    /// the fields are assigned only in LoadFromXml. An instance built with either constructor
    /// therefore keeps default values (zero or null) until XML is loaded into it.
    /// </summary>
    public class CompRcvdErrPkts1qtr : ManagedObject
    {
        /// <summary>
        /// childAction is read and written like the other attributes, but it is the one loaded
        /// attribute that has no entry in the Meta property list.
        /// </summary>
        private string childAction;

        /// <summary>
        /// cnt is parsed with XmlConvert.ToUInt16, so only 0 to 65535 fits. An attribute such as
        /// "70000" or "-1" throws inside LoadFromXml, and its raw text lands in xtraProperty while
        /// this field keeps its previous value.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// The ulong counters are parsed with XmlConvert.ToUInt64, so a minus sign or a decimal
        /// point in the XML fails conversion, and the text goes to xtraProperty instead of the
        /// field.
        /// </summary>
        private ulong dropAvg;

        private ulong dropBase;

        private ulong dropCum;

        private ulong dropLast;

        private ulong dropMax;

        private ulong dropMin;

        private ulong dropPer;

        /// <summary>
        /// dropRate is a double written through XmlConvert, which uses invariant formatting, so the
        /// decimal separator is always a point whatever the machine's culture.
        /// </summary>
        private double dropRate;

        private ushort dropSpct;

        /// <summary>
        /// dropThr stays a raw string: it is never split or checked here, so a comma list such as
        /// "avgMajor,rateHigh" is stored and written back exactly as received.
        /// </summary>
        private string dropThr;

        /// <summary>
        /// Unlike the ulong fields around it, dropTr is a signed long parsed with ToInt64, so a
        /// value such as "-3" loads without error.
        /// </summary>
        private long dropTr;

        private ulong dropTrBase;

        /// <summary>
        /// The error fields mirror the drop fields one for one, with the same types and the same
        /// XmlConvert calls, so the two groups are read and written by parallel cases.
        /// </summary>
        private ulong errorAvg;

        private ulong errorBase;

        private ulong errorCum;

        private ulong errorLast;

        private ulong errorMax;

        private ulong errorMin;

        private ulong errorPer;

        private double errorRate;

        private ushort errorSpct;

        private string errorThr;

        /// <summary>
        /// errorTr is signed like dropTr, and it is the only other long field here.
        /// </summary>
        private long errorTr;

        private ulong errorTrBase;

        /// <summary>
        /// lastCollOffset is parsed with ToUInt32, so it accepts 0 to 4294967295 and rejects
        /// anything negative.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// The three time-like values are kept as strings with no date parsing, so whatever text
        /// the XML carries is returned and written back unchanged.
        /// </summary>
        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// 15 is binary 1111, the four lowest bits. MarkDirty assigns it whole to dirtyMask0,
        /// replacing any bits set before rather than combining with them.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// ChildAction is protected internal, so only this assembly and derived classes can read
        /// it, unlike the public getters below.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ulong DropAvg
        {
            get
            {
                return this.dropAvg;
            }
        }

        public ulong DropBase
        {
            get
            {
                return this.dropBase;
            }
        }

        public ulong DropCum
        {
            get
            {
                return this.dropCum;
            }
        }

        public ulong DropLast
        {
            get
            {
                return this.dropLast;
            }
        }

        public ulong DropMax
        {
            get
            {
                return this.dropMax;
            }
        }

        public ulong DropMin
        {
            get
            {
                return this.dropMin;
            }
        }

        public ulong DropPer
        {
            get
            {
                return this.dropPer;
            }
        }

        /// <summary>
        /// Returns the double as loaded, which can be NaN or an infinity if the XML held NaN, INF
        /// or -INF.
        /// </summary>
        public double DropRate
        {
            get
            {
                return this.dropRate;
            }
        }

        public ushort DropSpct
        {
            get
            {
                return this.dropSpct;
            }
        }

        public string DropThr
        {
            get
            {
                return this.dropThr;
            }
        }

        /// <summary>
        /// Can be negative, unlike DropBase and DropTrBase, because the backing field is a long.
        /// </summary>
        public long DropTr
        {
            get
            {
                return this.dropTr;
            }
        }

        public ulong DropTrBase
        {
            get
            {
                return this.dropTrBase;
            }
        }

        public ulong ErrorAvg
        {
            get
            {
                return this.errorAvg;
            }
        }

        public ulong ErrorBase
        {
            get
            {
                return this.errorBase;
            }
        }

        public ulong ErrorCum
        {
            get
            {
                return this.errorCum;
            }
        }

        public ulong ErrorLast
        {
            get
            {
                return this.errorLast;
            }
        }

        public ulong ErrorMax
        {
            get
            {
                return this.errorMax;
            }
        }

        public ulong ErrorMin
        {
            get
            {
                return this.errorMin;
            }
        }

        public ulong ErrorPer
        {
            get
            {
                return this.errorPer;
            }
        }

        public double ErrorRate
        {
            get
            {
                return this.errorRate;
            }
        }

        public ushort ErrorSpct
        {
            get
            {
                return this.errorSpct;
            }
        }

        public string ErrorThr
        {
            get
            {
                return this.errorThr;
            }
        }

        public long ErrorTr
        {
            get
            {
                return this.errorTr;
            }
        }

        public ulong ErrorTrBase
        {
            get
            {
                return this.errorTrBase;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the modTs text exactly as loaded, or null if no modTs attribute has been read
        /// yet.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Leaves every field at its default and sets no parent; the object only gains data through
        /// LoadFromXml.
        /// </summary>
        public CompRcvdErrPkts1qtr()
        {
        }

        /// <summary>
        /// The parent link is set before the object is added to pMo, so the parent is already in
        /// place when pMo receives it. A null pMo throws at the latest on the AddManagedObject
        /// call.
        /// </summary>
        public CompRcvdErrPkts1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all four FLD_MASK0 bits in one assignment; this class offers no way to mark a
        /// single field dirty.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, with no null or duplicate check,
        /// so the same object can be added twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses ConstVals.ClassName as the element name; the other overload writes the same content
        /// under a name the caller chooses.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, CompRcvdErrPkts1qtr.ConstVals.ClassName, option);
        }

        /// <summary>
        /// Each attribute write is guarded by option == All. With Dirty and a dirty object, only
        /// the element itself and what childWriteXml writes come out. With Dirty and a clean
        /// object, nothing is written at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The early return comes before WriteStartElement, so a clean object under Dirty
            // leaves no empty element behind.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every WriteAttributeString below must come before childWriteXml, because an
            // XmlWriter cannot add attributes to an element once child content has been written.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ChildActionStr, this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString so their text matches the XmlConvert
                // parse in LoadFromXml; for example, a cnt of 7 writes "7" and reads back as 7.
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.CntStr, XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is an inherited field written alongside the others, and it is also the source
                // the rn attribute below falls back to.
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DnStr, this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropAvgStr, XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropBaseStr, XmlConvert.ToString(this.dropBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropCumStr, XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropLastStr, XmlConvert.ToString(this.dropLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropMaxStr, XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropMinStr, XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropPerStr, XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropRateStr, XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropSpctStr, XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropThrStr, this.dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                // A negative trend value is written with a leading minus, so -3 becomes "-3" and
                // round-trips through ToInt64.
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropTrStr, XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.DropTrBaseStr, XmlConvert.ToString(this.dropTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorAvgStr, XmlConvert.ToString(this.errorAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorBaseStr, XmlConvert.ToString(this.errorBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorCumStr, XmlConvert.ToString(this.errorCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorLastStr, XmlConvert.ToString(this.errorLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorMaxStr, XmlConvert.ToString(this.errorMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorMinStr, XmlConvert.ToString(this.errorMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorPerStr, XmlConvert.ToString(this.errorPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorRateStr, XmlConvert.ToString(this.errorRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorSpctStr, XmlConvert.ToString(this.errorSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorThrStr, this.errorThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorTrStr, XmlConvert.ToString(this.errorTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ErrorTrBaseStr, XmlConvert.ToString(this.errorTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // Written as an unsigned 32-bit number, matching the ToUInt32 parse on load.
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.LastCollOffsetStr, XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.ModTsStr, this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.RepIntvEndStr, this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.RepIntvStartStr, this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the written rn is the last dn segment, since the
                // pattern strips everything up to the final slash; for example, a dn of "a/b/CDx"
                // writes rn "CDx". An rn that is already set is written unchanged.
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.RnStr, string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : this.rn);
            }
            // status is written last among the attributes; StatusMeta is the only property meta
            // marked ReadWrite.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString(CompRcvdErrPkts1qtr.ConstVals.StatusStr, this.status);
            }
            // The same option is passed down, so nested objects get the same write choice as this
            // one.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag. It reads the attributes first,
        /// then the nested elements, and stops on the matching end tag or at the end of input.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured before moving to the attributes, because once the
            // reader sits on an attribute this property reports false. Without it, a self-closing
            // element would send the code into the child loop and read past the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any attribute is parsed and is passed unchanged to every
            // child below.
            this.SetHandle(Acihandle);
            // MoveToNextAttribute returns false once no attribute is left, so an element without
            // attributes leaves all fields as they were.
            while (r.MoveToNextAttribute())
            {
                // A field is assigned only after its conversion succeeds. A failed parse therefore
                // leaves the field unchanged, and control passes to the catch below.
                try
                {
                    string name = r.Name;
                    // Names are matched case-sensitively against ConstVals, so an attribute
                    // spelled "Cnt" matches no case and goes to xtraProperty.
                    switch (name)
                    {
                        case CompRcvdErrPkts1qtr.ConstVals.ChildActionStr:
                            {
                                this.childAction = r.Value;
                                // continue skips the xtraProperty.Add after the switch; only a
                                // name that matches no case falls through to it.
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.CntStr:
                            {
                                // "abc" raises a FormatException and "70000" an OverflowException
                                // here, and both are caught below.
                                this.cnt = XmlConvert.ToUInt16(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DnStr:
                            {
                                // dn needs to be loaded before the rn attribute is reached,
                                // because the rn case derives its fallback from this.dn.
                                this.dn = r.Value;
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropAvgStr:
                            {
                                this.dropAvg = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropBaseStr:
                            {
                                this.dropBase = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropCumStr:
                            {
                                this.dropCum = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropLastStr:
                            {
                                this.dropLast = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropMaxStr:
                            {
                                this.dropMax = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropMinStr:
                            {
                                this.dropMin = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropPerStr:
                            {
                                this.dropPer = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropRateStr:
                            {
                                this.dropRate = XmlConvert.ToDouble(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropSpctStr:
                            {
                                this.dropSpct = XmlConvert.ToUInt16(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropThrStr:
                            {
                                this.dropThr = r.Value;
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropTrStr:
                            {
                                // ToInt64 accepts a leading minus, so negative trend values load
                                // normally.
                                this.dropTr = XmlConvert.ToInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.DropTrBaseStr:
                            {
                                this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorAvgStr:
                            {
                                this.errorAvg = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorBaseStr:
                            {
                                this.errorBase = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorCumStr:
                            {
                                this.errorCum = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorLastStr:
                            {
                                this.errorLast = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorMaxStr:
                            {
                                this.errorMax = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorMinStr:
                            {
                                this.errorMin = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorPerStr:
                            {
                                this.errorPer = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorRateStr:
                            {
                                this.errorRate = XmlConvert.ToDouble(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorSpctStr:
                            {
                                this.errorSpct = XmlConvert.ToUInt16(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorThrStr:
                            {
                                this.errorThr = r.Value;
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorTrStr:
                            {
                                this.errorTr = XmlConvert.ToInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ErrorTrBaseStr:
                            {
                                this.errorTrBase = XmlConvert.ToUInt64(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.LastCollOffsetStr:
                            {
                                // Values above 4294967295 overflow here and end up in
                                // xtraProperty.
                                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.ModTsStr:
                            {
                                this.modTs = r.Value;
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.RepIntvEndStr:
                            {
                                this.repIntvEnd = r.Value;
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.RepIntvStartStr:
                            {
                                this.repIntvStart = r.Value;
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.RnStr:
                            {
                                // An empty rn is replaced by the part of dn after its last slash
                                // outside square brackets, since the balancing groups reject a
                                // slash while a bracket is open. A dn of "x/y[p/q]" thus gives
                                // "y[p/q]". If rn appears before dn in the element, this.dn still
                                // holds its earlier value, possibly null, and an empty rn is then
                                // stored as empty.
                                this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value);
                                continue;
                            }
                        case CompRcvdErrPkts1qtr.ConstVals.StatusStr:
                            {
                                this.status = r.Value;
                                continue;
                            }
                    }
                    // Only names with no matching case reach this line. If Add throws, the catch
                    // below stores the value by indexer instead.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    // Stores the raw text under the key Utils.FirstCharUpper gives for the name,
                    // overwriting any earlier entry. A known attribute whose value fails
                    // conversion, such as cnt="abc", becomes an extra property this way.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no children and no end tag, so returning here keeps the
            // loop below from consuming the elements that follow it.
            if (isEmptyElement)
            {
                return;
            }
            // Read returns false at the end of input, which also ends the loop without an end tag
            // having been seen.
            while (r.Read())
            {
                // The first EndElement met at this level is this element's own closing tag,
                // because each nested element is consumed by the child's LoadFromXml before the
                // loop continues.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the object from the element name. The child is added to the
                // list before it loads, so it stays in the list if its loading throws, and that
                // exception leaves this method uncaught.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns RnFormat unchanged, since that text has no placeholders; it is the same text
        /// Meta carries as its third argument.
        /// </summary>
        public override string MakeRn()
        {
            string strRn = CompRcvdErrPkts1qtr.ConstVals.RnFormat;
            return strRn;
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns its format text unchanged, so this always
            // yields "None".
            string dnPath = string.Format("None");
            return dnPath;
        }

        /// <summary>
        /// Holds the same single value "admin" that Meta receives in its own, separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each property meta pairs the public property name with the XML attribute name and the
        /// field's type. Every one except StatusMeta is marked ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two places where the
        /// others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list drawn from a fixed set of words: up to 57
        /// comma-ended items followed by at most one more. Both "avgMajor,rateHigh" and the empty
        /// string match.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        /// <summary>
        /// ErrorThr uses the identical pattern, so both threshold strings accept the same words.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] { "0-4294967295" });

        /// <summary>
        /// The pattern matches a four-digit year, month 01 to 12, day 00 to 31, and a 24-hour time.
        /// Optional three-digit milliseconds and an optional +hh:mm offset may follow. Only ModTs
        /// also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { "defaultValue", "never" }, new String[] { "0-4294967295" });

        /// <summary>
        /// Same pattern as ModTsMeta, but with an empty list where ModTsMeta names defaultValue and
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, as in "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new String[] { "0-4294967295" });

        /// <summary>
        /// Ties together the class name, the XML element name and the rn text, which equals
        /// ConstVals.RnFormat. Its property list covers every attribute LoadFromXml reads except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPkts1qtr", "compRcvdErrPkts1qtr", "CDcompRcvdErrPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {}, new String[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// These are const because the switch in LoadFromXml needs compile-time constants as case
        /// labels. Changing one name changes both the reading and the writing of that attribute.
        /// </summary>
        public class ConstVals
        {
            public const string ChildActionStr = "childAction";

            public const string ClassName = "compRcvdErrPkts1qtr";

            public const string CntStr = "cnt";

            public const string DnStr = "dn";

            public const string DropAvgStr = "dropAvg";

            public const string DropBaseStr = "dropBase";

            public const string DropCumStr = "dropCum";

            public const string DropLastStr = "dropLast";

            public const string DropMaxStr = "dropMax";

            public const string DropMinStr = "dropMin";

            public const string DropPerStr = "dropPer";

            public const string DropRateStr = "dropRate";

            public const string DropSpctStr = "dropSpct";

            public const string DropThrStr = "dropThr";

            public const string DropTrStr = "dropTr";

            public const string DropTrBaseStr = "dropTrBase";

            public const string ErrorAvgStr = "errorAvg";

            public const string ErrorBaseStr = "errorBase";

            public const string ErrorCumStr = "errorCum";

            public const string ErrorLastStr = "errorLast";

            public const string ErrorMaxStr = "errorMax";

            public const string ErrorMinStr = "errorMin";

            public const string ErrorPerStr = "errorPer";

            public const string ErrorRateStr = "errorRate";

            public const string ErrorSpctStr = "errorSpct";

            public const string ErrorThrStr = "errorThr";

            public const string ErrorTrStr = "errorTr";

            public const string ErrorTrBaseStr = "errorTrBase";

            public const string LastCollOffsetStr = "lastCollOffset";

            public const string ModTsStr = "modTs";

            public const string RepIntvEndStr = "repIntvEnd";

            public const string RepIntvStartStr = "repIntvStart";

            public const string RnStr = "rn";

            public const string StatusStr = "status";

            /// <summary>
            /// Equals the text MakeRn returns and the rn text passed to Meta; changing one without
            /// the others makes them disagree.
            /// </summary>
            public const string RnFormat = "CDcompRcvdErrPkts1qtr";
        }
    }
}
