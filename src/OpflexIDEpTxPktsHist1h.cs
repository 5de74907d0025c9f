/*
 * Holds a read-only set of traffic statistics for four counter families, drop, mcast, pkts and
 * ucast, each with the same nine values, plus bookkeeping such as cnt, index, lastCollOffset, a
 * timestamp and the report interval bounds. Values reach the private fields only through
 * LoadFromXml, which parses XML attributes with culture-independent XmlConvert conversions and
 * recurses into nested elements built by ClassFactory. WriteXml turns the same fields back into
 * attributes and then writes the children. The relative name is built from index by MakeRn, and
 * when no rn is given it is recovered from the last bracket-balanced segment of dn. The static
 * Meta and the per-property metas describe the class, its naming pattern and each attribute's type
 * and access for code that reads them generically.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property is get-only, so a caller cannot set statistics directly; they change
    /// only when LoadFromXml reads an element of this shape, and the inherited dn, rn and status
    /// are handled alongside them.
    /// </summary>
    public class OpflexIDEpTxPktsHist1h : ManagedObject
    {
        /// <summary>
        /// Leaves the object unattached: no parent is set and no parent lists it, so a caller must
        /// link it or load it from XML separately.
        /// </summary>
        public OpflexIDEpTxPktsHist1h()
        {
        }

        /// <summary>
        /// Attaches the new object under pMo in both directions; pMo must not be null, because
        /// AddManagedObject is called on it.
        /// </summary>
        public OpflexIDEpTxPktsHist1h(ManagedObject pMo)
        {
            // The parent link is set before the parent registers this object, so by the time
            // AddManagedObject runs the child already points back to pMo.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

#region  User defined elements
/// <summary>
/// Lists the single privilege, admin, which matches the privilege array passed to Meta at the end
/// of the class; the trailing comma in the initializer is legal C# and adds no second entry.
/// </summary>
public static string[] AccessPrivilege = new string[] {"admin",};

#endregion  User defined elements

        /// <summary>
        /// Flags the object dirty as a whole rather than field by field: dirtyMask0 is overwritten
        /// with FLD_MASK0, so any bits set before are replaced, not combined.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Read straight from the childAction attribute and echoed back unchanged; no member here
        /// interprets it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 or not an integer throws
        /// inside LoadFromXml and the raw text goes into xtraProperty instead, leaving cnt at its
        /// previous value, zero on a fresh object.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop family: Avg, Cum, Max, Min and Per are unsigned 64-bit, Rate is a double, Spct
        /// is an unsigned 16-bit value, Thr is free text and Tr is signed 64-bit, so Tr alone can
        /// hold a negative number. The mcast, pkts and ucast families below repeat exactly this
        /// layout.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Thr fields stay raw strings; the matching metas give a pattern of comma-separated names,
        /// but nothing in this class checks a value against it.
        /// </summary>
        private string dropThr;
        private long dropTr;
        /// <summary>
        /// The naming value: MakeRn builds the relative name from it, and IndexMeta is the only
        /// property meta marked Naming. As a ushort it ranges from 0 to 65535.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Unsigned 32-bit, parsed with XmlConvert.ToUInt32; a negative or non-numeric attribute
        /// fails and lands in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        private ulong mcastAvg;
        private ulong mcastCum;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        /// <summary>
        /// The timestamp here, and repIntvStart and repIntvEnd below, stay strings rather than
        /// DateTime, so they round-trip exactly as the XML gave them, including a named value such
        /// as the never listed in ModTsMeta.
        /// </summary>
        private string modTs;
        private ulong pktsAvg;
        private ulong pktsCum;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        /// <summary>
        /// Both interval bounds are opaque strings; no code here compares them or checks that the
        /// start comes before the end.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong ucastAvg;
        private ulong ucastCum;
        private ulong ucastMax;
        private ulong ucastMin;
        private ulong ucastPer;
        private double ucastRate;
        private ushort ucastSpct;
        private string ucastThr;
        private long ucastTr;
        /// <summary>
        /// Low four bits set, 0xF being binary 1111; MarkDirty copies this whole mask into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)0xF);
        /// <summary>
        /// Declared new to hide an inherited ChildAction and limited to protected internal, so code
        /// outside the assembly that does not derive from this class cannot read it through this
        /// type.
        /// </summary>
        protected internal new string ChildAction
        {
            get { return childAction; }
        }
        /// <summary>
        /// Every property below is a plain getter over the field of the same name with no
        /// conversion or caching, so reading one before LoadFromXml returns the type's default: 0,
        /// 0.0 or null.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }
        }
        /// <summary>
        /// Drop family properties; the same nine-member pattern repeats for mcast from McastAvg,
        /// pkts from PktsAvg and ucast from UcastAvg.
        /// </summary>
        public ulong DropAvg
        {
            get { return dropAvg; }
        }
        public ulong DropCum
        {
            get { return dropCum; }
        }
        public ulong DropMax
        {
            get { return dropMax; }
        }
        public ulong DropMin
        {
            get { return dropMin; }
        }
        public ulong DropPer
        {
            get { return dropPer; }
        }
        public double DropRate
        {
            get { return dropRate; }
        }
        public ushort DropSpct
        {
            get { return dropSpct; }
        }
        /// <summary>
        /// Returns the raw text last read from the dropThr attribute, or null if that attribute
        /// never appeared.
        /// </summary>
        public string DropThr
        {
            get { return dropThr; }
        }
        /// <summary>
        /// Signed, unlike the other integer values in this family, so consumers should allow
        /// negative values.
        /// </summary>
        public long DropTr
        {
            get { return dropTr; }
        }
        /// <summary>
        /// Exposes the naming value; with no setter, a different relative name only comes from
        /// loading a different index.
        /// </summary>
        public ushort Index
        {
            get { return index; }
        }
        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }
        /// <summary>
        /// McastAvg through McastTr mirror the drop properties one for one, over their own fields.
        /// </summary>
        public ulong McastAvg
        {
            get { return mcastAvg; }
        }
        public ulong McastCum
        {
            get { return mcastCum; }
        }
        public ulong McastMax
        {
            get { return mcastMax; }
        }
        public ulong McastMin
        {
            get { return mcastMin; }
        }
        public ulong McastPer
        {
            get { return mcastPer; }
        }
        public double McastRate
        {
            get { return mcastRate; }
        }
        public ushort McastSpct
        {
            get { return mcastSpct; }
        }
        public string McastThr
        {
            get { return mcastThr; }
        }
        public long McastTr
        {
            get { return mcastTr; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        /// <summary>
        /// PktsAvg through PktsTr follow the same layout again, each reading its own pkts field.
        /// </summary>
        public ulong PktsAvg
        {
            get { return pktsAvg; }
        }
        public ulong PktsCum
        {
            get { return pktsCum; }
        }
        public ulong PktsMax
        {
            get { return pktsMax; }
        }
        public ulong PktsMin
        {
            get { return pktsMin; }
        }
        public ulong PktsPer
        {
            get { return pktsPer; }
        }
        public double PktsRate
        {
            get { return pktsRate; }
        }
        public ushort PktsSpct
        {
            get { return pktsSpct; }
        }
        public string PktsThr
        {
            get { return pktsThr; }
        }
        public long PktsTr
        {
            get { return pktsTr; }
        }
        /// <summary>
        /// RepIntvEnd and RepIntvStart return whatever text the XML supplied, never validated
        /// against RepIntvEndMeta or RepIntvStartMeta.
        /// </summary>
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }
        /// <summary>
        /// UcastAvg through UcastTr close the fourth family with the same nine getters.
        /// </summary>
        public ulong UcastAvg
        {
            get { return ucastAvg; }
        }
        public ulong UcastCum
        {
            get { return ucastCum; }
        }
        public ulong UcastMax
        {
            get { return ucastMax; }
        }
        public ulong UcastMin
        {
            get { return ucastMin; }
        }
        public ulong UcastPer
        {
            get { return ucastPer; }
        }
        public double UcastRate
        {
            get { return ucastRate; }
        }
        public ushort UcastSpct
        {
            get { return ucastSpct; }
        }
        public string UcastThr
        {
            get { return ucastThr; }
        }
        public long UcastTr
        {
            get { return ucastTr; }
        }

        /// <summary>
        /// Appends to the inherited child list without setting mo's parent and without checking for
        /// duplicates, so adding the same object twice lists it twice. The explicit cast throws
        /// InvalidCastException for any ManagedObject that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses opflexIDEpTxPktsHist1h as the element name, the same name string given to Meta, and
        /// passes option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpTxPktsHist1h", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty on a clean object nothing is written, not even an empty
        /// element. With Dirty on a dirty object the element is written with none of its own
        /// attributes, since each is guarded by option == All, but children still go through
        /// childWriteXml. Only All emits every attribute, in alphabetical order, with numbers
        /// formatted by XmlConvert so the output does not depend on the current culture.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
        // childAction is written even when null; XmlWriter then writes an empty attribute value
        // rather than leaving the attribute out.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
        // dn and, further down, rn and status are inherited fields, written among this class's own
        // attributes so the alphabetical order holds.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropThr", dropThr);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(mcastAvg));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(mcastCum));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(mcastMax));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(mcastMin));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(mcastPer));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(mcastRate));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(mcastSpct));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastThr", mcastThr);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(mcastTr));
        // modTs and the two interval strings are written exactly as stored, with no reformatting.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(pktsAvg));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(pktsCum));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(pktsMax));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(pktsMin));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(pktsPer));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(pktsRate));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(pktsSpct));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pktsThr", pktsThr);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(pktsTr));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);
        // When rn is null or empty but dn is set, the relative name comes from dn: the regex
        // consumes characters greedily from the start while counting square brackets in the
        // balancing group d, and may stop only at a slash reached with d empty, so it removes
        // everything up to the last slash outside brackets. For example,
        // a/b/HDopflexIDEpTxPkts1h-3 gives HDopflexIDEpTxPkts1h-3, and a/b[c/d] gives b[c/d],
        // because the later slash sits inside brackets. A dn with no such slash is written whole.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        // status is the only attribute whose meta is ReadWrite, yet it is emitted only under All,
        // like the read-only ones.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ucastAvg", System.Xml.XmlConvert.ToString(ucastAvg));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ucastCum", System.Xml.XmlConvert.ToString(ucastCum));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ucastMax", System.Xml.XmlConvert.ToString(ucastMax));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ucastMin", System.Xml.XmlConvert.ToString(ucastMin));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ucastPer", System.Xml.XmlConvert.ToString(ucastPer));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ucastRate", System.Xml.XmlConvert.ToString(ucastRate));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ucastSpct", System.Xml.XmlConvert.ToString(ucastSpct));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ucastThr", ucastThr);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ucastTr", System.Xml.XmlConvert.ToString(ucastTr));
        // Children are written after every attribute, as XmlWriter requires, and get the same
        // option, so under Dirty each child decides for itself whether to appear.
        childWriteXml(w, option);
            // Closes the element opened above; the only early return comes before
            // WriteStartElement, so every path that opens the element reaches this close unless a
            // call throws.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then, unless it is empty, each
        /// nested element up to its own end tag, leaving the reader on that end tag. Acihandle is
        /// stored first and handed to every child, so the whole subtree shares it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving through the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Unknown attributes are kept: any name not listed below is stored in xtraProperty
            // under that name with its first character upper-cased by Utils.FirstCharUpper.
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed in its own try, so one bad value does not stop the
                // rest; on any exception the raw string replaces whatever xtraProperty held under
                // that key, while the typed field keeps its earlier value.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // For example, cnt="12" sets the field to 12, while cnt="70000"
                            // overflows UInt16 and ends up in xtraProperty as Cnt with value
                            // 70000.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is taken as text; the rn case below sees this value only if the
                            // dn attribute came earlier in the element or dn was already set, so
                            // attribute order matters for the rn fallback.
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            // Parsed as signed Int64, so a leading minus sign is accepted here,
                            // while the same text would fail for the unsigned values.
                            dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // A value above 65535 fails and leaves index unchanged, so MakeRn
                            // would then build the name from the old index, 0 on a new object.
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            mcastThr = r.Value;
                            break;
                        case "mcastTr":
                            mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "pktsAvg":
                            pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            pktsThr = r.Value;
                            break;
                        case "pktsTr":
                            pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Same fallback as in WriteXml: an empty rn attribute with a known dn
                            // stores the last bracket-balanced segment of dn, and a non-empty rn
                            // is kept verbatim.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // status is stored as given; no check against the created, modified or
                            // deleted pattern in StatusMeta happens here.
                            status = r.Value;
                            break;
                        case "ucastAvg":
                            ucastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastCum":
                            ucastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMax":
                            ucastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMin":
                            ucastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastPer":
                            ucastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastRate":
                            ucastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "ucastSpct":
                            ucastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ucastThr":
                            ucastThr = r.Value;
                            break;
                        case "ucastTr":
                            ucastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                    default:
                        // Add handles the first sight of a name; if it throws for any reason, the
                        // catch below assigns through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading on would consume the next sibling or the
            // parent's end tag.
            if (isEmptyElement) return;
            // Each child's LoadFromXml consumes its own subtree and stops on its own end tag, so
            // the next EndElement this loop meets belongs to this element.
            while (r.Read())
            {
                // Returns on that end tag, leaving the reader there for the caller's own loop.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name chooses the concrete class; the child is added before it is
                // loaded, so it stays in the list even if its loading throws.
                AciBase _ManagedObject = ClassFactory.CreateObject(r.Name);
                child.Add(_ManagedObject);
                _ManagedObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index, matching the HDopflexIDEpTxPkts1h-{index} pattern
        /// in Meta: index 7 gives HDopflexIDEpTxPkts1h-7, and a fresh object gives
        /// HDopflexIDEpTxPkts1h-0.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDopflexIDEpTxPkts1h-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state; string.Format with no
        /// placeholders returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Each meta passes the property name, the XML attribute name, the field's CLR type,
        /// Version102j and an access type; plain numeric properties pass nulls and an empty array
        /// after that, and every meta in this class ends with the same range array.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas here given the numeric arguments 0u and 256u in place of
        /// nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 name-and-comma pairs followed by at most one final name, so
        /// a list holds at most 58 names and the empty string also matches; DropThr, McastThr,
        /// PktsThr and UcastThr share this exact pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only meta with AccessType.Naming, tying index to the {index} slot in the naming
        /// pattern given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern reads a four-digit year, month 01 to 12, a two-digit day, T, hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional three-digit fraction and an optional offset
        /// starting with +; the array after it lists defaultValue and never, which no other meta
        /// here carries.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the ModTs pattern but list no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite meta; its pattern allows up to three comma-separated words from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Describes the class to generic code: class name, XML element name, naming pattern,
        /// version, OutputOnly access, an empty array, the admin privilege and the 45 property
        /// metas in alphabetical order. Static readonly fields initialize in textual order, so
        /// every property meta above exists before this array is built.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPktsHist1h", "opflexIDEpTxPktsHist1h", "HDopflexIDEpTxPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {
            CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta,
            IndexMeta, LastCollOffsetMeta,
            McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta,
            ModTsMeta,
            PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta,
            RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta,
            UcastAvgMeta, UcastCumMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta,
        });


    }

}
