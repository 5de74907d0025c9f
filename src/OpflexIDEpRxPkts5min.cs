/*
 * Holds one read-only set of counters and summary values, arranged in four same-shaped groups
 * prefixed drop, mcast, pkts and ucast, and moves that set to and from XML. LoadFromXml reads the
 * attributes of one element into the private fields. Any attribute it does not know, or cannot
 * parse, is kept as raw text in xtraProperty. It then builds each nested element through
 * ClassFactory and recurses into it. WriteXml writes the fields back as attributes in name order
 * and passes the children to childWriteXml with the same option. The static AciPropertyMeta fields
 * and the Meta table record each attribute's property name, XML name, CLR type and access type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// The class exposes no setters, so a parsed element is the only source of its values. A
    /// freshly built instance holds zero for every number and null for every string until
    /// LoadFromXml runs.
    /// </summary>
    public class OpflexIDEpRxPkts5min : ManagedObject
    {
        /// <summary>
        /// Set only from the childAction attribute and written back only under WriteXmlOption.All.
        /// It is the one serialized field with no entry in the Meta table at the end of the class.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16. Text outside 0 to 65535 therefore throws inside
        /// LoadFromXml's try, leaving this field at its earlier value while the raw text goes to
        /// xtraProperty.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// First of the twelve drop fields. The mcast, pkts and ucast groups repeat the same
        /// suffixes and types in the same order: seven ulong members (Avg, Base, Cum, Last, Max,
        /// Min, Per), a double Rate, a ushort Spct, a string Thr, a long Tr and a ulong TrBase.
        /// Adding or retyping a member means touching its field, getter, WriteXml line, LoadFromXml
        /// case and Meta entry together.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// The only floating-point member of its group, so it is the one that can hold fractions,
        /// infinities or NaN rather than whole counts.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw attribute text and never split or checked here. DropThrMeta carries a
        /// pattern of comma-separated names for it, but LoadFromXml does not apply that pattern.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed, unlike the rest of the group. Text such as -5 loads into this field, while the
        /// same text on a ulong member makes XmlConvert throw, so it lands in xtraProperty instead.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// The only uint field. It is parsed with ToUInt32, so negative text or values beyond 32
        /// bits fall to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Start of the mcast group, laid out exactly like the drop group above.
        /// </summary>
        private ulong mcastAvg;
        private ulong mcastBase;
        private ulong mcastCum;
        private ulong mcastLast;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        private ulong mcastTrBase;
        /// <summary>
        /// Stored as text. ModTsMeta's pattern and its two extra listed words describe the expected
        /// forms, yet nothing in this class checks the value on load or write.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Start of the pkts group, same layout as drop.
        /// </summary>
        private ulong pktsAvg;
        private ulong pktsBase;
        private ulong pktsCum;
        private ulong pktsLast;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        private ulong pktsTrBase;
        /// <summary>
        /// Both interval bounds stay as strings rather than DateTime, so no time-zone or format
        /// conversion happens on load or write. The text written is exactly the text read.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Start of the ucast group, the last of the four, same layout as drop.
        /// </summary>
        private ulong ucastAvg;
        private ulong ucastBase;
        private ulong ucastCum;
        private ulong ucastLast;
        private ulong ucastMax;
        private ulong ucastMin;
        private ulong ucastPer;
        private double ucastRate;
        private ushort ucastSpct;
        private string ucastThr;
        private long ucastTr;
        private ulong ucastTrBase;
        /// <summary>
        /// Copied wholesale into dirtyMask0 by MarkDirty; 15 sets the low four bits in one
        /// assignment.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Repeats the single privilege name also given to the Meta table below. The two are
        /// separate arrays, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Attaches no parent and sets no field. Values arrive only through LoadFromXml.
        /// </summary>
        public OpflexIDEpRxPkts5min()
        {
        }
        /// <summary>
        /// Links both ways: the parent reference is stored on this object first, then this object
        /// is registered with pMo. The new object carries no data yet; a later LoadFromXml fills
        /// it.
        /// </summary>
        public OpflexIDEpRxPkts5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than OR-ing into dirtyMask0. Any other bits previously held in that mask
        /// are therefore replaced by exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Narrower access than the other getters: only derived classes and the same assembly can
        /// read it, though WriteXml still publishes it as an attribute under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Each getter returns its field unchanged. With no setters, the values are those from the
        /// last LoadFromXml, or the type defaults if none ran.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        public ulong DropAvg { get { return dropAvg; } }
        public ulong DropBase { get { return dropBase; } }
        public ulong DropCum { get { return dropCum; } }
        public ulong DropLast { get { return dropLast; } }
        public ulong DropMax { get { return dropMax; } }
        public ulong DropMin { get { return dropMin; } }
        public ulong DropPer { get { return dropPer; } }
        public double DropRate { get { return dropRate; } }
        public ushort DropSpct { get { return dropSpct; } }
        public string DropThr { get { return dropThr; } }
        public long DropTr { get { return dropTr; } }
        public ulong DropTrBase { get { return dropTrBase; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public ulong McastAvg { get { return mcastAvg; } }
        public ulong McastBase { get { return mcastBase; } }
        public ulong McastCum { get { return mcastCum; } }
        public ulong McastLast { get { return mcastLast; } }
        public ulong McastMax { get { return mcastMax; } }
        public ulong McastMin { get { return mcastMin; } }
        public ulong McastPer { get { return mcastPer; } }
        public double McastRate { get { return mcastRate; } }
        public ushort McastSpct { get { return mcastSpct; } }
        public string McastThr { get { return mcastThr; } }
        public long McastTr { get { return mcastTr; } }
        public ulong McastTrBase { get { return mcastTrBase; } }
        public string ModTs { get { return modTs; } }
        public ulong PktsAvg { get { return pktsAvg; } }
        public ulong PktsBase { get { return pktsBase; } }
        public ulong PktsCum { get { return pktsCum; } }
        public ulong PktsLast { get { return pktsLast; } }
        public ulong PktsMax { get { return pktsMax; } }
        public ulong PktsMin { get { return pktsMin; } }
        public ulong PktsPer { get { return pktsPer; } }
        public double PktsRate { get { return pktsRate; } }
        public ushort PktsSpct { get { return pktsSpct; } }
        public string PktsThr { get { return pktsThr; } }
        public long PktsTr { get { return pktsTr; } }
        public ulong PktsTrBase { get { return pktsTrBase; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UcastAvg { get { return ucastAvg; } }
        public ulong UcastBase { get { return ucastBase; } }
        public ulong UcastCum { get { return ucastCum; } }
        public ulong UcastLast { get { return ucastLast; } }
        public ulong UcastMax { get { return ucastMax; } }
        public ulong UcastMin { get { return ucastMin; } }
        public ulong UcastPer { get { return ucastPer; } }
        public double UcastRate { get { return ucastRate; } }
        public ushort UcastSpct { get { return ucastSpct; } }
        public string UcastThr { get { return ucastThr; } }
        public long UcastTr { get { return ucastTr; } }
        public ulong UcastTrBase { get { return ucastTrBase; } }
        /// <summary>
        /// Only appends to the child list and sets no parent on mo, unlike the pMo constructor. The
        /// explicit cast throws InvalidCastException when mo's runtime type is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo){child.Add((AciBase)mo);}
        /// <summary>
        /// Supplies the fixed element name opflexIDEpRxPkts5min, which matches the name string in
        /// Meta; the localName overload does all the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpRxPkts5min", option);
        }
        /// <summary>
        /// Writes one element whose attributes appear only for WriteXmlOption.All. Under any other
        /// option the element is written bare, and only its children, through childWriteXml, can
        /// add content. With Dirty on an object whose IsDirty is false, nothing at all is written,
        /// not even the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Returning before WriteStartElement keeps the writer balanced, since no end tag is
            // then owed. This check is the only place here where Dirty differs from other options
            // that are not All.
            if(option==WriteXmlOption.Dirty && !IsDirty()){
                return;
            }
            // Every attribute below must be written before childWriteXml, because an XmlWriter
            // accepts attributes only until the element's content starts.
            w.WriteStartElement(localName);
            // Attributes are emitted in alphabetical order of name. dn, rn and status come from
            // inherited fields and sit in that order among the typed fields. Numbers go through
            // XmlConvert, so the text is culture-independent and parses back with the matching
            // XmlConvert call in LoadFromXml.
            if(WriteXmlOption.All==option) w.WriteAttributeString("childAction", childAction);
            // cnt is written in XmlConvert's invariant form, the same form ToUInt16 accepts when
            // LoadFromXml reads it back.
            if(WriteXmlOption.All==option) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if(WriteXmlOption.All==option) w.WriteAttributeString("dn", dn);
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            // Strings are written as they are stored, with no pattern check against DropThrMeta.
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropThr", dropThr);
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if(WriteXmlOption.All==option) w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            if(WriteXmlOption.All==option) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastBase", XmlConvert.ToString(mcastBase));
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastLast", XmlConvert.ToString(mcastLast));
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastThr", mcastThr);
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
            if(WriteXmlOption.All==option) w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(mcastTrBase));
            // modTs is written exactly as it was read, since it is never converted from text.
            if(WriteXmlOption.All==option) w.WriteAttributeString("modTs", modTs);
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsThr", pktsThr);
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            if(WriteXmlOption.All==option) w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
            if(WriteXmlOption.All==option) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if(WriteXmlOption.All==option) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn. The pattern matches the
            // longest prefix ending in a '/' that lies outside square brackets, counting '[' and
            // ']' with the balancing group d. The replace then drops that prefix. For dn
            // a/b-[c/d], the '/' inside the brackets is skipped, so rn becomes b-[c/d]. A ']' with
            // no open '[' stops the prefix there, and a dn with no qualifying '/' is returned
            // whole.
            if(WriteXmlOption.All==option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status comes from the base object; its Meta entry is the only ReadWrite one among
            // all written attributes.
            if(WriteXmlOption.All==option) w.WriteAttributeString("status", status);
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastAvg", XmlConvert.ToString(ucastAvg));
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastBase", XmlConvert.ToString(ucastBase));
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastCum", XmlConvert.ToString(ucastCum));
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastLast", XmlConvert.ToString(ucastLast));
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastMax", XmlConvert.ToString(ucastMax));
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastMin", XmlConvert.ToString(ucastMin));
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastPer", XmlConvert.ToString(ucastPer));
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastRate", XmlConvert.ToString(ucastRate));
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastSpct", XmlConvert.ToString(ucastSpct));
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastThr", ucastThr);
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastTr", XmlConvert.ToString(ucastTr));
            if(WriteXmlOption.All==option) w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(ucastTrBase));
            // Children receive the same option, so each applies its own Dirty or All filter
            // independently of whether this object wrote attributes.
            childWriteXml(w, option);
            // Closes the element even when no attribute and no child was written, leaving an empty
            // element in the output.
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects r positioned on this object's start element. It reads every attribute into its
        /// field, then, unless the element was self-closing, walks the content and builds one child
        /// per nested element, stopping at this element's end tag. Fields whose attributes are
        /// absent keep their earlier values, so loading into a reused object overwrites only what
        /// the element carries.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // node, IsEmptyElement no longer describes the element itself.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed down to every child created below, so the whole loaded
            // subtree shares it.
            SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for the rn case further
            // down.
            while(r.MoveToNextAttribute()) {
                // The try covers one attribute at a time, so one malformed value does not stop the
                // rest from loading. Any exception from a parse or from Add goes to the catch. The
                // catch stores the raw text in xtraProperty under the same key the default case
                // would use, leaving the field untouched.
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            // childAction is taken as raw text; it has no Meta entry to describe
                            // its allowed values.
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Example: cnt="70000" exceeds ushort, so ToUInt16 throws
                            // OverflowException. cnt keeps its old value, and the catch stores
                            // "70000" in xtraProperty under the key built from cnt.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must already hold a value when an empty rn attribute is read,
                            // otherwise the rn case below has nothing to derive from.
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            // Every ulong member is parsed with ToUInt64. Negative text, fractions
                            // or values past ulong's range throw and are kept in xtraProperty
                            // instead.
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // ToUInt32 bounds this to 32 bits; larger text goes to xtraProperty.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastBase":
                            this.mcastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastLast":
                            this.mcastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            this.mcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            this.mcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            this.mcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            this.mcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            this.mcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            this.mcastThr = r.Value;
                            break;
                        case "mcastTr":
                            this.mcastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "mcastTrBase":
                            this.mcastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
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
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the tail of dn, using the same
                            // prefix-stripping pattern as WriteXml. It uses whatever dn holds at
                            // this moment. If the dn attribute comes later, or a dn is left from
                            // an earlier load, the result comes from that value. When the rn
                            // attribute is missing altogether, nothing is derived here.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // status is read like any string, without checking it against
                            // StatusMeta's pattern.
                            this.status = r.Value;
                            break;
                        case "ucastAvg":
                            this.ucastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastBase":
                            this.ucastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastCum":
                            this.ucastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastLast":
                            this.ucastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMax":
                            this.ucastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMin":
                            this.ucastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastPer":
                            this.ucastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastRate":
                            this.ucastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ucastSpct":
                            this.ucastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ucastThr":
                            this.ucastThr = r.Value;
                            break;
                        case "ucastTr":
                            this.ucastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "ucastTrBase":
                            this.ucastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept as text under the key
                            // Utils.FirstCharUpper builds from the name. If Add throws, the catch
                            // stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch (Exception) {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // A self-closing element has no content or end tag to read. The method returns with
            // the reader still on the last attribute, or on the element if it had none.
            if(isEmpty) {
                return;
            }
            // Each Read yields this element's end tag, the start of a child element, or some other
            // node such as text, whitespace or a comment.
            while(r.Read()) {
                // Each child consumes up to and including its own end tag in its recursive call.
                // The first EndElement seen at this level is therefore this element's own, and the
                // reader is left on it.
                if (XmlNodeType.EndElement == r.NodeType)
                {
                    return;
                }
                else if(XmlNodeType.Element != r.NodeType)
                {
                    // Text, whitespace, comments and other non-element nodes are skipped without
                    // being stored.
                    continue;
                }
                // The element name selects the object's type through ClassFactory. The returned
                // object then loads itself, so nesting recurses with the same handle at every
                // level.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // The child is listed before it loads. If its LoadFromXml throws, a partly filled
                // child remains in the list.
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the constant text None whatever dn holds. string.Format with no arguments and no
        /// braces just returns its format string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Each entry pairs a getter name with its XML attribute name and CLR type and marks it
        /// ReadOnly; Meta below collects them all. The typeof argument matches both the field's
        /// type and the XmlConvert call LoadFromXml uses for it.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries given 0 and 256 in place of the two nulls every other
        /// entry passes there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list of names from one fixed set: up to 57 names
        /// each followed by a comma, then at most one more. Both parts are optional, so the pattern
        /// as written also matches an empty string. The same pattern is repeated for McastThr,
        /// PktsThr and UcastThr, so a change to the name set must be made in all four.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, a two-digit month and day, T, then
        /// hours, minutes and seconds, with an optional three-digit fraction and an optional
        /// offset. The string array additionally lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty extra-values array, so
        /// defaultValue and never are not listed for the interval bounds.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Class-level description: element name opflexIDEpRxPkts5min, OutputOnly access, the admin
        /// privilege, and 56 property entries in the same alphabetical order WriteXml uses.
        /// childAction is written as an attribute but has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPkts5min", "opflexIDEpRxPkts5min", "CDopflexIDEpRxPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta });
    }
}
