/*
 * Holds a fixed set of numbers, rates, timestamps and threshold strings in three parallel groups
 * (flood, multicast and unicast) and moves them to and from XML. LoadFromXml fills the private
 * fields from an element's attributes. Any attribute it cannot match or parse goes into
 * xtraProperty as raw text, and each nested element is then built through ClassFactory and loaded
 * as a child. WriteXml writes the fields back as attributes in a fixed order, followed by the
 * children. With the Dirty option it writes nothing unless IsDirty() holds. The static
 * AciPropertyMeta fields describe each attribute's name, type, access and pattern, and Meta
 * gathers them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Reflection.Emit;

namespace Calranex.Aci
{
    /// <summary>
    /// Values reach the fields only through LoadFromXml; every public property is get-only. The
    /// three groups share one shape: each has Avg, Base, Cum, Last, Max, Min, Per, Rate, Spct, Thr,
    /// Tr and TrBase members. Multicast and unicast each add a further Rate* set. A change to one
    /// group therefore usually has to be made in the others as well, and in the getters, fields,
    /// WriteXml, LoadFromXml and the metas alike.
    /// </summary>
    public class EqptEgrBytes1w : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, with no parent set: 0 for numbers and null for
        /// strings. WriteXml on such an object writes "0" for each numeric attribute, so it cannot
        /// be told apart from one loaded with explicit zeros.
        /// </summary>
        public EqptEgrBytes1w()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions. A null pMo throws NullReferenceException
        /// at the pMo.AddManagedObject call at the latest, because that call dereferences it.
        /// </summary>
        public EqptEgrBytes1w(ManagedObject pMo)
        {
            // The parent link is set first, so by the time the object is handed to
            // pMo.AddManagedObject its parent is already in place.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks the object dirty as a whole rather than field by field; nothing in this class sets
        /// single bits or clears the mask.
        /// </summary>
        public override void MarkDirty()
        {
            // FLD_MASK0 is 15, which sets the low four bits of the mask (binary 1111).
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the other properties this one is protected internal, so only this assembly and
        /// derived classes can read it. WriteXml writes it as the first attribute, and LoadFromXml
        /// fills it from "childAction".
        /// </summary>
        protected internal string ChildAction
        { get { return childAction; } }

        /// <summary>
        /// cnt is a ushort, so only 0 to 65535 survives loading. A larger or negative attribute
        /// value overflows inside LoadFromXml, leaves this at its earlier value and is kept as text
        /// in xtraProperty.
        /// </summary>
        public ushort Cnt
        { get { return cnt; } }

        /// <summary>
        /// The ulong members hold only non-negative whole numbers. LoadFromXml parses them with
        /// XmlConvert.ToUInt64, so a value with a minus sign or a decimal point fails and ends up
        /// only as raw text in xtraProperty.
        /// </summary>
        public ulong FloodAvg
        { get { return floodAvg; } }

        public ulong FloodBase
        { get { return floodBase; } }

        public ulong FloodCum
        { get { return floodCum; } }

        public ulong FloodLast
        { get { return floodLast; } }

        public ulong FloodMax
        { get { return floodMax; } }

        public ulong FloodMin
        { get { return floodMin; } }

        public ulong FloodPer
        { get { return floodPer; } }

        public double FloodRate
        { get { return floodRate; } }

        /// <summary>
        /// Like every *Spct member this is a ushort, with the same 0 to 65535 limit as Cnt.
        /// </summary>
        public ushort FloodSpct
        { get { return floodSpct; } }

        /// <summary>
        /// Kept as the raw attribute text, not split. A value such as "maxCrit,avgWarn" comes back
        /// as one string, and LoadFromXml does not check it against FloodThrMeta's pattern.
        /// </summary>
        public string FloodThr
        { get { return floodThr; } }

        /// <summary>
        /// FloodTr, MulticastTr and UnicastTr are signed long, unlike their ulong *TrBase partners,
        /// so an attribute value such as "-5" loads here instead of failing.
        /// </summary>
        public long FloodTr
        { get { return floodTr; } }

        public ulong FloodTrBase
        { get { return floodTrBase; } }

        /// <summary>
        /// A uint, so only 0 to 4294967295 loads; any other value falls to the catch in LoadFromXml
        /// and the field keeps its earlier value.
        /// </summary>
        public uint LastCollOffset
        { get { return lastCollOffset; } }

        /// <summary>
        /// Held as text rather than DateTime. LoadFromXml copies the attribute without parsing it,
        /// so any string is accepted here even though ModTsMeta describes a timestamp pattern.
        /// </summary>
        public string ModTs
        { get { return modTs; } }

        public ulong MulticastAvg
        { get { return multicastAvg; } }

        public ulong MulticastBase
        { get { return multicastBase; } }

        public ulong MulticastCum
        { get { return multicastCum; } }

        public ulong MulticastLast
        { get { return multicastLast; } }

        public ulong MulticastMax
        { get { return multicastMax; } }

        public ulong MulticastMin
        { get { return multicastMin; } }

        public ulong MulticastPer
        { get { return multicastPer; } }

        /// <summary>
        /// Besides the integer counters, the multicast group has a Rate* series of doubles (Avg,
        /// Last, Max, Min, Tr, TrBase and Ttl), a ushort RateSpct and a string RateThr. Each is
        /// read and written under the property name with a lowercase first letter.
        /// </summary>
        public double MulticastRate
        { get { return multicastRate; } }

        public double MulticastRateAvg
        { get { return multicastRateAvg; } }

        public double MulticastRateLast
        { get { return multicastRateLast; } }

        public double MulticastRateMax
        { get { return multicastRateMax; } }

        public double MulticastRateMin
        { get { return multicastRateMin; } }

        public ushort MulticastRateSpct
        { get { return multicastRateSpct; } }

        public string MulticastRateThr
        { get { return multicastRateThr; } }

        /// <summary>
        /// A double, unlike the long MulticastTr, so both negative and fractional values load here.
        /// </summary>
        public double MulticastRateTr
        { get { return multicastRateTr; } }

        public double MulticastRateTrBase
        { get { return multicastRateTrBase; } }

        public double MulticastRateTtl
        { get { return multicastRateTtl; } }

        public ushort MulticastSpct
        { get { return multicastSpct; } }

        public string MulticastThr
        { get { return multicastThr; } }

        public long MulticastTr
        { get { return multicastTr; } }

        public ulong MulticastTrBase
        { get { return multicastTrBase; } }

        /// <summary>
        /// RepIntvEnd and RepIntvStart are copied from XML as plain strings. Nothing in the class
        /// parses or compares them, or checks that start comes before end.
        /// </summary>
        public string RepIntvEnd
        { get { return repIntvEnd; } }

        public string RepIntvStart
        { get { return repIntvStart; } }

        /// <summary>
        /// The unicast group repeats the multicast group member for member, with the same types, so
        /// the two sets of attribute names differ only in their prefix.
        /// </summary>
        public ulong UnicastAvg
        { get { return unicastAvg; } }

        public ulong UnicastBase
        { get { return unicastBase; } }

        public ulong UnicastCum
        { get { return unicastCum; } }

        public ulong UnicastLast
        { get { return unicastLast; } }

        public ulong UnicastMax
        { get { return unicastMax; } }

        public ulong UnicastMin
        { get { return unicastMin; } }

        public ulong UnicastPer
        { get { return unicastPer; } }

        public double UnicastRate
        { get { return unicastRate; } }

        public double UnicastRateAvg
        { get { return unicastRateAvg; } }

        public double UnicastRateLast
        { get { return unicastRateLast; } }

        public double UnicastRateMax
        { get { return unicastRateMax; } }

        public double UnicastRateMin
        { get { return unicastRateMin; } }

        public ushort UnicastRateSpct
        { get { return unicastRateSpct; } }

        public string UnicastRateThr
        { get { return unicastRateThr; } }

        public double UnicastRateTr
        { get { return unicastRateTr; } }

        public double UnicastRateTrBase
        { get { return unicastRateTrBase; } }

        public double UnicastRateTtl
        { get { return unicastRateTtl; } }

        public ushort UnicastSpct
        { get { return unicastSpct; } }

        public string UnicastThr
        { get { return unicastThr; } }

        public long UnicastTr
        { get { return unicastTr; } }

        public ulong UnicastTrBase
        { get { return unicastTrBase; } }
        /// <summary>
        /// Appends mo to child, the same list that LoadFromXml fills with nested elements. Nothing
        /// here sets a parent on mo or checks whether it is already present.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when mo is not an AciBase, before
            // anything is added. A null mo passes the cast and is added as null.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "eqptEgrBytes1w" as the element name, the same string that Meta carries as its
        /// second argument.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w,"eqptEgrBytes1w",option);
        }

        /// <summary>
        /// Writes in a fixed order: start tag, attributes, children, end tag. The localName
        /// parameter lets a caller put the same content under a different element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element. Its children are skipped too, whatever their own state, because the return
            // comes before childWriteXml.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
    
            w.WriteStartElement(localName);
            // childAction and all the other attributes are written only when option equals
            // default(WriteXmlOption), the enum's zero value. With any other option that passes
            // the dirty check, the element carries no attributes and holds only its children.
            if(option == default(WriteXmlOption)) w.WriteAttributeString("childAction", childAction);
            // Attributes go out in alphabetical order of name, dn, rn and status included. This is
            // also the order of the property metas in Meta.
            if(option == default(WriteXmlOption))
            {
                // XmlConvert.ToString formats numbers with the invariant culture, so output never
                // depends on the machine's locale. A cnt of 1234 is written as "1234", with no
                // group separators.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
                // dn is written as stored. It is also the source for the rn attribute when rn
                // itself is empty.
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(floodAvg));
                w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(floodBase));
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
                w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(floodLast));
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(floodMax));
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(floodMin));
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
                // String fields are written without conversion and without any check against their
                // metas' patterns.
                w.WriteAttributeString("floodThr", floodThr);
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(floodTrBase));
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(multicastAvg));
                w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(multicastBase));
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
                w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(multicastLast));
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(multicastMax));
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(multicastMin));
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
                w.WriteAttributeString("multicastRateAvg", System.Xml.XmlConvert.ToString(multicastRateAvg));
                w.WriteAttributeString("multicastRateLast", System.Xml.XmlConvert.ToString(multicastRateLast));
                w.WriteAttributeString("multicastRateMax", System.Xml.XmlConvert.ToString(multicastRateMax));
                w.WriteAttributeString("multicastRateMin", System.Xml.XmlConvert.ToString(multicastRateMin));
                w.WriteAttributeString("multicastRateSpct", System.Xml.XmlConvert.ToString(multicastRateSpct));
                w.WriteAttributeString("multicastRateThr", multicastRateThr);
                w.WriteAttributeString("multicastRateTr", System.Xml.XmlConvert.ToString(multicastRateTr));
                w.WriteAttributeString("multicastRateTrBase", System.Xml.XmlConvert.ToString(multicastRateTrBase));
                w.WriteAttributeString("multicastRateTtl", System.Xml.XmlConvert.ToString(multicastRateTtl));
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
                w.WriteAttributeString("multicastThr", multicastThr);
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(multicastTrBase));
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                // If rn was never set, it is rebuilt from the last segment of dn. For example,
                // "a/b/c" writes rn="c". If both rn and dn are empty, rn is written as is.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(unicastAvg));
                w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(unicastBase));
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
                w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(unicastLast));
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(unicastMax));
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(unicastMin));
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
                w.WriteAttributeString("unicastRateAvg", System.Xml.XmlConvert.ToString(unicastRateAvg));
                w.WriteAttributeString("unicastRateLast", System.Xml.XmlConvert.ToString(unicastRateLast));
                w.WriteAttributeString("unicastRateMax", System.Xml.XmlConvert.ToString(unicastRateMax));
                w.WriteAttributeString("unicastRateMin", System.Xml.XmlConvert.ToString(unicastRateMin));
                w.WriteAttributeString("unicastRateSpct", System.Xml.XmlConvert.ToString(unicastRateSpct));
                w.WriteAttributeString("unicastRateThr", unicastRateThr);
                w.WriteAttributeString("unicastRateTr", System.Xml.XmlConvert.ToString(unicastRateTr));
                w.WriteAttributeString("unicastRateTrBase", System.Xml.XmlConvert.ToString(unicastRateTrBase));
                w.WriteAttributeString("unicastRateTtl", System.Xml.XmlConvert.ToString(unicastRateTtl));
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
                w.WriteAttributeString("unicastThr", unicastThr);
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(unicastTrBase));
            }
            // Children must come after all attributes, because XmlWriter does not allow an
            // attribute once element content has begun. The same option value is handed on to
            // childWriteXml.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on: first its attributes, then, unless the
        /// element is empty, each nested element as a child up to the matching end tag. Attributes
        /// arrive in document order, and that order matters for rn, which reads dn.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Must be read before the attribute loop. Once the reader moves onto an attribute,
            // IsEmptyElement reports false, so an empty element such as <eqptEgrBytes1w cnt="3"/>
            // would otherwise look as if it had content, and the child loop would read past it
            // into the nodes that follow.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child's LoadFromXml below, so the whole loaded
            // tree receives it.
            SetHandle(Acihandle);
            // When MoveToNextAttribute returns false the reader stays on the last attribute, and
            // the child loop's first Read moves on from there.
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed in its own try, so one bad value does not stop the rest
                // from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
    
                        case "cnt":
                            // Example: cnt="65535" loads. cnt="65536" throws OverflowException and
                            // cnt="x" throws FormatException; in both cases the catch keeps the
                            // old cnt and stores the raw text in xtraProperty.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        // If the element lists dn before rn, an empty rn can be rebuilt from dn.
                        // If rn comes first, dn still has its earlier value (null on a fresh
                        // object), and an empty rn stays empty.
                        case "dn":
                            dn = r.Value;
                            break;
                        case "floodAvg":
                            // ToUInt64 fails on "-1" with OverflowException, so a negative value
                            // in any ulong attribute ends up only in xtraProperty.
                            floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodBase":
                            floodBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodLast":
                            floodLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            // Accepts XmlConvert's lexical forms, including "INF", "-INF" and
                            // "NaN", and always takes '.' as the decimal point, whatever the
                            // culture.
                            floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            // Signed: "-5" loads as -5 here, while the same text in floodTrBase
                            // fails and goes to xtraProperty.
                            floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "multicastAvg":
                            multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastBase":
                            multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastLast":
                            multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateAvg":
                            multicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateLast":
                            multicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateMax":
                            multicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateMin":
                            multicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateSpct":
                            multicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastRateThr":
                            multicastRateThr = r.Value;
                            break;
                        case "multicastRateTr":
                            multicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateTrBase":
                            multicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateTtl":
                            multicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase":
                            multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        // An empty rn attribute is not kept when dn is already set; rn is derived
                        // from dn instead. With an unclosed bracket, only a '/' before the '['
                        // counts, so dn "a/[b/c" gives rn "[b/c".
                        case "rn":
                            // The pattern removes the longest leading part that ends in a '/'
                            // outside square brackets; the balancing group d counts '[' up and ']'
                            // down. Example: dn "sys/phys-[eth1/1]/CDeqptEgrBytes1w" gives
                            // "CDeqptEgrBytes1w", because the '/' inside the brackets does not
                            // count. A dn with no such '/' comes back unchanged.
                            rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn)) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unicastAvg":
                            unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastBase":
                            unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastLast":
                            unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateAvg":
                            unicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateLast":
                            unicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateMax":
                            unicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateMin":
                            unicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateSpct":
                            unicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastRateThr":
                            unicastRateThr = r.Value;
                            break;
                        case "unicastRateTr":
                            unicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateTrBase":
                            unicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateTtl":
                            unicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastTrBase":
                            unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;


                        // Attributes with no matching field are kept in xtraProperty under
                        // Utils.FirstCharUpper(r.Name) rather than dropped. If Add throws for that
                        // key, the catch stores the value through the indexer instead.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The typed field keeps whatever value it had before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so returning here keeps the reader
            // from consuming the nodes that follow it.
            if(empty) return;
            // Each pass moves to the next node. The loop also ends if the reader runs out of input
            // before an end tag.
            while(r.Read())
            {
                // The first end tag seen at this level is taken to close this element. That holds
                // only if each child's LoadFromXml leaves the reader on the child's own end tag,
                // or on the child's start tag when it is empty, as this method does; a child that
                // stopped early would let its end tag end this loop.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name picks the class to create. The cast throws InvalidCastException
                // if the object is not an AciBase, and since nothing here catches it, that failure
                // or any failure in the child's load leaves this method.
                AciBase acb = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so if its LoadFromXml throws, a partly
                // filled child stays in the list.
                child.Add(acb);
                acb.LoadFromXml(r,Acihandle);
            }
        }
        /// <summary>
        /// Returns "None" every time; String.Format with no placeholders hands back the format
        /// string unchanged.
        /// </summary>
        public string MakePDn() { return String.Format("None"); }
        /// <summary>
        /// A separate array from the {"admin"} passed to Meta, so changing one does not change the
        /// other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its attribute name, its type and its
        /// access, followed by further arguments. CntMeta records typeof(ushort), the same type
        /// LoadFromXml parses cnt to, and every meta in the class ends with the same "0-4294967295"
        /// list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// DnMeta and RnMeta are the only metas here that pass 0 and 256 in the two positions after
        /// the access type; all others pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256 ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg","floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase","floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum","floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast","floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax","floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin","floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer","floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate","floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct","floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern is a comma-separated list built from the 58 tokens it names: up to 57
        /// token-plus-comma groups and one final token, so at most 58 entries, for example
        /// "maxCrit,avgWarn". Both parts may repeat zero times, so the pattern also matches an
        /// empty string, and it does not stop a token from appearing twice. The other *Thr metas
        /// carry the same pattern text.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr","floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr","floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase","floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern describes year-month-day, then 'T', then hour:minute:second, with optional
        /// three-digit milliseconds and an optional offset written as '+' followed by hours and
        /// minutes. Month is limited to 01–12 and hour to 00–23, while the day part accepts 00–31.
        /// ModTsMeta is the only meta here that also lists extra strings, "defaultValue" and
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never",}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg","multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase","multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum","multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast","multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax","multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin","multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer","multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate","multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg","multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast","multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax","multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin","multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct","multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr","multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr","multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase","multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl","multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct","multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr","multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr","multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase","multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta use the same timestamp pattern as ModTsMeta, but
        /// have an empty list where ModTsMeta has "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// RnMeta has no pattern. The rn value that WriteXml writes is either the stored rn or the
        /// part of dn after its last '/' outside brackets.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256 ,null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// StatusMeta is the only ReadWrite meta in the class; every other property is ReadOnly.
        /// Its pattern allows up to three of created, modified and deleted separated by commas, for
        /// example "created,modified". Like the *Thr patterns, it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null ,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg","unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase","unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum","unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast","unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax","unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin","unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer","unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate","unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg","unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast","unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax","unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin","unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct","unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr","unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr","unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase","unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl","unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct","unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr","unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr","unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase","unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null ,null, new string[]{}, new string[]{"0-4294967295",});


        /// <summary>
        /// Gathers the 62 property metas in the same order as the attributes WriteXml emits;
        /// childAction is the one attribute without a meta. C# runs static initializers in text
        /// order, so the property metas declared above are already built here. Moving Meta above
        /// them would fill its array with nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytes1w","eqptEgrBytes1w","CDeqptEgrBytes1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[]{}, new string[]{"admin",}, new AciPropertyMeta[]{ CntMeta,DnMeta,FloodAvgMeta,FloodBaseMeta,FloodCumMeta,FloodLastMeta,FloodMaxMeta,FloodMinMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,FloodTrBaseMeta,LastCollOffsetMeta,ModTsMeta,MulticastAvgMeta,MulticastBaseMeta,MulticastCumMeta,MulticastLastMeta,MulticastMaxMeta,MulticastMinMeta,MulticastPerMeta,MulticastRateMeta,MulticastRateAvgMeta,MulticastRateLastMeta,MulticastRateMaxMeta,MulticastRateMinMeta,MulticastRateSpctMeta,MulticastRateThrMeta,MulticastRateTrMeta,MulticastRateTrBaseMeta,MulticastRateTtlMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,MulticastTrBaseMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastAvgMeta,UnicastBaseMeta,UnicastCumMeta,UnicastLastMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastRateAvgMeta,UnicastRateLastMeta,UnicastRateMaxMeta,UnicastRateMinMeta,UnicastRateSpctMeta,UnicastRateThrMeta,UnicastRateTrMeta,UnicastRateTrBaseMeta,UnicastRateTtlMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta,UnicastTrBaseMeta, }); 

        /// <summary>
        /// Like every field below, this is set only by LoadFromXml and read by WriteXml and the
        /// getters. A field whose attribute is absent or fails to parse keeps its previous value.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        /// <summary>
        /// floodRate is the only double in the flood group; the multicast and unicast groups have
        /// eight doubles each.
        /// </summary>
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        private uint lastCollOffset;
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private double multicastRateAvg;
        private double multicastRateLast;
        private double multicastRateMax;
        private double multicastRateMin;
        private ushort multicastRateSpct;
        private string multicastRateThr;
        private double multicastRateTr;
        private double multicastRateTrBase;
        private double multicastRateTtl;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private double unicastRateAvg;
        private double unicastRateLast;
        private double unicastRateMax;
        private double unicastRateMin;
        private ushort unicastRateSpct;
        private string unicastRateThr;
        private double unicastRateTr;
        private double unicastRateTrBase;
        private double unicastRateTtl;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0, so changing it changes which bits MarkDirty
        /// sets.
        /// </summary>
        const uint FLD_MASK0=(uint)15;

        static Dictionary<string, int> propertyIndex = null;
    }
}
