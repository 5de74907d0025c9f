/*
 * Represents one record of byte counters as a managed object that is read from and written to XML
 * attributes. LoadFromXml walks the attributes of the current element and converts each known name
 * into its typed private field. Unknown or unparsable attributes are kept as text in xtraProperty,
 * and nested elements are then built as child objects through ClassFactory. WriteXml emits the
 * same attributes in alphabetical order, followed by the children, but only when asked for all
 * fields. The fields have getters only, and static AciPropertyMeta fields record each attribute's
 * type, limits and pattern, gathered into Meta.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Relies on members it does not declare: dn, rn, status, child, xtraProperty, dirtyMask0,
    /// IsDirty, childWriteXml, SetHandle and SetParentManagedObject. The class is not partial, so
    /// these come from ManagedObject or its bases. The XML tag eqptIngrBytes1year appears both in
    /// the one-argument WriteXml and in Meta.
    /// </summary>
    public class EqptIngrBytes1year : ManagedObject 
    {
        /// <summary>
        /// Stored and written like the other attributes, but it has no AciPropertyMeta entry in
        /// Meta, and its getter is protected internal rather than public. It is a plain string, so
        /// it stays null until an attribute named childAction is read.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 load. An attribute such as
        /// cnt="70000" throws OverflowException; the field keeps its old value and the raw text
        /// lands in xtraProperty under "Cnt".
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Start of the flood group. The ulong fields take any whole number from 0 to
        /// 18446744073709551615. Text with a minus sign, a decimal point or a larger value fails
        /// conversion and is kept as a string in xtraProperty instead.
        /// </summary>
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        /// <summary>
        /// The only double in the flood group; the multicast and unicast groups add a further set
        /// of Rate-named doubles that this group lacks. XmlConvert reads and writes it without
        /// regard to the current culture, so 1.5 is the text "1.5" on every machine.
        /// </summary>
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Kept as raw text. The comma-separated pattern in FloodThrMeta is not checked during
        /// loading, so any value is stored.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The one signed integer in the flood group, read with ToInt64. So "-5" loads here,
        /// although the same text would fail for floodTrBase below, which is a ulong.
        /// </summary>
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// Read with ToUInt32, accepting 0 to 4294967295, which is exactly the range text listed in
        /// LastCollOffsetMeta.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as text and not converted to a date type. LoadFromXml stores whatever string
        /// arrives, and only ModTsMeta describes the expected timestamp shape.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Start of the multicast group. It has the same integer fields as the flood group, plus
        /// Rate-named doubles (Avg, Last, Max, Min, Tr, TrBase, Ttl) and a second Spct and Thr pair
        /// whose names carry the Rate prefix.
        /// </summary>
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
        /// <summary>
        /// Unlike multicastTr, which is a long, the Rate-named Tr and TrBase are doubles, so both
        /// fractional and negative text load here.
        /// </summary>
        private double multicastRateTr;
        private double multicastRateTrBase;
        private double multicastRateTtl;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// Both interval bounds stay as strings. RepIntvEndMeta and RepIntvStartMeta give the same
        /// timestamp pattern as ModTsMeta but, unlike it, list no named values.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Start of the unicast group. It is laid out field for field like the multicast group and
        /// converted with the same XmlConvert calls, so the type rules noted above apply here too.
        /// </summary>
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
        /// The value MarkDirty copies into dirtyMask0. It is 15, binary 1111, so the four lowest
        /// bits of the mask are set and every higher bit is clear.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default: numbers 0 and strings null. Calling WriteXml with All
        /// before any load therefore writes "0" for each numeric attribute.
        /// </summary>
        public EqptIngrBytes1year() {}
    
        /// <summary>
        /// Sets the parent link on this object, then registers the object with the parent through
        /// AddManagedObject, so both sides refer to each other after construction. A null pMo ends
        /// in an exception at the AddManagedObject call at the latest.
        /// </summary>
        public EqptIngrBytes1year (ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 rather than OR-ing it in, so any bits above the lowest
        /// four that were set earlier are cleared. In Dirty mode, WriteXml writes nothing unless
        /// IsDirty returns true.
        /// </summary>
        public override void MarkDirty()
        {
    	    dirtyMask0 = FLD_MASK0;
        }
        
        # region Properties

        /// <summary>
        /// Protected internal, unlike the other getters, so only derived classes and code in the
        /// same assembly read childAction directly. WriteXml still emits it in All mode.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Each property from here on is public and get-only and returns its private field. With no
        /// setters, only code inside this class can change the values, and within it only
        /// LoadFromXml assigns them.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        public ulong FloodAvg { get { return floodAvg; } }
        public ulong FloodBase { get { return floodBase; } }
        public ulong FloodCum { get { return floodCum; } }
        public ulong FloodLast { get { return floodLast; } }
        public ulong FloodMax { get { return floodMax; } }
        public ulong FloodMin { get { return floodMin; } }
        public ulong FloodPer { get { return floodPer; } }
        public double FloodRate { get { return floodRate; } }
        public ushort FloodSpct { get { return floodSpct; } }
        public string FloodThr { get { return floodThr; } }
        public long FloodTr { get { return floodTr; } }
        public ulong FloodTrBase { get { return floodTrBase; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong MulticastAvg { get { return multicastAvg; } }
        public ulong MulticastBase { get { return multicastBase; } }
        public ulong MulticastCum { get { return multicastCum; } }
        public ulong MulticastLast { get { return multicastLast; } }
        public ulong MulticastMax { get { return multicastMax; } }
        public ulong MulticastMin { get { return multicastMin; } }
        public ulong MulticastPer { get { return multicastPer; } }
        public double MulticastRate { get { return multicastRate; } }
        public double MulticastRateAvg { get { return multicastRateAvg; } }
        public double MulticastRateLast { get { return multicastRateLast; } }
        public double MulticastRateMax { get { return multicastRateMax; } }
        public double MulticastRateMin { get { return multicastRateMin; } }
        public ushort MulticastRateSpct { get { return multicastRateSpct; } }
        public string MulticastRateThr { get { return multicastRateThr; } }
        public double MulticastRateTr { get { return multicastRateTr; } }
        public double MulticastRateTrBase { get { return multicastRateTrBase; } }
        public double MulticastRateTtl { get { return multicastRateTtl; } }
        public ushort MulticastSpct { get { return multicastSpct; } }
        public string MulticastThr { get { return multicastThr; } }
        public long MulticastTr { get { return multicastTr; } }
        public ulong MulticastTrBase { get { return multicastTrBase; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UnicastAvg { get { return unicastAvg; } }
        public ulong UnicastBase { get { return unicastBase; } }
        public ulong UnicastCum { get { return unicastCum; } }
        public ulong UnicastLast { get { return unicastLast; } }
        public ulong UnicastMax { get { return unicastMax; } }
        public ulong UnicastMin { get { return unicastMin; } }
        public ulong UnicastPer { get { return unicastPer; } }
        public double UnicastRate { get { return unicastRate; } }
        public double UnicastRateAvg { get { return unicastRateAvg; } }
        public double UnicastRateLast { get { return unicastRateLast; } }
        public double UnicastRateMax { get { return unicastRateMax; } }
        public double UnicastRateMin { get { return unicastRateMin; } }
        public ushort UnicastRateSpct { get { return unicastRateSpct; } }
        public string UnicastRateThr { get { return unicastRateThr; } }
        public double UnicastRateTr { get { return unicastRateTr; } }
        public double UnicastRateTrBase { get { return unicastRateTrBase; } }
        public double UnicastRateTtl { get { return unicastRateTtl; } }
        public ushort UnicastSpct { get { return unicastSpct; } }
        public string UnicastThr { get { return unicastThr; } }
        public long UnicastTr { get { return unicastTr; } }
        public ulong UnicastTrBase { get { return unicastTrBase; } }

        #endregion

        #region Evaluators

        /// <summary>
        /// Appends to the inherited child list without touching the parent link of mo. This differs
        /// from the constructor that takes a parent, which sets the link and registers with the
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        #endregion
        
        #region Serialization/Deserialization
        
        /// <summary>
        /// Writes the element under the fixed name eqptIngrBytes1year by forwarding to the overload
        /// below with that name and the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrBytes1year", option);
        }

        /// <summary>
        /// Writes one element named localName. Each attribute is guarded by option == All, so any
        /// other option writes no attributes: only the start tag, the children and the end tag.
        /// Attributes go out alphabetically, with the inherited dn, rn and status placed among this
        /// class's own fields.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // In Dirty mode, an object that is not dirty returns before WriteStartElement. It then
            // leaves no element at all, and none of its children are written either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Opened before any attribute, since XmlWriter accepts attributes only directly after
            // a start tag. The matching WriteEndElement closes it after the children.
            w.WriteStartElement(localName);
            // Strings such as childAction go out without XmlConvert, just as they were read.
            // Numeric fields below go through XmlConvert.ToString, so their text is
            // culture-invariant and can be read back by the matching conversions in LoadFromXml.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn comes from the base type and is written in its alphabetical slot between cnt
                // and floodAvg, not first.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                // ulong values are written as plain decimal digits with no sign and no group
                // separators, which ToUInt64 reads back unchanged.
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(floodAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(floodBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(floodLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(floodMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(floodMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All) {
                // floodTr is a long, so a negative value appears with a leading minus sign, unlike
                // its ulong neighbours.
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(floodTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                // modTs is written exactly as stored; no formatting is applied to make it match
                // the ModTsMeta pattern.
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(multicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(multicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(multicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(multicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(multicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateAvg", System.Xml.XmlConvert.ToString(multicastRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateLast", System.Xml.XmlConvert.ToString(multicastRateLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateMax", System.Xml.XmlConvert.ToString(multicastRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateMin", System.Xml.XmlConvert.ToString(multicastRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateSpct", System.Xml.XmlConvert.ToString(multicastRateSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateThr", multicastRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTr", System.Xml.XmlConvert.ToString(multicastRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTrBase", System.Xml.XmlConvert.ToString(multicastRateTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTtl", System.Xml.XmlConvert.ToString(multicastRateTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(multicastTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is not, the rn written is derived from dn with the same
                // pattern LoadFromXml uses, but only for the output; the rn field itself is not
                // assigned here. If dn has no slash outside square brackets, the pattern does not
                // match and the whole dn is written, so dn "top" gives rn "top". A non-empty rn is
                // written unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                // status is inherited and written like the other strings. StatusMeta is the only
                // ReadWrite property in this class's metadata.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(unicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(unicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateAvg", System.Xml.XmlConvert.ToString(unicastRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateLast", System.Xml.XmlConvert.ToString(unicastRateLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateMax", System.Xml.XmlConvert.ToString(unicastRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateMin", System.Xml.XmlConvert.ToString(unicastRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateSpct", System.Xml.XmlConvert.ToString(unicastRateSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateThr", unicastRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTr", System.Xml.XmlConvert.ToString(unicastRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTrBase", System.Xml.XmlConvert.ToString(unicastRateTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTtl", System.Xml.XmlConvert.ToString(unicastRateTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(unicastTrBase));
            }
            // Children are written inside this element, after all attributes and before
            // WriteEndElement, and the same option value is passed on to them.
            childWriteXml(w, option);
            // Closes the element opened above. If a child write throws, this line is not reached
            // and the element stays open in the writer.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element on which r is positioned. It first reads every attribute into fields,
        /// then, unless the element is empty, reads each nested element as a child object, and
        /// returns when it meets an end element. The handle is stored via SetHandle first and
        /// passed unchanged to each child. The element name is never checked, so any element can be
        /// loaded into this type.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because XmlReader.IsEmptyElement is
            // meaningful only while the reader is on the element node. After MoveToNextAttribute
            // it reports false.
            bool isEmpty=r.IsEmptyElement;
            SetHandle(Acihandle);
                // Visits each attribute once in document order; with no attributes the loop body
                // never runs. Order matters only for rn, which can depend on dn.
                while (r.MoveToNextAttribute())
                {
                    // The try wraps each attribute separately, so one bad value does not stop the
                    // rest. A failed conversion leaves that field at its previous value, because
                    // the assignment never happens, and the catch block records the text instead.
                    try {
                        switch (r.Name)
                        {
                            // Plain strings like childAction take r.Value directly and cannot fail
                            // conversion; an empty attribute gives an empty string.
                            case "childAction":
                                this.childAction = r.Value;
                                break;

                            // Example: cnt="42" sets cnt to 42, while cnt="-1" or cnt="65536"
                            // throws and ends up in xtraProperty["Cnt"].
                            case "cnt":
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;

                            // dn is stored as given, with no check against the 0 and 256 limits
                            // listed in DnMeta.
                            case "dn":
                                this.dn = r.Value;
                                break;

                            // Each ulong case below uses ToUInt64. floodAvg="12.0" fails because
                            // XmlConvert allows no decimal point for integer types, and the text
                            // is then kept in xtraProperty["FloodAvg"].
                            case "floodAvg":
                                this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "floodBase":
                                this.floodBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "floodCum":
                                this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "floodLast":
                                this.floodLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "floodMax":
                                this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "floodMin":
                                this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "floodPer":
                                this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "floodRate":
                                this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "floodSpct":
                                this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;

                            case "floodThr":
                                this.floodThr = r.Value;
                                break;

                            // floodTr is the one signed integer here, so floodTr="-3" stores -3,
                            // while the same text for floodTrBase below fails.
                            case "floodTr":
                                this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;

                            case "floodTrBase":
                                this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            // ToUInt32 caps lastCollOffset at 4294967295. One more overflows, and
                            // the text moves to xtraProperty.
                            case "lastCollOffset":
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;

                            // modTs is stored as raw text; no timestamp pattern is applied during
                            // loading.
                            case "modTs":
                                this.modTs = r.Value;
                                break;

                            case "multicastAvg":
                                this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "multicastBase":
                                this.multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "multicastCum":
                                this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "multicastLast":
                                this.multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "multicastMax":
                                this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "multicastMin":
                                this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "multicastPer":
                                this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "multicastRate":
                                this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "multicastRateAvg":
                                this.multicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "multicastRateLast":
                                this.multicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "multicastRateMax":
                                this.multicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "multicastRateMin":
                                this.multicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "multicastRateSpct":
                                this.multicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;

                            case "multicastRateThr":
                                this.multicastRateThr = r.Value;
                                break;

                            case "multicastRateTr":
                                this.multicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "multicastRateTrBase":
                                this.multicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "multicastRateTtl":
                                this.multicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "multicastSpct":
                                this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;

                            case "multicastThr":
                                this.multicastThr = r.Value;
                                break;

                            case "multicastTr":
                                this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;

                            case "multicastTrBase":
                                this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "repIntvEnd":
                                this.repIntvEnd = r.Value;
                                break;

                            case "repIntvStart":
                                this.repIntvStart = r.Value;
                                break;

                            // An empty value here falls back to dn. The pattern's balancing groups
                            // count square brackets, so the cut happens only at a slash outside
                            // them. Example: dn "a/b[x/y]" gives "b[x/y]", because the inner slash
                            // is reached with one bracket still open and cannot end the match.
                            case "rn":
                                // When the incoming rn is empty, a non-empty dn supplies it. The
                                // pattern removes everything up to and including the last '/',
                                // so "a/b/c" yields "c". This only works if dn was read before
                                // rn. Attribute order in the document decides that, so an rn
                                // that arrives before dn stays empty.
                                this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                            // status is inherited and read as plain text; it is not checked
                            // against the StatusMeta pattern here.
                            case "status":
                                this.status = r.Value;
                                break;

                            // The unicast cases mirror the multicast ones with the same
                            // conversions; unicastTr below is the only ToInt64 among them.
                            case "unicastAvg":
                                this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "unicastBase":
                                this.unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "unicastCum":
                                this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "unicastLast":
                                this.unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "unicastMax":
                                this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "unicastMin":
                                this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "unicastPer":
                                this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            case "unicastRate":
                                this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "unicastRateAvg":
                                this.unicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "unicastRateLast":
                                this.unicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "unicastRateMax":
                                this.unicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "unicastRateMin":
                                this.unicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "unicastRateSpct":
                                this.unicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;

                            case "unicastRateThr":
                                this.unicastRateThr = r.Value;
                                break;

                            case "unicastRateTr":
                                this.unicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "unicastRateTrBase":
                                this.unicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "unicastRateTtl":
                                this.unicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;

                            case "unicastSpct":
                                this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;

                            case "unicastThr":
                                this.unicastThr = r.Value;
                                break;

                            case "unicastTr":
                                this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;

                            case "unicastTrBase":
                                this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;

                            // An unknown attribute is kept as text under its name with the first
                            // letter uppercased, so "fooBar" is stored under "FooBar". It is added
                            // with Add; if that call throws for any reason, the catch below runs
                            // and stores the same value through the indexer.
                            default:
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    	                        break;
                        }
                    }
                    catch
                    {
                       // Runs for any exception in the switch, whether a failed conversion or a
                       // throwing Add, and discards the exception itself. Example: cnt="x" leaves
                       // cnt unchanged and assigns "x" to xtraProperty["Cnt"].
                       xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // A self-closing element has no content and no end tag of its own. Reading further
                // would consume nodes that follow this element, so the method returns here.
                if(isEmpty) return;
                // Each Read steps to the next node after the attributes. If the input ends first,
                // Read returns false and the method returns without having seen an end tag.
                while (r.Read()) {
                    // The first end element reached is taken as this element's own close. That
                    // holds only if each child's LoadFromXml consumes its own end tag before
                    // returning.
                    if (r.NodeType == XmlNodeType.EndElement)
                        return;
                    // Text, whitespace, comments and other non-element nodes are skipped, so mixed
                    // content inside this element is ignored.
                    if (r.NodeType != XmlNodeType.Element)
                        continue;
                    // ClassFactory picks the child's type from the element name, so nested
                    // elements can be of any class it knows.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    // The local variable child hides the inherited field of the same name, so
                    // this.child is needed to reach the list. The child is listed before it loads
                    // its own attributes and descendants.
                    this.child.Add(child);
                    // Recursion: the child reads from the same reader with the same handle, moving
                    // r through its whole subtree before control returns to this loop.
                    child.LoadFromXml(r, Acihandle);
                }
        }
    
        # endregion
    
        #region Distinguished Named

        /// <summary>
        /// Ignores dn and every field and returns the fixed text "None"; string.Format with no
        /// placeholders yields its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
        
        /// <summary>
        /// Lists the single privilege name admin, the same one passed to the Meta constructor at
        /// the end of the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Every property meta here carries the version Version102j and the range text
        /// 0-4294967295; they differ in type, access type, limits and pattern. For Cnt the recorded
        /// type is ushort, matching the field and its ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", // Name
            "cnt",   // Xml tag
            typeof(ushort), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// DnMeta and RnMeta are the only entries with non-null minimum and maximum, 0 and 256; all
        /// others pass null for both. Neither limit is applied by LoadFromXml or WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", // Name
            "dn",   // Xml tag
            typeof(string), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            0, // min value
            256, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// The plain ulong counters of every group share this shape: ReadOnly, with no limits, no
        /// pattern and no named values. Only the name, XML tag and type change from one entry to
        /// the next.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta(
            "FloodAvg", // Name
            "floodAvg",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta(
            "FloodBase", // Name
            "floodBase",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta(
            "FloodCum", // Name
            "floodCum",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta(
            "FloodLast", // Name
            "floodLast",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta(
            "FloodMax", // Name
            "floodMax",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta(
            "FloodMin", // Name
            "floodMin",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta(
            "FloodPer", // Name
            "floodPer",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// Doubles such as FloodRate are recorded with typeof(double), yet they carry the same
        /// integer range text as the whole-number fields.
        /// </summary>
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta(
            "FloodRate", // Name
            "floodRate",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta(
            "FloodSpct", // Name
            "floodSpct",   // Xml tag
            typeof(ushort), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// The Thr pattern accepts zero to 57 names, each followed by a comma, then at most one
        /// name without a comma, so up to 58 names fit. For example, "maxHigh,avgLow" matches the
        /// comma group once and the final name once. Every part is optional, so the empty string
        /// fits as well, and the pattern has no ^ or $ anchors of its own.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta(
            "FloodThr", // Name
            "floodThr",   // Xml tag
            typeof(string), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|c"
            + @"umulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|period"
            + @"icLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajo"
            + @"r|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendW"
            + @"arn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulat"
            + @"iveCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// FloodTr is recorded as long, matching its field, while FloodTrBase below is ulong. The
        /// multicast and unicast Tr pairs show the same difference.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta(
            "FloodTr", // Name
            "floodTr",   // Xml tag
            typeof(long), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta(
            "FloodTrBase", // Name
            "floodTrBase",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// LastCollOffset is uint, and the range text 0-4294967295 spans exactly the full range of
        /// that type.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", // Name
            "lastCollOffset",   // Xml tag
            typeof(uint), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// The timestamp pattern expects a four-digit year, a month from 01 to 12, a day whose
        /// first digit is 0 to 3, and a T. Then come hours 00 to 23, minutes and seconds 00 to 59,
        /// an optional three-digit fraction after a dot, and an optional offset that must start
        /// with a plus sign. ModTs alone also lists the named values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", // Name
            "modTs",   // Xml tag
            typeof(string), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", // regex
            new string[] {"defaultValue", "never"}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta(
            "MulticastAvg", // Name
            "multicastAvg",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta(
            "MulticastBase", // Name
            "multicastBase",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta(
            "MulticastCum", // Name
            "multicastCum",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta(
            "MulticastLast", // Name
            "multicastLast",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta(
            "MulticastMax", // Name
            "multicastMax",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta(
            "MulticastMin", // Name
            "multicastMin",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta(
            "MulticastPer", // Name
            "multicastPer",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// From MulticastRate onward, the multicast group lists its Rate-named doubles, each with
        /// the same ReadOnly, unbounded shape as the integer counters.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta(
            "MulticastRate", // Name
            "multicastRate",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta(
            "MulticastRateAvg", // Name
            "multicastRateAvg",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta(
            "MulticastRateLast", // Name
            "multicastRateLast",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta(
            "MulticastRateMax", // Name
            "multicastRateMax",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta(
            "MulticastRateMin", // Name
            "multicastRateMin",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// Spct entries are ushort in every group, matching their fields and the ToUInt16 calls
        /// that load them.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta(
            "MulticastRateSpct", // Name
            "multicastRateSpct",   // Xml tag
            typeof(ushort), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// Uses the threshold-list pattern described at FloodThrMeta. The pieces are verbatim
        /// strings joined with + at compile time, so breaks inside names such as "c" +
        /// "umulativeHigh" leave no gap in the final pattern.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta(
            "MulticastRateThr", // Name
            "multicastRateThr",   // Xml tag
            typeof(string), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|c"
            + @"umulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|period"
            + @"icLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajo"
            + @"r|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendW"
            + @"arn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulat"
            + @"iveCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta(
            "MulticastRateTr", // Name
            "multicastRateTr",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta(
            "MulticastRateTrBase", // Name
            "multicastRateTrBase",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta(
            "MulticastRateTtl", // Name
            "multicastRateTtl",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta(
            "MulticastSpct", // Name
            "multicastSpct",   // Xml tag
            typeof(ushort), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// MulticastThr carries a threshold pattern of the same form, yet LoadFromXml still stores
        /// multicastThr as whatever text arrives.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta(
            "MulticastThr", // Name
            "multicastThr",   // Xml tag
            typeof(string), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|c"
            + @"umulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajo"
            + @"r|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendW"
            + @"arn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulat"
            + @"iveCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta(
            "MulticastTr", // Name
            "multicastTr",   // Xml tag
            typeof(long), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta(
            "MulticastTrBase", // Name
            "multicastTrBase",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// RepIntvEnd and RepIntvStart share the ModTs timestamp pattern but pass an empty
        /// named-values array, so defaultValue and never are not listed for them.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", // Name
            "repIntvEnd",   // Xml tag
            typeof(string), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// Paired with RepIntvEnd. In WriteXml, repIntvEnd is written before repIntvStart because
        /// attributes go out alphabetically.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", // Name
            "repIntvStart",   // Xml tag
            typeof(string), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// RnMeta mirrors DnMeta with the 0 and 256 limits. The rn value WriteXml emits may be
        /// derived from dn when the field is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", // Name
            "rn",   // Xml tag
            typeof(string), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            0, // min value
            256, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// The only ReadWrite entry in this class. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, for instance "created,modified", and an empty
        /// string also fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", // Name
            "status",   // Xml tag
            typeof(string), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadWrite, // access type
            null, // min value
            null, // max value
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// The unicast metas repeat the multicast ones name for name with the prefix changed, in
        /// the same order as the fields.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta(
            "UnicastAvg", // Name
            "unicastAvg",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta(
            "UnicastBase", // Name
            "unicastBase",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(
            "UnicastCum", // Name
            "unicastCum",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta(
            "UnicastLast", // Name
            "unicastLast",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta(
            "UnicastMax", // Name
            "unicastMax",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta(
            "UnicastMin", // Name
            "unicastMin",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(
            "UnicastPer", // Name
            "unicastPer",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(
            "UnicastRate", // Name
            "unicastRate",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta(
            "UnicastRateAvg", // Name
            "unicastRateAvg",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta(
            "UnicastRateLast", // Name
            "unicastRateLast",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta(
            "UnicastRateMax", // Name
            "unicastRateMax",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta(
            "UnicastRateMin", // Name
            "unicastRateMin",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta(
            "UnicastRateSpct", // Name
            "unicastRateSpct",   // Xml tag
            typeof(ushort), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// Threshold pattern again. It is data held only in this meta, so changing it does not
        /// alter what LoadFromXml stores.
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta(
            "UnicastRateThr", // Name
            "unicastRateThr",   // Xml tag
            typeof(string), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|c"
            + @"umulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|period"
            + @"icLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajo"
            + @"r|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendW"
            + @"arn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulat"
            + @"iveCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta(
            "UnicastRateTr", // Name
            "unicastRateTr",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta(
            "UnicastRateTrBase", // Name
            "unicastRateTrBase",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta(
            "UnicastRateTtl", // Name
            "unicastRateTtl",   // Xml tag
            typeof(double), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(
            "UnicastSpct", // Name
            "unicastSpct",   // Xml tag
            typeof(ushort), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(
            "UnicastThr", // Name
            "unicastThr",   // Xml tag
            typeof(string), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|c"
            + @"umulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajo"
            + @"r|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendW"
            + @"arn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulat"
            + @"iveCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// UnicastTr is long, like its field and the ToInt64 call in LoadFromXml, so negative
        /// values are in its domain.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(
            "UnicastTr", // Name
            "unicastTr",   // Xml tag
            typeof(long), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );

        /// <summary>
        /// Every meta declared here appears in the array given to Meta, so a newly declared one
        /// must be added there as well to be listed.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta(
            "UnicastTrBase", // Name
            "unicastTrBase",   // Xml tag
            typeof(ulong), // Type
            _VersionMeta.Version102j, // Version
            AciPropertyMeta.AccessType.ReadOnly, // access type
            null, // min value
            null, // max value
            null, // regex
            new string[] {}, // named values
            new string[] {"0-4294967295"} // ranges
        );
        /// <summary>
        /// Gathers the class metadata: the class name, the XML tag, "CDeqptIngrBytes1year", the
        /// version, OutputOnly access, an empty array, the admin privilege and the property metas
        /// in alphabetical order. childAction has no entry, so the array holds one fewer attribute
        /// than WriteXml emits in All mode. Static initializers run in textual order, so Meta must
        /// stay below the metas it lists; placed above them, it would collect nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrBytes1year", "eqptIngrBytes1year", "CDeqptIngrBytes1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[]  {"admin"}
            , new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateLastMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastRateTrBaseMeta, MulticastRateTtlMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateLastMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastRateTrBaseMeta, UnicastRateTtlMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta}
            );
    }
}
