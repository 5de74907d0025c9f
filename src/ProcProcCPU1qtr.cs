/*
 * Holds one read-only record of statistics that arrive as XML attributes and can be written back
 * out in the same form. LoadFromXml copies each known attribute into a typed field and keeps
 * unknown or unparsable attributes as text in xtraProperty. It then builds one child object per
 * nested element through ClassFactory and recurses into each. The fields have only getters, so
 * reading XML is the one path shown that fills them, and WriteXml runs the trip the other way: the
 * element, its attributes in alphabetical order, then its children. dn, rn, status, child,
 * xtraProperty, the handle and the dirty mask are inherited state that both directions share, and
 * the static AciPropertyMeta entries and Meta describe each attribute's name, type, access and
 * allowed pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Each instance holds statistics exactly as received, since no member here computes or changes
    /// a statistic: values enter through LoadFromXml and leave through the getters and WriteXml. An
    /// instance built with the default constructor starts with every number at zero, and WriteXml
    /// with the All option writes those zeros out as attributes.
    /// </summary>
    public class ProcProcCPU1qtr : ManagedObject {
        /// <summary>
        /// Five groups of nine fields share one shape, one group per prefix (avgExec, invoked,
        /// maxExec, totalExec, usage), each with the suffixes Avg, Last, Max, Min, Spct, Thr, Tr,
        /// TrBase and Ttl. In this group every number is a double, Spct is a ushort and Thr is a
        /// string that Meta describes with a comma-separated name pattern. Each field is filled
        /// only from the attribute of the same name in LoadFromXml.
        /// </summary>
        private double avgExecAvg;
        private double avgExecLast;
        private double avgExecMax;
        private double avgExecMin;
        private ushort avgExecSpct;
        private string avgExecThr;
        private double avgExecTr;
        private double avgExecTrBase;
        private double avgExecTtl;
        /// <summary>
        /// Held as text and read and written like the other attributes, but it has no
        /// AciPropertyMeta entry and only a protected internal getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so LoadFromXml accepts 0 to 65535; larger or negative text throws during
        /// parsing, the raw value goes to xtraProperty, and this field keeps its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Unlike the double groups, this group holds integers: Avg, Last, Max, Min and TrBase are
        /// ulong, while Tr and Ttl are signed long. The split matters on load, because text such as
        /// "-3" parses into invokedTr but throws for invokedAvg, which sends that attribute to
        /// xtraProperty instead.
        /// </summary>
        private ulong invokedAvg;
        private ulong invokedLast;
        private ulong invokedMax;
        private ulong invokedMin;
        private ushort invokedSpct;
        private string invokedThr;
        private long invokedTr;
        private ulong invokedTrBase;
        private long invokedTtl;
        /// <summary>
        /// A uint, parsed with XmlConvert.ToUInt32 and written back with XmlConvert.ToString; no
        /// arithmetic is done on it in this class.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Same shape as the avgExec group: doubles, with a ushort Spct and a string Thr.
        /// </summary>
        private double maxExecAvg;
        private double maxExecLast;
        private double maxExecMax;
        private double maxExecMin;
        private ushort maxExecSpct;
        private string maxExecThr;
        private double maxExecTr;
        private double maxExecTrBase;
        private double maxExecTtl;
        /// <summary>
        /// Kept as the raw attribute text and never parsed as a timestamp; the date-time pattern
        /// and the two named values in ModTsMeta are not checked anywhere in this class.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Together with repIntvStart, stored and written back as plain strings, so whatever text
        /// the XML carried is preserved unchanged.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Same shape as the avgExec group.
        /// </summary>
        private double totalExecAvg;
        private double totalExecLast;
        private double totalExecMax;
        private double totalExecMin;
        private ushort totalExecSpct;
        private string totalExecThr;
        private double totalExecTr;
        private double totalExecTrBase;
        private double totalExecTtl;
        /// <summary>
        /// Last of the five groups, with the same shape as avgExec.
        /// </summary>
        private double usageAvg;
        private double usageLast;
        private double usageMax;
        private double usageMin;
        private ushort usageSpct;
        private string usageThr;
        private double usageTr;
        private double usageTrBase;
        private double usageTtl;

        /// <summary>
        /// Shifting by zero leaves 0xf, a mask with the low four bits set; MarkDirty copies it into
        /// the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)(0xfUL << 0);

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves the object detached with no parent, and every field at its default value until
        /// LoadFromXml fills it.
        /// </summary>
        public ProcProcCPU1qtr() {
        }
        
        /// <summary>
        /// Links both directions: the object records pMo as its parent, and then pMo adds the
        /// object to its own collection. pMo must not be null, because the second call dereferences
        /// it.
        /// </summary>
        public ProcProcCPU1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 to the whole inherited dirtyMask0 rather than OR-ing bits in, so any
        /// other bits set earlier are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every statistic has a get-only property over its field. With no setters, the values
        /// change in the code shown only when LoadFromXml runs.
        /// </summary>
        public double AvgExecAvg {
            get {
                return avgExecAvg;
            }

        }
        public double AvgExecLast {
            get {
                return avgExecLast;
            }

        }
        public double AvgExecMax {
            get {
                return avgExecMax;
            }

        }
        public double AvgExecMin {
            get {
                return avgExecMin;
            }

        }
        public ushort AvgExecSpct {
            get {
                return avgExecSpct;
            }

        }
        public string AvgExecThr {
            get {
                return avgExecThr;
            }

        }
        public double AvgExecTr {
            get {
                return avgExecTr;
            }

        }
        public double AvgExecTrBase {
            get {
                return avgExecTrBase;
            }

        }
        public double AvgExecTtl {
            get {
                return avgExecTtl;
            }

        }
        /// <summary>
        /// Narrower than the public getters: visible only to derived types and to code in the same
        /// assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }

        }
        /// <summary>
        /// Returns the stored ushort; when the attribute failed to parse on load, this still holds
        /// its previous value (0 on a new object) and the text sits in xtraProperty.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }

        }
        public ulong InvokedAvg {
            get {
                return invokedAvg;
            }

        }
        public ulong InvokedLast {
            get {
                return invokedLast;
            }

        }
        public ulong InvokedMax {
            get {
                return invokedMax;
            }

        }
        public ulong InvokedMin {
            get {
                return invokedMin;
            }

        }
        public ushort InvokedSpct {
            get {
                return invokedSpct;
            }

        }
        public string InvokedThr {
            get {
                return invokedThr;
            }

        }
        /// <summary>
        /// Signed, unlike the neighbouring ulong getters, so it can report negative values.
        /// </summary>
        public long InvokedTr {
            get {
                return invokedTr;
            }

        }
        public ulong InvokedTrBase {
            get {
                return invokedTrBase;
            }

        }
        public long InvokedTtl {
            get {
                return invokedTtl;
            }

        }
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }

        }
        public double MaxExecAvg {
            get {
                return maxExecAvg;
            }

        }
        public double MaxExecLast {
            get {
                return maxExecLast;
            }

        }
        public double MaxExecMax {
            get {
                return maxExecMax;
            }

        }
        public double MaxExecMin {
            get {
                return maxExecMin;
            }

        }
        public ushort MaxExecSpct {
            get {
                return maxExecSpct;
            }

        }
        public string MaxExecThr {
            get {
                return maxExecThr;
            }

        }
        public double MaxExecTr {
            get {
                return maxExecTr;
            }

        }
        public double MaxExecTrBase {
            get {
                return maxExecTrBase;
            }

        }
        public double MaxExecTtl {
            get {
                return maxExecTtl;
            }

        }
        /// <summary>
        /// Returns the text exactly as loaded; a caller that needs a date must parse it.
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
        public double TotalExecAvg {
            get {
                return totalExecAvg;
            }

        }
        public double TotalExecLast {
            get {
                return totalExecLast;
            }

        }
        public double TotalExecMax {
            get {
                return totalExecMax;
            }

        }
        public double TotalExecMin {
            get {
                return totalExecMin;
            }

        }
        public ushort TotalExecSpct {
            get {
                return totalExecSpct;
            }

        }
        public string TotalExecThr {
            get {
                return totalExecThr;
            }

        }
        public double TotalExecTr {
            get {
                return totalExecTr;
            }

        }
        public double TotalExecTrBase {
            get {
                return totalExecTrBase;
            }

        }
        public double TotalExecTtl {
            get {
                return totalExecTtl;
            }

        }
        public double UsageAvg {
            get {
                return usageAvg;
            }

        }
        public double UsageLast {
            get {
                return usageLast;
            }

        }
        public double UsageMax {
            get {
                return usageMax;
            }

        }
        public double UsageMin {
            get {
                return usageMin;
            }

        }
        public ushort UsageSpct {
            get {
                return usageSpct;
            }

        }
        public string UsageThr {
            get {
                return usageThr;
            }

        }
        public double UsageTr {
            get {
                return usageTr;
            }

        }
        public double UsageTrBase {
            get {
                return usageTrBase;
            }

        }
        public double UsageTtl {
            get {
                return usageTtl;
            }

        }

        /// <summary>
        /// Adds mo to the inherited child list after an explicit cast to AciBase, which throws
        /// InvalidCastException if mo's runtime type does not derive from AciBase. Unlike the
        /// parent constructor, this does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name procProcCPU1qtr, which matches the XML name in Meta, and passes
        /// the option through to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procProcCPU1qtr", option);
        }
        /// <summary>
        /// Writes one element in four steps: a gate on the Dirty option, then each attribute in
        /// alphabetical order of its XML name, then the children through childWriteXml, then the
        /// end tag. Numeric fields go through XmlConvert.ToString, which produces culture-invariant
        /// text in the form the XmlConvert parsers in LoadFromXml accept.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All){
            // With the Dirty option a clean object writes nothing at all, not even its children; a
            // dirty object goes on to the element below.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Opened before any attribute, because XmlWriter accepts attributes only while the
            // start tag is still open.
            w.WriteStartElement(localName);
            // Every attribute, dn, rn and status included, sits behind this same All check. With
            // any other option, Dirty included, the element is therefore written with no
            // attributes and only its children inside.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgExecAvg", XmlConvert.ToString(avgExecAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgExecLast", XmlConvert.ToString(avgExecLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgExecMax", XmlConvert.ToString(avgExecMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgExecMin", XmlConvert.ToString(avgExecMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgExecSpct", XmlConvert.ToString(avgExecSpct));
            }
            if (WriteXmlOption.All == option)
            {
                // String fields are passed as stored, without XmlConvert and without any check
                // against the patterns in Meta.
                w.WriteAttributeString("avgExecThr", avgExecThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgExecTr", XmlConvert.ToString(avgExecTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgExecTrBase", XmlConvert.ToString(avgExecTrBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgExecTtl", XmlConvert.ToString(avgExecTtl));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option)
            {
                // dn comes from the base class and is written before rn. That order matters when
                // the output is loaded again, because LoadFromXml can only derive an empty rn from
                // a dn it has already read.
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invokedAvg", XmlConvert.ToString(invokedAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invokedLast", XmlConvert.ToString(invokedLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invokedMax", XmlConvert.ToString(invokedMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invokedMin", XmlConvert.ToString(invokedMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invokedSpct", XmlConvert.ToString(invokedSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invokedThr", invokedThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invokedTr", XmlConvert.ToString(invokedTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invokedTrBase", XmlConvert.ToString(invokedTrBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("invokedTtl", XmlConvert.ToString(invokedTtl));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("maxExecAvg", XmlConvert.ToString(maxExecAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("maxExecLast", XmlConvert.ToString(maxExecLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("maxExecMax", XmlConvert.ToString(maxExecMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("maxExecMin", XmlConvert.ToString(maxExecMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("maxExecSpct", XmlConvert.ToString(maxExecSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("maxExecThr", maxExecThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("maxExecTr", XmlConvert.ToString(maxExecTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("maxExecTrBase", XmlConvert.ToString(maxExecTrBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("maxExecTtl", XmlConvert.ToString(maxExecTtl));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is null or empty but dn is set, the relative name is taken from the last
                // dn segment. The pattern removes everything up to the final slash, so dn "a/b/c"
                // gives rn "c". A dn with no slash is used whole. When both are empty, the empty
                // rn is written as it stands.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                // status is also inherited; its Meta entry is the only ReadWrite one.
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("totalExecAvg", XmlConvert.ToString(totalExecAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("totalExecLast", XmlConvert.ToString(totalExecLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("totalExecMax", XmlConvert.ToString(totalExecMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("totalExecMin", XmlConvert.ToString(totalExecMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("totalExecSpct", XmlConvert.ToString(totalExecSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("totalExecThr", totalExecThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("totalExecTr", XmlConvert.ToString(totalExecTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("totalExecTrBase", XmlConvert.ToString(totalExecTrBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("totalExecTtl", XmlConvert.ToString(totalExecTtl));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usageAvg", XmlConvert.ToString(usageAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usageLast", XmlConvert.ToString(usageLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usageMax", XmlConvert.ToString(usageMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usageMin", XmlConvert.ToString(usageMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usageSpct", XmlConvert.ToString(usageSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usageThr", usageThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usageTr", XmlConvert.ToString(usageTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usageTrBase", XmlConvert.ToString(usageTrBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usageTtl", XmlConvert.ToString(usageTtl));
            }
            // Children are written after all attributes of this element and before its end tag,
            // and they receive the same option value.
            childWriteXml(w, option);
            // Closes the element opened above, also when no attributes and no children were
            // written, which leaves an empty element in the output.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads every attribute into the
        /// matching field and then, unless the element is empty, walks the content, building one
        /// child object per nested element and recursing through that child's own LoadFromXml.
        /// Fields whose attributes are missing keep whatever value they already had, so loading
        /// into a used object only overwrites what the XML supplies.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved before the attribute loop because, once the reader moves onto an attribute
            // node, IsEmptyElement reports false, which would send an empty element into the
            // content loop below.
            var isEmptyElement = r.IsEmptyElement;
            // Set before parsing, so even an empty element gets the handle; the same handle is
            // passed on to each child further down.
            SetHandle(Acihandle);
            // Walks the attributes in document order, so the value of dn seen by the rn case
            // depends on whether dn came earlier in the tag.
            while (r.MoveToNextAttribute()) {
                // The try wraps one attribute at a time: a bad value diverts only that attribute,
                // and the loop goes on with the next.
                try {
                    switch (r.Name) {
                        case "avgExecAvg":
                            avgExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecLast":
                            avgExecLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecMax":
                            avgExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecMin":
                            avgExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecSpct":
                            // ToUInt16 accepts 0 to 65535; "70000" throws OverflowException, the
                            // text goes to xtraProperty, and avgExecSpct keeps its earlier value.
                            avgExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgExecThr":
                            // Stored as given; the comma-separated pattern in the matching Meta
                            // entry is not checked here.
                            avgExecThr = r.Value;
                            break;
                        case "avgExecTr":
                            avgExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecTrBase":
                            avgExecTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgExecTtl":
                            avgExecTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Stored as given. Because the rn case reads dn, dn has to appear
                            // before rn in the tag for an empty rn to be derived, and WriteXml
                            // emits them in that order.
                            dn = r.Value;
                            break;
                        case "invokedAvg":
                            // ulong parsing rejects a leading minus sign, so negative text for
                            // this and the other ulong fields ends in the catch.
                            invokedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedLast":
                            invokedLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedMax":
                            invokedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedMin":
                            invokedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedSpct":
                            invokedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "invokedThr":
                            invokedThr = r.Value;
                            break;
                        case "invokedTr":
                            // invokedTr and invokedTtl use ToInt64, so they accept negative
                            // values.
                            invokedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "invokedTrBase":
                            invokedTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "invokedTtl":
                            invokedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxExecAvg":
                            maxExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecLast":
                            maxExecLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecMax":
                            maxExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecMin":
                            maxExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecSpct":
                            maxExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "maxExecThr":
                            maxExecThr = r.Value;
                            break;
                        case "maxExecTr":
                            maxExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecTrBase":
                            maxExecTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "maxExecTtl":
                            maxExecTtl = XmlConvert.ToDouble(r.Value);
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
                            // A non-empty rn is kept exactly as given. An empty one is cut from dn
                            // with the same pattern WriteXml uses, and its balancing groups allow
                            // a cut only at a slash outside square brackets: dn "a/x-[p/q]" yields
                            // "x-[p/q]", not "q]".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "totalExecAvg":
                            totalExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecLast":
                            totalExecLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecMax":
                            totalExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecMin":
                            totalExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecSpct":
                            totalExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalExecThr":
                            totalExecThr = r.Value;
                            break;
                        case "totalExecTr":
                            totalExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecTrBase":
                            totalExecTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalExecTtl":
                            totalExecTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageAvg":
                            usageAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageLast":
                            usageLast = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageMax":
                            usageMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageMin":
                            usageMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageSpct":
                            usageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usageThr":
                            usageThr = r.Value;
                            break;
                        case "usageTr":
                            usageTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageTrBase":
                            usageTrBase = XmlConvert.ToDouble(r.Value);
                            break;
                        case "usageTtl":
                            usageTtl = XmlConvert.ToDouble(r.Value);
                            break;
                        default:
                            // Attributes with no case are kept as text in xtraProperty under a key
                            // built by Utils.FirstCharUpper from the attribute name, so unknown
                            // attributes are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a parse throws or when the Add above throws. The indexer then
                    // sets the raw text under the same key, so the failing attribute survives as a
                    // string while the typed field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmptyElement) {
                return;
            }
            // After the attribute loop the reader sits on the last attribute, and each Read moves
            // to the next node of content. If the input ends first, Read returns false and the
            // method returns.
            while (r.Read()) {
                // The first end tag met at this level closes this element. This relies on each
                // child's LoadFromXml having consumed the child's own content and end tag, so that
                // the next EndElement seen here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and any other non-element nodes inside the element
                // are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the object type. This local named child hides the
                // inherited field, hence this.child on the next line.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // Added before loading, so if the child's load throws, the partly filled child is
                // already in the list.
                this.child.Add(child);
                // Hands the child the reader, still on the child's start element, together with
                // the same handle; the child then reads its own attributes and content
                // recursively.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// String.Format with no arguments returns the format text unchanged, so the result is
        /// always the literal "None".
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Holds the same two names as the privilege list in Meta, but the two are separate arrays,
        /// so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "ops"
        };

        /// <summary>
        /// Every entry below has the same shape: property name, XML attribute name as used in
        /// WriteXml and LoadFromXml, CLR type matching the field, the shared version tag and an
        /// access type, then two slots, a value pattern, a named-value array and a one-element
        /// range array. The typeof here and the field's declared type are kept in step by hand.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecLastMeta = new AciPropertyMeta("AvgExecLast", "avgExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of names from one fixed set: up to 57
        /// name-plus-comma pairs and then at most one more name, so 58 names at most, and the empty
        /// string matches as well. It has no ^ or $ anchors of its own, and the same text is
        /// repeated for the other Thr entries.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecTrBaseMeta = new AciPropertyMeta("AvgExecTrBase", "avgExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgExecTtlMeta = new AciPropertyMeta("AvgExecTtl", "avgExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that fill the two slots after the access type, with 0 and
        /// 256; every other entry passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedLastMeta = new AciPropertyMeta("InvokedLast", "invokedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedTrBaseMeta = new AciPropertyMeta("InvokedTrBase", "invokedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InvokedTtlMeta = new AciPropertyMeta("InvokedTtl", "invokedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecLastMeta = new AciPropertyMeta("MaxExecLast", "maxExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecTrBaseMeta = new AciPropertyMeta("MaxExecTrBase", "maxExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxExecTtlMeta = new AciPropertyMeta("MaxExecTtl", "maxExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, a month 01 to 12, a day, a T, hours 00 to 23,
        /// minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
        /// offset. ModTs is the only entry with named values, defaultValue and never, in the array
        /// after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTs, but with no named values; RepIntvStart below matches
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes the value that WriteXml and LoadFromXml derive from dn when rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry; its pattern allows up to three of created, modified and
        /// deleted, comma-separated, or none.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecLastMeta = new AciPropertyMeta("TotalExecLast", "totalExecLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecTrBaseMeta = new AciPropertyMeta("TotalExecTrBase", "totalExecTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TotalExecTtlMeta = new AciPropertyMeta("TotalExecTtl", "totalExecTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name to the XML element name procProcCPU1qtr that WriteXml uses by
        /// default, marks the class OutputOnly and grants the admin and ops privileges. It lists
        /// all 53 property entries in the same alphabetical order in which WriteXml writes
        /// attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPU1qtr", "procProcCPU1qtr", "CDprocProcCPU1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "ops"}, new AciPropertyMeta[] { AvgExecAvgMeta, AvgExecLastMeta, AvgExecMaxMeta, AvgExecMinMeta, AvgExecSpctMeta, AvgExecThrMeta, AvgExecTrMeta, AvgExecTrBaseMeta, AvgExecTtlMeta, CntMeta, DnMeta, InvokedAvgMeta, InvokedLastMeta, InvokedMaxMeta, InvokedMinMeta, InvokedSpctMeta, InvokedThrMeta, InvokedTrMeta, InvokedTrBaseMeta, InvokedTtlMeta, LastCollOffsetMeta, MaxExecAvgMeta, MaxExecLastMeta, MaxExecMaxMeta, MaxExecMinMeta, MaxExecSpctMeta, MaxExecThrMeta, MaxExecTrMeta, MaxExecTrBaseMeta, MaxExecTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalExecAvgMeta, TotalExecLastMeta, TotalExecMaxMeta, TotalExecMinMeta, TotalExecSpctMeta, TotalExecThrMeta, TotalExecTrMeta, TotalExecTrBaseMeta, TotalExecTtlMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta });

    }
}
