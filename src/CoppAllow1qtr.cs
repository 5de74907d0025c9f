/*
 * Holds one read-only record of byte and packet counters, rates, thresholds and reporting-interval
 * bounds, and moves it to and from XML. LoadFromXml fills the private fields from an element's
 * attributes. Attributes it does not know or cannot convert go into xtraProperty, and nested
 * elements become children built through ClassFactory. WriteXml emits the same attributes and then
 * the children inside one element. The getters expose the fields, and no member of this class
 * changes them after loading, so an instance gets its values by reading XML. The static
 * AciPropertyMeta and AciMoMeta objects record each attribute's XML name, type, access and allowed
 * text pattern.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System;

namespace Calranex.Aci
{
/// <summary>
/// Has no public setters: within this class only LoadFromXml assigns the private fields declared at
/// the bottom. dn, rn, status, child, xtraProperty and dirtyMask0 are used but declared in the base
/// types.
/// </summary>
public  class CoppAllow1qtr : ManagedObject
{
    /// <summary>
    /// <para>
    /// Constructor
    /// </para>
    /// </summary>
    public  CoppAllow1qtr()
    {
    }

    /// <summary>
    /// <para>Constructor</para>
    /// </summary>
    /// <param name="pMo">
    /// <para>Parent managed object.</para>
    /// </param>
    public CoppAllow1qtr(ManagedObject pMo)
    {
        // Sets the parent link first and only then registers with the parent, so the object
        // already points at its parent when it joins the parent's list. Both calls go through pMo,
        // so this constructor needs a real parent object.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns FLD_MASK0 (0xf) outright instead of OR-ing it in, so any mask bits outside those
    /// four are cleared. WriteXml with WriteXmlOption.Dirty calls IsDirty to decide whether to
    /// write this element at all.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;    }
    /// <summary>
    /// <para>The property is deprecated.</para>
    /// </summary>
    public UInt64 BytesAvg
    {
        get
        {
            // Returns whatever the last LoadFromXml stored. A fresh object returns 0, and an
            // attribute that failed to convert leaves the earlier value in place. The same holds
            // for every numeric getter below.
            return bytesAvg;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 BytesBase
    {
        get
        {
            return bytesBase;
        }
    }

    /// <summary>
    /// <para>Bytes, the accumulated number of bytes.</para><para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 BytesCum
    {
        get
        {
            // One of the two byte getters whose doc is not marked deprecated. Like the others, it
            // only changes when LoadFromXml meets a bytesCum attribute that converts to UInt64.
            return bytesCum;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 BytesLast
    {
        get
        {
            return bytesLast;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 BytesMax
    {
        get
        {
            return bytesMax;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 BytesMin
    {
        get
        {
            return bytesMin;
        }
    }

    /// <summary>
    /// <para>Bytes, the number of bytes observed during the sampling interval.</para><para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 BytesPer
    {
        get
        {
            // Read the same way as BytesCum. A value that does not fit UInt64, such as a negative
            // number, is diverted to xtraProperty and does not change this field.
            return bytesPer;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double BytesRate
    {
        get
        {
            return bytesRate;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double BytesRateAvg
    {
        get
        {
            return bytesRateAvg;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double BytesRateLast
    {
        get
        {
            return bytesRateLast;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double BytesRateMax
    {
        get
        {
            return bytesRateMax;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double BytesRateMin
    {
        get
        {
            return bytesRateMin;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt16 BytesRateSpct
    {
        get
        {
            // Stored as UInt16, so XmlConvert.ToUInt16 rejects anything outside 0 to 65535. A
            // value such as "70000" lands in xtraProperty, and this field keeps its earlier value.
            return bytesRateSpct;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public string BytesRateThr
    {
        get
        {
            // Holds the raw attribute text. LoadFromXml does not check it against the list pattern
            // in BytesRateThrMeta, and the value is null when the attribute never arrived.
            return bytesRateThr;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double BytesRateTr
    {
        get
        {
            // A double like the other rate fields. It is filled only from a bytesRateTr attribute
            // and keeps 0 on an object that never loaded one.
            return bytesRateTr;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double BytesRateTrBase
    {
        get
        {
            return bytesRateTrBase;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double BytesRateTtl
    {
        get
        {
            return bytesRateTtl;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt16 BytesSpct
    {
        get
        {
            return bytesSpct;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public string BytesThr
    {
        get
        {
            return bytesThr;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public Int64 BytesTr
    {
        get
        {
            // Signed Int64, unlike the UInt64 byte counters around it. Text such as "-5" converts
            // and is returned here, while the same text for BytesTrBase would fail and go to
            // xtraProperty.
            return bytesTr;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 BytesTrBase
    {
        get
        {
            return bytesTrBase;
        }
    }

    /// <summary>
    /// <para>childAction property for replacing a child</para>
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            // Visible only to subclasses and the assembly. It is filled from the childAction
            // attribute and written back under that name, but Meta's property list has no entry
            // for it.
            return childAction;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt16 Cnt
    {
        get
        {
            // UInt16, so the attribute must hold 0 to 65535 to be stored. Anything else ends up in
            // xtraProperty, and this field keeps its earlier value.
            return cnt;
        }
    }

    /// <summary>
    /// <para>An internal property used to manage historical data sampling. This should be ignored.</para><para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt32 LastCollOffset
    {
        get
        {
            // Converted with ToUInt32. Negative text or text above 4294967295 fails, is stored in
            // xtraProperty instead, and leaves this field unchanged.
            return lastCollOffset;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// </summary>
    public string ModTs
    {
        get
        {
            // Kept as plain text and never parsed into a date type here. ModTsMeta pairs a
            // timestamp pattern with the extra values "defaultValue" and "never", which a caller
            // must be ready to see as well.
            return modTs;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 PktsAvg
    {
        get
        {
            return pktsAvg;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 PktsBase
    {
        get
        {
            return pktsBase;
        }
    }

    /// <summary>
    /// <para>Packets, the accumulated number of packets.</para><para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 PktsCum
    {
        get
        {
            // The packet counterpart of BytesCum. It is loaded with ToUInt64 from the pktsCum
            // attribute and left at 0 if that attribute is absent.
            return pktsCum;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 PktsLast
    {
        get
        {
            return pktsLast;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 PktsMax
    {
        get
        {
            return pktsMax;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 PktsMin
    {
        get
        {
            return pktsMin;
        }
    }

    /// <summary>
    /// <para>Packets, the number of packets observed during the sampling interval.</para><para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 PktsPer
    {
        get
        {
            // The packet counterpart of BytesPer, filled from the pktsPer attribute with the same
            // UInt64 conversion and the same fallback to xtraProperty on failure.
            return pktsPer;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double PktsRate
    {
        get
        {
            return pktsRate;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double PktsRateAvg
    {
        get
        {
            return pktsRateAvg;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double PktsRateLast
    {
        get
        {
            return pktsRateLast;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double PktsRateMax
    {
        get
        {
            return pktsRateMax;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double PktsRateMin
    {
        get
        {
            return pktsRateMin;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt16 PktsRateSpct
    {
        get
        {
            return pktsRateSpct;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public string PktsRateThr
    {
        get
        {
            // Raw text copied straight from the attribute, as with BytesRateThr. It is null when
            // absent, and PktsRateThrMeta carries the same comma-list pattern as the byte
            // thresholds.
            return pktsRateThr;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double PktsRateTr
    {
        get
        {
            return pktsRateTr;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double PktsRateTrBase
    {
        get
        {
            return pktsRateTrBase;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public double PktsRateTtl
    {
        get
        {
            return pktsRateTtl;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt16 PktsSpct
    {
        get
        {
            return pktsSpct;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public string PktsThr
    {
        get
        {
            return pktsThr;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public Int64 PktsTr
    {
        get
        {
            // Signed Int64, as with BytesTr, so negative text converts. pktsTrBase beside it is
            // unsigned and would reject the same text.
            return pktsTr;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// <para>Range: <c>0-4294967295</c>
    /// </para></summary>
    public UInt64 PktsTrBase
    {
        get
        {
            return pktsTrBase;
        }
    }

    /// <summary>
    /// <para>The property is deprecated.</para>
    /// </summary>
    public string RepIntvEnd
    {
        get
        {
            // An interval bound kept as text. RepIntvEndMeta gives it the timestamp pattern but,
            // unlike ModTsMeta, lists no extra words such as "never".
            return repIntvEnd;
        }
    }

    /// <summary>
    /// The other interval bound, also stored as unparsed text and also carrying only the timestamp
    /// pattern in its meta.
    /// </summary>
    public string RepIntvStart
    {
        get
        {
            return repIntvStart;
        }
    }

    /// <summary>
    /// The cast throws InvalidCastException when mo is a ManagedObject that is not an AciBase.
    /// Unlike the parent constructor, this method only appends to child and sets no parent link on
    /// mo.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((AciBase)mo);
    }
    /// <summary>
    /// <para>Writes the properties of a managed object instance</para>
    /// </summary>
    /// <param name="w">
    /// <para>XmlWriter</para>
    /// </param>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Supplies the element name "coppAllow1qtr", which matches the XML name in Meta.
        // LoadFromXml's child loop can therefore rebuild this object through ClassFactory from
        // what is written here.
        this.WriteXml(w, "coppAllow1qtr", option);
    }

    /// <summary>
    /// <para>Writes the properties of a managed object instance</para>
    /// </summary>
    /// <param name="w">
    /// <para>XmlWriter</para>
    /// </param>
    /// <param name="localName">
    /// <para>Local name to use in XML element</para>
    /// </param>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty, a clean object writes nothing, not even an empty element. Its children are
        // skipped as well, because childWriteXml is only reached further down.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
          return;
        }
        // Each attribute below is guarded by option == All. Any other option that gets past the
        // dirty check therefore writes a bare element that holds only what childWriteXml adds.
        w.WriteStartElement(localName);
        if (WriteXmlOption.All == option){
            // Numbers go through XmlConvert.ToString, the invariant partner of the XmlConvert.To*
            // calls in LoadFromXml. A value written here reads back into the same field type, and
            // doubles such as infinity appear as "INF".
            w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(this.bytesBase));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(this.bytesLast));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesRateLast", System.Xml.XmlConvert.ToString(this.bytesRateLast));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
        }
        if (WriteXmlOption.All == option){
            // Threshold strings are written exactly as they were loaded, with no conversion and no
            // check against the meta pattern.
            w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesRateTrBase", System.Xml.XmlConvert.ToString(this.bytesRateTrBase));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesRateTtl", System.Xml.XmlConvert.ToString(this.bytesRateTtl));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesThr", this.bytesThr);
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(this.bytesTrBase));
        }
        if (WriteXmlOption.All == option){
            // Written on output although Meta lists no property for it, so a round trip through
            // WriteXml and LoadFromXml keeps it.
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
        }
        if (WriteXmlOption.All == option){
            // dn comes from the base type and is written unchanged. The rn fallback further down
            // reads from it.
            w.WriteAttributeString("dn", this.dn);
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString(this.pktsBase));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString(this.pktsLast));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsRateLast", System.Xml.XmlConvert.ToString(this.pktsRateLast));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsRateTrBase", System.Xml.XmlConvert.ToString(this.pktsRateTrBase));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsRateTtl", System.Xml.XmlConvert.ToString(this.pktsRateTtl));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsThr", this.pktsThr);
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString(this.pktsTrBase));
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if (WriteXmlOption.All == option){
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if (WriteXmlOption.All == option){
            // When rn is null or empty and dn is set, writes the part of dn after its last slash
            // that lies outside square brackets. For dn "top/mid/leaf[a/b]", the greedy match
            // backs off from the slash inside the brackets, where the open-bracket count is not
            // zero, to "top/mid/", so "leaf[a/b]" is written. If dn has no such slash, the Replace
            // leaves dn whole. Otherwise rn is written as stored.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
        }
        if (WriteXmlOption.All == option){
            // status is the only property that StatusMeta marks ReadWrite. It is written as
            // stored.
            w.WriteAttributeString("status", this.status);
        }
        // XmlWriter does not allow attributes after child content has started, so this call must
        // stay after the last WriteAttributeString.
        this.childWriteXml(w, option);
        // Closes the element opened above. This runs for every option once the dirty check has
        // passed.
        w.WriteEndElement();
    }

    /// <summary>
    /// <para>Reads the attributes and sub-tree of a managed object instance from Xml</para>
    /// </summary>
    /// <param name="r">
    /// <para>XmlReader</para>
    /// </param>
    /// <param name="Acihandle">
    /// <para>The handle in which managed object instances are created</para>
    /// </param>
    /// <seealso cref="AciHandle#CreateManagedObject(XmlReader)">
    /// </seealso>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before moving onto attributes, because IsEmptyElement is false while the
        // reader sits on an attribute. Read later, it would send empty elements into the child
        // loop below.
        bool empty = r.IsEmptyElement;

        // The handle is stored before any child is built and is passed unchanged to every child's
        // LoadFromXml.
        this.SetHandle(Acihandle);
        // Visits attributes in document order. Later steps depend on that order: the rn case can
        // only fall back on dn if dn came first.
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Names are matched exactly and case-sensitively, so "BytesAvg" with a capital
                // letter goes to the default branch, not to bytesAvg.
                switch(r.Name)
                {
                    case "bytesAvg":
                        // A conversion failure, for example "abc" or a negative number for a
                        // UInt64, throws before the assignment. The catch below then stores the
                        // text and the field keeps its earlier value.
                        this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesBase":
                        this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesCum":
                        this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesLast":
                        this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesMax":
                        this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesMin":
                        this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesPer":
                        this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesRate":
                        this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateAvg":
                        this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateLast":
                        this.bytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateMax":
                        this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateMin":
                        this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateSpct":
                        this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bytesRateThr":
                        // String attributes are assigned without conversion and cannot throw here,
                        // so their values never take the catch path.
                        this.bytesRateThr = (r.Value);
                        break;
                    case "bytesRateTr":
                        this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateTrBase":
                        this.bytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateTtl":
                        this.bytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesSpct":
                        this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bytesThr":
                        this.bytesThr = (r.Value);
                        break;
                    case "bytesTr":
                        // The signed conversion: "-5" becomes -5, whereas the unsigned bytesTrBase
                        // case just below would throw on the same text.
                        this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "bytesTrBase":
                        this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "childAction":
                        this.childAction = (r.Value);
                        break;
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // dn has to arrive before rn in the attribute list for the rn fallback to
                        // see it. If rn comes first, dn is still unset at that point.
                        this.dn = (r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = (r.Value);
                        break;
                    case "pktsAvg":
                        this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsBase":
                        this.pktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsCum":
                        this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsLast":
                        this.pktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsMax":
                        this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsMin":
                        this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsPer":
                        this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsRate":
                        this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateAvg":
                        this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateLast":
                        this.pktsRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateMax":
                        this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateMin":
                        this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateSpct":
                        this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "pktsRateThr":
                        this.pktsRateThr = (r.Value);
                        break;
                    case "pktsRateTr":
                        this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateTrBase":
                        this.pktsRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateTtl":
                        this.pktsRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsSpct":
                        this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "pktsThr":
                        this.pktsThr = (r.Value);
                        break;
                    case "pktsTr":
                        this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "pktsTrBase":
                        this.pktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = (r.Value);
                        break;
                    case "repIntvStart":
                        this.repIntvStart = (r.Value);
                        break;
                    case "rn":
                        // An empty rn attribute with dn already set takes the text after dn's last
                        // slash outside brackets: "top/mid/leaf[a/b]" gives "leaf[a/b]". An empty
                        // rn with no dn yet stays empty, and a non-empty rn is kept as given.
                        this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                    case "status":
                        this.status = (r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under the key that Utils.FirstCharUpper
                        // returns for their name. If Add throws, for example on a repeated key,
                        // the catch below stores the value through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Reached on any exception in the switch. The raw text is stored or overwritten
                // under the adjusted name, so a later attribute with the same key replaces an
                // earlier one. The matching field is not touched.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // For an empty element the reader is left on its last attribute. The caller's next Read
        // then moves past the whole element.
        if (empty)
        {
            return;
        }
        // The first Read moves from the attributes into the element's content. Each later Read
        // continues after the subtree that the previous child consumed.
        while (r.Read())
        {
            // Relies on each child's LoadFromXml stopping on that child's own end tag or empty
            // element. The first end tag seen here is then this element's own, and the method
            // stops there.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                return;
            }
            // Text, whitespace and comments between children are skipped, so only element nodes
            // create child objects.
            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }

            AciBase mo;
            {
                // The element name alone selects the class. The direct cast to AciBase throws when
                // ClassFactory returns an object of another type.
                object obj = ClassFactory.CreateObject((string)r.Name);
                mo = (AciBase)obj;
            }
            // The child is added before it loads. If its LoadFromXml throws, the partly filled
            // child stays in the list.
            this.child.Add(mo);
            // Recurses with the same reader and handle, so nested elements at any depth are loaded
            // by this same pattern.
            mo.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// <para>Generates the pseudo distinguished name (DN). The pDN is the temporary DN for the managed object that is not yet committed.</para>
    /// </summary>
    /// <returns>
    /// <para>The DN for the managed object.</para>
    /// </returns>
    public string MakePDn()
    {
        // The format string has no placeholders, so the call returns the fixed text "None"
        // whatever the object's state.
        return String.Format("None");
    }

    /// <summary>
    /// The same two privilege names as the privilege list passed to Meta below. A change to one
    /// should be matched in the other.
    /// </summary>
    public static string[] AccessPrivilege = { "access-qos", "admin", };
    /// <summary>
    /// Arguments in order: property name, XML attribute name, field type, version, access, two
    /// unset slots, a pattern slot, a list of extra allowed words and range text. Every property
    /// here is ReadOnly except Status.
    /// </summary>
    public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    /// <summary>
    /// The pattern allows a comma-separated list of up to 58 words from the named set: up to 57
    /// words each followed by a comma, then at most one final word. "maxLow,avgMajor" fits it, and
    /// so does an empty string.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
    /// <summary>
    /// Declares typeof(Int64) to match the signed bytesTr field, unlike the UInt64 types of the
    /// neighbouring counters.
    /// </summary>
    public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    /// <summary>
    /// Dn and Rn are the only metas that fill the two slots after the access type, with 0 and 256.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    /// <summary>
    /// The pattern describes a four-digit year, month, day, "T", hours, minutes and seconds, an
    /// optional three-digit fraction and an optional "+hh:mm" offset. The extra words
    /// "defaultValue" and "never" are listed beside it.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never",}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    /// <summary>
    /// Uses the same timestamp pattern as ModTs but with an empty list of extra words, as does
    /// RepIntvStartMeta below.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
    /// <summary>
    /// The second meta with 0 and 256 in the slots after the access type. Its value can also be
    /// derived from dn, as LoadFromXml and WriteXml show.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
    /// <summary>
    /// The only ReadWrite property. Its pattern allows up to three comma-separated words from
    /// created, modified and deleted, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
    /// <summary>
    /// Marks the class OutputOnly and lists the same privileges as AccessPrivilege. The array holds
    /// all 50 property metas in the same alphabetical order that WriteXml and LoadFromXml use for
    /// attributes.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllow1qtr", "coppAllow1qtr", "CDcoppAllow1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-qos", "admin",}, new AciPropertyMeta[]{BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta,});

    /// <summary>
    /// Backing fields for the getters above. Within this class they are assigned only in
    /// LoadFromXml and read only by the getters and WriteXml.
    /// </summary>
    private UInt64 bytesAvg;
    private UInt64 bytesBase;
    private UInt64 bytesCum;
    private UInt64 bytesLast;
    private UInt64 bytesMax;
    private UInt64 bytesMin;
    private UInt64 bytesPer;
    private double bytesRate;
    private double bytesRateAvg;
    private double bytesRateLast;
    private double bytesRateMax;
    private double bytesRateMin;
    /// <summary>
    /// UInt16 fields such as this one reject attribute text outside 0 to 65535, which then goes to
    /// xtraProperty.
    /// </summary>
    private UInt16 bytesRateSpct;
    private string bytesRateThr;
    private double bytesRateTr;
    private double bytesRateTrBase;
    private double bytesRateTtl;
    private UInt16 bytesSpct;
    private string bytesThr;
    /// <summary>
    /// One of the two signed Int64 fields, the other being pktsTr. Both accept negative text.
    /// </summary>
    private Int64 bytesTr;
    private UInt64 bytesTrBase;
    /// <summary>
    /// Has no meta entry but takes part in both XML read and write like the listed properties.
    /// </summary>
    private string childAction;
    private UInt16 cnt;
    /// <summary>
    /// The only UInt32 field, loaded with ToUInt32.
    /// </summary>
    private UInt32 lastCollOffset;
    private string modTs;
    private UInt64 pktsAvg;
    private UInt64 pktsBase;
    private UInt64 pktsCum;
    private UInt64 pktsLast;
    private UInt64 pktsMax;
    private UInt64 pktsMin;
    private UInt64 pktsPer;
    private double pktsRate;
    private double pktsRateAvg;
    private double pktsRateLast;
    private double pktsRateMax;
    private double pktsRateMin;
    private UInt16 pktsRateSpct;
    private string pktsRateThr;
    private double pktsRateTr;
    private double pktsRateTrBase;
    private double pktsRateTtl;
    private UInt16 pktsSpct;
    private string pktsThr;
    private Int64 pktsTr;
    private UInt64 pktsTrBase;
    /// <summary>
    /// Interval bounds stored as text and written back unchanged by WriteXml.
    /// </summary>
    private string repIntvEnd;
    private string repIntvStart;

    /// <summary>
    /// The value MarkDirty copies into dirtyMask0. It sets the low four bits, and MarkDirty is its
    /// only user in this class.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xfu;

    private static Dictionary<string, int> propertyIndex = null;
}
}
