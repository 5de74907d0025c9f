/*
 * Maps one XML element named "coppDrop5min" onto a read-only set of counters, rates, thresholds
 * and timestamps, and writes it back out. LoadFromXml reads every attribute into a typed field;
 * any value that fails to convert is kept as raw text in xtraProperty. It then builds the nested
 * child objects by element name through ClassFactory. WriteXml emits the same attributes in the
 * same alphabetical order, followed by the children. The static meta objects describe each
 * attribute's XML name, type, access and value pattern for use elsewhere.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
/// <summary>
/// The class has no setters, so its field values come only from LoadFromXml. The bytes* and pkts*
/// fields form two parallel sets that share the same names, types and handling. A change to one set
/// usually needs the same change in the other, in the property list, in WriteXml, in LoadFromXml
/// and in the meta section.
/// </summary>
public class CoppDrop5min : ManagedObject {

    /// <summary>
    /// These unsigned 64-bit counters are parsed with XmlConvert.ToUInt64. A negative or
    /// non-numeric attribute therefore never lands here; the field keeps its earlier value (zero on
    /// a new object) and the raw text goes to xtraProperty.
    /// </summary>
    private ulong bytesAvg;
    private ulong bytesBase;
    private ulong bytesCum;
    private ulong bytesLast;
    private ulong bytesMax;
    private ulong bytesMin;
    private ulong bytesPer;
    /// <summary>
    /// These rate fields are doubles, so the XML may also carry the XmlConvert spellings "INF",
    /// "-INF" and "NaN". Those round-trip unchanged through LoadFromXml and WriteXml.
    /// </summary>
    private double bytesRate;
    private double bytesRateAvg;
    private double bytesRateLast;
    private double bytesRateMax;
    private double bytesRateMin;
    /// <summary>
    /// This field is ushort, so any attribute value above 65535 overflows in XmlConvert.ToUInt16.
    /// For example, "70000" ends up only in xtraProperty["BytesRateSpct"], and this field keeps its
    /// previous value.
    /// </summary>
    private ushort bytesRateSpct;
    /// <summary>
    /// This threshold field is stored as the raw string, with no checking at load time.
    /// BytesRateThrMeta carries the pattern for a comma-separated list of threshold names.
    /// </summary>
    private string bytesRateThr;
    private double bytesRateTr;
    private double bytesRateTrBase;
    private double bytesRateTtl;
    private ushort bytesSpct;
    private string bytesThr;
    /// <summary>
    /// Unlike the ulong counters, this field is a signed long parsed with ToInt64, so a value such
    /// as "-5" loads here instead of falling into xtraProperty.
    /// </summary>
    private long bytesTr;
    private ulong bytesTrBase;
    /// <summary>
    /// This value is copied verbatim from the "childAction" attribute and written back verbatim.
    /// Only this class and derived or same-assembly code can read it.
    /// </summary>
    private string childAction;
    /// <summary>
    /// This count is ushort, so the same overflow rule as the *Spct fields applies: values above
    /// 65535 go to xtraProperty["Cnt"].
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// This uint is parsed with ToUInt32. Negative values, or values above 4294967295, are left in
    /// xtraProperty["LastCollOffset"].
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// This timestamp is kept as text; ModTsMeta lists "defaultValue" and "never" as extra accepted
    /// values besides the date pattern.
    /// </summary>
    private string modTs;
    /// <summary>
    /// The pkts* block mirrors the bytes* block field for field, with the same types and the same
    /// parse and fallback rules.
    /// </summary>
    private ulong pktsAvg;
    private ulong pktsBase;
    private ulong pktsCum;
    private ulong pktsLast;
    private ulong pktsMax;
    private ulong pktsMin;
    private ulong pktsPer;
    private double pktsRate;
    private double pktsRateAvg;
    private double pktsRateLast;
    private double pktsRateMax;
    private double pktsRateMin;
    private ushort pktsRateSpct;
    private string pktsRateThr;
    private double pktsRateTr;
    private double pktsRateTrBase;
    private double pktsRateTtl;
    private ushort pktsSpct;
    private string pktsThr;
    private long pktsTr;
    private ulong pktsTrBase;
    /// <summary>
    /// Both interval bounds are kept as plain strings. Their metas give a yyyy-MM-ddTHH:mm:ss
    /// pattern with optional milliseconds and an optional +hh:mm offset.
    /// </summary>
    private string repIntvEnd;
    private string repIntvStart;

	/// <summary>
	/// A parameterless constructor is used when ClassFactory builds a child by element name; the
	/// object is linked to its parent's child list by the caller.
	/// </summary>
	public CoppDrop5min() {}

	/// <summary>
	/// This constructor links both ways. It first records pMo as the parent, then adds this object
	/// to pMo's own child collection, so the new object is reachable from the parent as soon as
	/// construction returns.
	/// </summary>
	public CoppDrop5min(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// This single mask value is what MarkDirty assigns; it equals 0xf, setting the four low bits.
	/// </summary>
	private const uint FLD_MASK0 = 0xfu | 0x00u;

    /// <summary>
    /// MarkDirty replaces dirtyMask0 outright instead of OR-ing into it. After this call, WriteXml
    /// with WriteXmlOption.Dirty no longer returns early, provided IsDirty reads this mask.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

	/// <summary>
	/// This privilege list holds the same two names that are passed to the AciMoMeta at the end of
	/// the class; if one is edited, the other should be kept in step.
	/// </summary>
	public static string[] AccessPrivilege = new string[] {"access-qos","admin"};

    #region Properties

    /// <summary>
    /// Every property in this region is a plain getter over the matching field, with no conversion,
    /// so a property reads back exactly what LoadFromXml stored, or the type default if the
    /// attribute was absent or failed to parse.
    /// </summary>
    public ulong BytesAvg {
        get {
           return bytesAvg;
        }
    }

    public ulong BytesBase {
        get {
           return bytesBase;
        }
    }

    public ulong BytesCum {
        get {
           return bytesCum;
        }
    }

    public ulong BytesLast {
        get {
           return bytesLast;
        }
    }

    public ulong BytesMax {
        get {
           return bytesMax;
        }
    }

    public ulong BytesMin {
        get {
           return bytesMin;
        }
    }

    public ulong BytesPer {
        get {
           return bytesPer;
        }
    }

    public double BytesRate {
        get {
           return bytesRate;
        }
    }

    public double BytesRateAvg {
        get {
           return bytesRateAvg;
        }
    }

    public double BytesRateLast {
        get {
           return bytesRateLast;
        }
    }

    public double BytesRateMax {
        get {
           return bytesRateMax;
        }
    }

    public double BytesRateMin {
        get {
           return bytesRateMin;
        }
    }

    public ushort BytesRateSpct {
        get {
           return bytesRateSpct;
        }
    }

    public string BytesRateThr {
        get {
           return bytesRateThr;
        }
    }

    public double BytesRateTr {
        get {
           return bytesRateTr;
        }
    }

    public double BytesRateTrBase {
        get {
           return bytesRateTrBase;
        }
    }

    public double BytesRateTtl {
        get {
           return bytesRateTtl;
        }
    }

    public ushort BytesSpct {
        get {
           return bytesSpct;
        }
    }

    public string BytesThr {
        get {
           return bytesThr;
        }
    }

    public long BytesTr {
        get {
           return bytesTr;
        }
    }

    public ulong BytesTrBase {
        get {
           return bytesTrBase;
        }
    }

    /// <summary>
    /// The getter is protected internal rather than public, unlike every other property in the
    /// region.
    /// </summary>
    protected internal string ChildAction {
        get {
           return childAction;
        }
    }

    public ushort Cnt {
        get {
           return cnt;
        }
    }

    public uint LastCollOffset {
        get {
           return lastCollOffset;
        }
    }

    public string ModTs {
        get {
           return modTs;
        }
    }

    public ulong PktsAvg {
        get {
           return pktsAvg;
        }
    }

    public ulong PktsBase {
        get {
           return pktsBase;
        }
    }

    public ulong PktsCum {
        get {
           return pktsCum;
        }
    }

    public ulong PktsLast {
        get {
           return pktsLast;
        }
    }

    public ulong PktsMax {
        get {
           return pktsMax;
        }
    }

    public ulong PktsMin {
        get {
           return pktsMin;
        }
    }

    public ulong PktsPer {
        get {
           return pktsPer;
        }
    }

    public double PktsRate {
        get {
           return pktsRate;
        }
    }

    public double PktsRateAvg {
        get {
           return pktsRateAvg;
        }
    }

    public double PktsRateLast {
        get {
           return pktsRateLast;
        }
    }

    public double PktsRateMax {
        get {
           return pktsRateMax;
        }
    }

    public double PktsRateMin {
        get {
           return pktsRateMin;
        }
    }

    public ushort PktsRateSpct {
        get {
           return pktsRateSpct;
        }
    }

    public string PktsRateThr {
        get {
           return pktsRateThr;
        }
    }

    public double PktsRateTr {
        get {
           return pktsRateTr;
        }
    }

    public double PktsRateTrBase {
        get {
           return pktsRateTrBase;
        }
    }

    public double PktsRateTtl {
        get {
           return pktsRateTtl;
        }
    }

    public ushort PktsSpct {
        get {
           return pktsSpct;
        }
    }

    public string PktsThr {
        get {
           return pktsThr;
        }
    }

    public long PktsTr {
        get {
           return pktsTr;
        }
    }

    public ulong PktsTrBase {
        get {
           return pktsTrBase;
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

    #endregion

    #region Mit methods and identifiers

    /// <summary>
    /// The argument is cast to AciBase, so passing a ManagedObject that is not an AciBase throws
    /// InvalidCastException. Unlike the parent constructor, this call does not set the child's
    /// parent.
    /// </summary>
    public void AddChild( ManagedObject mo) {
        this.child.Add((AciBase) mo);
    }

	/// <summary>
	/// This overload fixes the element name to "coppDrop5min", the same XML name registered in
	/// Meta, and delegates to the overload below.
	/// </summary>
	public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All) {
	    WriteXml(w, "coppDrop5min", option);
    }
    
    /// <summary>
    /// The localName parameter lets a caller write this object under a different element name; the
    /// attributes and children are the same either way.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
       
        // With the Dirty option, a clean object produces no output at all, not even an empty
        // element, and its children are skipped too.
        if (option==WriteXmlOption.Dirty && !IsDirty()) return;

		// Every attribute below is guarded by option == WriteXmlOption.All. A dirty object written
		// with the Dirty option therefore gets a bare element with only its children inside.
		w.WriteStartElement(localName);

        if (option == WriteXmlOption.All) {
            // The numeric values go through XmlConvert, giving culture-independent text that
            // LoadFromXml's XmlConvert.To* calls read back.
            w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString((ulong) this.bytesAvg));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString((ulong) this.bytesBase));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString((ulong) this.bytesCum));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString((ulong) this.bytesLast));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString((ulong) this.bytesMax));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString((ulong) this.bytesMin));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString((ulong) this.bytesPer));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString((double) this.bytesRate));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString((double) this.bytesRateAvg));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesRateLast", System.Xml.XmlConvert.ToString((double) this.bytesRateLast));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString((double) this.bytesRateMax));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString((double) this.bytesRateMin));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString((ushort) this.bytesRateSpct));

        }


        if (option == WriteXmlOption.All) {
            // String-valued fields are written as stored. When such a field was never loaded it is
            // null, and XmlWriter writes the attribute with an empty value.
            w.WriteAttributeString("bytesRateThr", this.bytesRateThr);

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString((double) this.bytesRateTr));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesRateTrBase", System.Xml.XmlConvert.ToString((double) this.bytesRateTrBase));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesRateTtl", System.Xml.XmlConvert.ToString((double) this.bytesRateTtl));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString((ushort) this.bytesSpct));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesThr", this.bytesThr);

        }


        if (option == WriteXmlOption.All) {
            // The signed long field is cast to long so that the long overload of
            // XmlConvert.ToString is chosen.
            w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString((long) this.bytesTr));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString((ulong) this.bytesTrBase));

        }


        if (option == WriteXmlOption.All) {
            // childAction is written even though it has no entry in the Meta property list below.
            w.WriteAttributeString("childAction", this.childAction);

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort) this.cnt));

        }


        if (option == WriteXmlOption.All) {
            // The dn comes from the base class and is filled in only by the "dn" case in
            // LoadFromXml.
            w.WriteAttributeString("dn", this.dn);

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint) this.lastCollOffset));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString((ulong) this.pktsAvg));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString((ulong) this.pktsBase));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString((ulong) this.pktsCum));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString((ulong) this.pktsLast));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString((ulong) this.pktsMax));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString((ulong) this.pktsMin));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString((ulong) this.pktsPer));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString((double) this.pktsRate));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString((double) this.pktsRateAvg));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsRateLast", System.Xml.XmlConvert.ToString((double) this.pktsRateLast));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString((double) this.pktsRateMax));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString((double) this.pktsRateMin));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString((ushort) this.pktsRateSpct));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsRateThr", this.pktsRateThr);

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString((double) this.pktsRateTr));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsRateTrBase", System.Xml.XmlConvert.ToString((double) this.pktsRateTrBase));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsRateTtl", System.Xml.XmlConvert.ToString((double) this.pktsRateTtl));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString((ushort) this.pktsSpct));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsThr", this.pktsThr);

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString((long) this.pktsTr));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString((ulong) this.pktsTrBase));

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);

        }


        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex
            // pushes on each '[' and pops on each ']', then requires depth zero before a '/'.
            // Because the loop is greedy, it strips everything up to the last '/' outside
            // brackets. For dn "a/b[c/d]", the '/' inside brackets is skipped, so "a/" is removed
            // and "b[c/d]" is written. A dn with no top-level '/' is written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);

        }


        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);

        }


        // Children are written after all attributes and before the end tag, with the same option,
        // so each child applies its own dirty check.
        childWriteXml(w, option);
		w.WriteEndElement();
    }

    /// <summary>
    /// The reader must be positioned on this object's start element when the method is called. On
    /// return, it is on the matching end element, or on the start element itself when the element
    /// is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) { 
		// IsEmptyElement has to be read now, because once MoveToNextAttribute moves the reader
		// onto attribute nodes the property no longer describes the element.
		bool empty = r.IsEmptyElement;
        // The handle is stored before any parsing, and the same handle is passed to every child's
        // LoadFromXml below.
        SetHandle(Acihandle);
		// Attributes are handled in document order, and each known name overwrites its field.
		// Attributes not present leave their fields untouched, so reloading into an existing
		// object merges rather than resets.
		while (r.MoveToNextAttribute()) {
			switch (r.Name) {
				case "bytesAvg":
                    try {
						this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        // When XmlConvert throws on a malformed or out-of-range value, the raw
                        // text is kept under the PascalCase property name. The field keeps
                        // whatever it held before, so a caller must check xtraProperty to spot
                        // such values.
                        xtraProperty["BytesAvg"] = r.Value;
                    }
					break;
				case "bytesBase":
                    try {
						this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["BytesBase"] = r.Value;
                    }
					break;
				case "bytesCum":
                    try {
						this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["BytesCum"] = r.Value;
                    }
					break;
				case "bytesLast":
                    try {
						this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["BytesLast"] = r.Value;
                    }
					break;
				case "bytesMax":
                    try {
						this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["BytesMax"] = r.Value;
                    }
					break;
				case "bytesMin":
                    try {
						this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["BytesMin"] = r.Value;
                    }
					break;
				case "bytesPer":
                    try {
						this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["BytesPer"] = r.Value;
                    }
					break;
				case "bytesRate":
                    try {
						this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["BytesRate"] = r.Value;
                    }
					break;
				case "bytesRateAvg":
                    try {
						this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["BytesRateAvg"] = r.Value;
                    }
					break;
				case "bytesRateLast":
                    try {
						this.bytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["BytesRateLast"] = r.Value;
                    }
					break;
				case "bytesRateMax":
                    try {
						this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["BytesRateMax"] = r.Value;
                    }
					break;
				case "bytesRateMin":
                    try {
						this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["BytesRateMin"] = r.Value;
                    }
					break;
				case "bytesRateSpct":
                    try {
						// XmlConvert.ToUInt16 rejects "-1" and "65536" alike, and both go to
						// xtraProperty["BytesRateSpct"].
						this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    } catch {
                        xtraProperty["BytesRateSpct"] = r.Value;
                    }
					break;
				case "bytesRateThr":
                    try {
						this.bytesRateThr = r.Value;
                    } catch {
                        xtraProperty["BytesRateThr"] = r.Value;
                    }
					break;
				case "bytesRateTr":
                    try {
						this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["BytesRateTr"] = r.Value;
                    }
					break;
				case "bytesRateTrBase":
                    try {
						this.bytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["BytesRateTrBase"] = r.Value;
                    }
					break;
				case "bytesRateTtl":
                    try {
						this.bytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["BytesRateTtl"] = r.Value;
                    }
					break;
				case "bytesSpct":
                    try {
						this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    } catch {
                        xtraProperty["BytesSpct"] = r.Value;
                    }
					break;
				case "bytesThr":
                    try {
						this.bytesThr = r.Value;
                    } catch {
                        xtraProperty["BytesThr"] = r.Value;
                    }
					break;
				case "bytesTr":
                    try {
						// XmlConvert.ToInt64 accepts negative numbers, so "-5" is stored directly;
						// only non-numeric or out-of-range text falls back.
						this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    } catch {
                        xtraProperty["BytesTr"] = r.Value;
                    }
					break;
				case "bytesTrBase":
                    try {
						this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["BytesTrBase"] = r.Value;
                    }
					break;
				case "childAction":
                    try {
						this.childAction = r.Value;
                    } catch {
                        xtraProperty["ChildAction"] = r.Value;
                    }
					break;
				case "cnt":
                    try {
						this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    } catch {
                        xtraProperty["Cnt"] = r.Value;
                    }
					break;
				case "dn":
                    try {
						// The dn set here is what the "rn" case below reads, so the result of the
						// rn derivation depends on "dn" appearing earlier in the attribute order.
						this.dn = r.Value;
                    } catch {
                        xtraProperty["Dn"] = r.Value;
                    }
					break;
				case "lastCollOffset":
                    try {
						this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    } catch {
                        xtraProperty["LastCollOffset"] = r.Value;
                    }
					break;
				case "modTs":
                    try {
						this.modTs = r.Value;
                    } catch {
                        xtraProperty["ModTs"] = r.Value;
                    }
					break;
				case "pktsAvg":
                    try {
						this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["PktsAvg"] = r.Value;
                    }
					break;
				case "pktsBase":
                    try {
						this.pktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["PktsBase"] = r.Value;
                    }
					break;
				case "pktsCum":
                    try {
						this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["PktsCum"] = r.Value;
                    }
					break;
				case "pktsLast":
                    try {
						this.pktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["PktsLast"] = r.Value;
                    }
					break;
				case "pktsMax":
                    try {
						this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["PktsMax"] = r.Value;
                    }
					break;
				case "pktsMin":
                    try {
						this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["PktsMin"] = r.Value;
                    }
					break;
				case "pktsPer":
                    try {
						this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["PktsPer"] = r.Value;
                    }
					break;
				case "pktsRate":
                    try {
						this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["PktsRate"] = r.Value;
                    }
					break;
				case "pktsRateAvg":
                    try {
						this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["PktsRateAvg"] = r.Value;
                    }
					break;
				case "pktsRateLast":
                    try {
						this.pktsRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["PktsRateLast"] = r.Value;
                    }
					break;
				case "pktsRateMax":
                    try {
						this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["PktsRateMax"] = r.Value;
                    }
					break;
				case "pktsRateMin":
                    try {
						this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["PktsRateMin"] = r.Value;
                    }
					break;
				case "pktsRateSpct":
                    try {
						this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    } catch {
                        xtraProperty["PktsRateSpct"] = r.Value;
                    }
					break;
				case "pktsRateThr":
                    try {
						this.pktsRateThr = r.Value;
                    } catch {
                        xtraProperty["PktsRateThr"] = r.Value;
                    }
					break;
				case "pktsRateTr":
                    try {
						this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["PktsRateTr"] = r.Value;
                    }
					break;
				case "pktsRateTrBase":
                    try {
						this.pktsRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["PktsRateTrBase"] = r.Value;
                    }
					break;
				case "pktsRateTtl":
                    try {
						this.pktsRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                    } catch {
                        xtraProperty["PktsRateTtl"] = r.Value;
                    }
					break;
				case "pktsSpct":
                    try {
						this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    } catch {
                        xtraProperty["PktsSpct"] = r.Value;
                    }
					break;
				case "pktsThr":
                    try {
						this.pktsThr = r.Value;
                    } catch {
                        xtraProperty["PktsThr"] = r.Value;
                    }
					break;
				case "pktsTr":
                    try {
						this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    } catch {
                        xtraProperty["PktsTr"] = r.Value;
                    }
					break;
				case "pktsTrBase":
                    try {
						this.pktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    } catch {
                        xtraProperty["PktsTrBase"] = r.Value;
                    }
					break;
				case "repIntvEnd":
                    try {
						this.repIntvEnd = r.Value;
                    } catch {
                        xtraProperty["RepIntvEnd"] = r.Value;
                    }
					break;
				case "repIntvStart":
                    try {
						this.repIntvStart = r.Value;
                    } catch {
                        xtraProperty["RepIntvStart"] = r.Value;
                    }
					break;
				case "rn":
                    try {
						// An empty rn attribute is replaced with the last top-level segment of dn,
						// using the same regex as WriteXml. If "dn" has not been read yet and the
						// field is still empty, the empty value is stored as is. A non-empty rn is
						// always taken verbatim.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                    } catch {
                        xtraProperty["Rn"] = r.Value;
                    }
					break;
				case "status":
                    try {
						this.status = r.Value;
                    } catch {
                        xtraProperty["Status"] = r.Value;
                    }
					break;
                // Attributes this class does not know are kept in xtraProperty under a name whose
                // first letter is upper-cased. Unknown attributes therefore do not stop the load.
                default:
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    break;
			}            
		}

		// A self-closing element has no children or end tag, so reading on would consume nodes
		// that belong to the parent.
		if ( empty) return;

		// Read moves from the last attribute into the element's content, one node at a time.
		while (r.Read ()) {
            // The first EndElement reached here is this element's own end tag, because each
            // child's LoadFromXml consumes its own subtree before control returns to this loop.
            if (r.NodeType == XmlNodeType.EndElement) break;
            // Text, whitespace, comments and other non-element nodes inside the element are
            // skipped without being stored.
            if (r.NodeType != XmlNodeType.Element) continue;

            // The child's type is chosen only by its element name, through ClassFactory.
            AciBase childMo = ClassFactory.CreateObject(r.Name);
            // The child is added to the list before it is loaded, so it is present even if its own
            // LoadFromXml throws partway through.
            this.child.Add(childMo);
            // The child receives the reader while positioned on its start element, and the handle
            // passed to this call.
            childMo.LoadFromXml(r, Acihandle);
		}
    }
    #endregion

#region Meta information

    /// <summary>
    /// String.Format with no arguments returns the literal "None" unchanged, since the string has
    /// no placeholders.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }

    /// <summary>
    /// Every property meta here is ReadOnly except Status, and each one carries the same single
    /// range string "0-4294967295" whatever its type. The null arguments mean that this property
    /// gets no value pattern and no extra accepted values.
    /// </summary>
    public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    /// <summary>
    /// The double-typed metas use the same argument layout as the integer ones; nothing here
    /// separates doubles from integers apart from the typeof argument.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    /// <summary>
    /// The pattern allows a comma-separated list of up to 58 threshold names, each followed by a
    /// comma except the last. An empty string also matches, because both the repeated group and the
    /// final name are optional. The same pattern is repeated for BytesThr, PktsRateThr and PktsThr.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    /// <summary>
    /// Dn and Rn are the only metas that pass numeric values, 0x0u and 0x100u, in the two slots
    /// that are null elsewhere.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    /// <summary>
    /// Besides timestamps matching the pattern (for example 2000-01-31T23:59:59.123+05:30), this
    /// meta lists "defaultValue" and "never" as accepted values. The offset part accepts only '+',
    /// not '-'.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}  );
    /// <summary>
    /// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern but list no extra accepted
    /// values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"}  );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[]{"0-4294967295"}  );
    /// <summary>
    /// Status is the only ReadWrite meta. Its pattern allows up to three of created, modified and
    /// deleted, comma-separated, and it also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"}  );

    /// <summary>
    /// The class-level meta ties together the class name, the XML element name "coppDrop5min" used
    /// by WriteXml, OutputOnly access, the same privileges as AccessPrivilege, and the property
    /// metas in the same alphabetical order in which WriteXml emits attributes.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CoppDrop5min", "coppDrop5min", "CDcoppDrop5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-qos","admin"}, new AciPropertyMeta[] {BytesAvgMeta,BytesBaseMeta,BytesCumMeta,BytesLastMeta,BytesMaxMeta,BytesMinMeta,BytesPerMeta,BytesRateMeta,BytesRateAvgMeta,BytesRateLastMeta,BytesRateMaxMeta,BytesRateMinMeta,BytesRateSpctMeta,BytesRateThrMeta,BytesRateTrMeta,BytesRateTrBaseMeta,BytesRateTtlMeta,BytesSpctMeta,BytesThrMeta,BytesTrMeta,BytesTrBaseMeta,CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,PktsAvgMeta,PktsBaseMeta,PktsCumMeta,PktsLastMeta,PktsMaxMeta,PktsMinMeta,PktsPerMeta,PktsRateMeta,PktsRateAvgMeta,PktsRateLastMeta,PktsRateMaxMeta,PktsRateMinMeta,PktsRateSpctMeta,PktsRateThrMeta,PktsRateTrMeta,PktsRateTrBaseMeta,PktsRateTtlMeta,PktsSpctMeta,PktsThrMeta,PktsTrMeta,PktsTrBaseMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
    #endregion

}

}
