/*
 * Holds one set of drop and error statistics identified by a numeric index, and moves it to and
 * from XML. LoadFromXml fills the private fields from an element's attributes. Attributes that
 * fail to parse, or that it does not know, are kept as strings in xtraProperty, and each nested
 * element becomes a child built by ClassFactory. WriteXml writes the element back: attributes only
 * for the All option, then the children through childWriteXml. The public properties have only
 * getters, so after construction the values change only by loading, and MakeRn and Meta share the
 * relative-name pattern HDcompRcvdErrPkts1d-{index}.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// Inherits dn, rn, status, child, xtraProperty and dirtyMask0 from ManagedObject and uses them
    /// directly in serialization alongside its own fields; adding a property means touching the
    /// field, getter, WriteXml block, LoadFromXml case, metadata and the Meta list together.
    /// </summary>
    public class CompRcvdErrPktsHist1d: ManagedObject {
        
        /// <summary>
        /// 15 is binary 1111, the four lowest bits; MarkDirty assigns it whole, so marking dirty
        /// raises all four bits at once and never a single one.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Assigns rather than ORs, so any bits previously held in dirtyMask0 outside the low four
        /// are cleared; WriteXml in Dirty mode writes nothing unless IsDirty() reports true.
        /// </summary>
        override public void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Leaves every field at its default (numbers 0, strings null) with no parent; values
        /// arrive only through LoadFromXml.
        /// </summary>
        public CompRcvdErrPktsHist1d() {
        }
        
        /// <summary>
        /// Links both directions in this order: first records pMo as parent, then registers this
        /// object in pMo's children; a null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public CompRcvdErrPktsHist1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
	/// <summary>
	/// Narrower than the other getters (protected internal), yet still written and read as the
	/// childAction attribute like the rest.
	/// </summary>
	protected internal string ChildAction {
		get {
			return this.childAction;
		}
}
	private string childAction;

	/// <summary>
	/// Parsed as ushort, so only 0 to 65535 loads; for example cnt="70000" overflows, the catch
	/// stores the raw text in xtraProperty and Cnt keeps its previous value.
	/// </summary>
	public ushort Cnt {
		get {
			return this.cnt;
		}
}
	private ushort cnt;

	/// <summary>
	/// The unsigned 64-bit drop fields below accept 0 to 18446744073709551615; a negative or
	/// non-numeric attribute goes to xtraProperty instead.
	/// </summary>
	public ulong DropAvg {
		get {
			return this.dropAvg;
		}
}
	private ulong dropAvg;

	public ulong DropCum {
		get {
			return this.dropCum;
		}
}
	private ulong dropCum;

	public ulong DropMax {
		get {
			return this.dropMax;
		}
}
	private ulong dropMax;

	public ulong DropMin {
		get {
			return this.dropMin;
		}
}
	private ulong dropMin;

	public ulong DropPer {
		get {
			return this.dropPer;
		}
}
	private ulong dropPer;

	/// <summary>
	/// Parsed and written with XmlConvert, so the XML forms INF, -INF and NaN round-trip, and the
	/// invariant culture is used regardless of the machine's locale.
	/// </summary>
	public double DropRate {
		get {
			return this.dropRate;
		}
}
	private double dropRate;

	public ushort DropSpct {
		get {
			return this.dropSpct;
		}
}
	private ushort dropSpct;

	/// <summary>
	/// Kept as the raw attribute string; the comma-separated value list in DropThrMeta is not
	/// checked during loading.
	/// </summary>
	public string DropThr {
		get {
			return this.dropThr;
		}
}
	private string dropThr;

	/// <summary>
	/// Signed 64-bit, unlike the other drop counters, so a negative value such as "-5" loads
	/// normally.
	/// </summary>
	public long DropTr {
		get {
			return this.dropTr;
		}
}
	private long dropTr;

	public ulong ErrorAvg {
		get {
			return this.errorAvg;
		}
}
	private ulong errorAvg;

	public ulong ErrorCum {
		get {
			return this.errorCum;
		}
}
	private ulong errorCum;

	public ulong ErrorMax {
		get {
			return this.errorMax;
		}
}
	private ulong errorMax;

	public ulong ErrorMin {
		get {
			return this.errorMin;
		}
}
	private ulong errorMin;

	public ulong ErrorPer {
		get {
			return this.errorPer;
		}
}
	private ulong errorPer;

	/// <summary>
	/// Same XmlConvert double handling as DropRate, including INF and NaN.
	/// </summary>
	public double ErrorRate {
		get {
			return this.errorRate;
		}
}
	private double errorRate;

	public ushort ErrorSpct {
		get {
			return this.errorSpct;
		}
}
	private ushort errorSpct;

	public string ErrorThr {
		get {
			return this.errorThr;
		}
}
	private string errorThr;

	/// <summary>
	/// Signed like DropTr, so negative values load without falling back to xtraProperty.
	/// </summary>
	public long ErrorTr {
		get {
			return this.errorTr;
		}
}
	private long errorTr;

	/// <summary>
	/// The naming value: MakeRn builds the relative name from it, and it is parsed as ushort,
	/// limiting it to 0 through 65535.
	/// </summary>
	public ushort Index {
		get {
			return this.index;
		}
}
	private ushort index;

	/// <summary>
	/// Parsed as uint; values above 4294967295 or negative values go to xtraProperty.
	/// </summary>
	public uint LastCollOffset {
		get {
			return this.lastCollOffset;
		}
}
	private uint lastCollOffset;

	/// <summary>
	/// Timestamps are stored as plain strings; the date-time pattern in the metadata is not applied
	/// when loading.
	/// </summary>
	public string ModTs {
		get {
			return this.modTs;
		}
}
	private string modTs;

	public string RepIntvEnd {
		get {
			return this.repIntvEnd;
		}
}
	private string repIntvEnd;

	public string RepIntvStart {
		get {
			return this.repIntvStart;
		}
}
	private string repIntvStart;
    /// <summary>
    /// The explicit cast throws InvalidCastException for a ManagedObject that is not an AciBase;
    /// unlike the parent constructor, no parent link is set on mo.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase) mo);
    }
    /// <summary>
    /// Supplies the element name compRcvdErrPktsHist1d, the same XML name Meta declares, so output
    /// matches what the loader expects.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "compRcvdErrPktsHist1d", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode a clean object writes nothing at all: no element, no attributes and no
        // children, because the return comes before WriteStartElement.
        if(option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute is guarded separately by option == All, so for any other option (for
        // example Dirty on a dirty object) only an empty start tag, the children and the end tag
        // are written.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All) {
            // Numeric fields go through XmlConvert so the text matches what the LoadFromXml
            // conversions parse back.
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropThr", this.dropThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorThr", this.errorThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("index", XmlConvert.ToString(this.index));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty and dn is not, the pattern counts '[' and ']' as a balancing group
            // and removes everything through the last slash outside brackets; for example
            // "topology/pod-1/node-101/sys/HDcompRcvdErrPkts1d-3" gives "HDcompRcvdErrPkts1d-3",
            // and "sys/x-[a/b]" gives "x-[a/b]". If dn has no such slash the pattern does not
            // match and dn is written whole.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", this.status);
        }
        // Children come after all attributes because XmlWriter allows no attribute once element
        // content has been written.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read before MoveToNextAttribute, since on an attribute node it
        // reports false; the handle is stored first and then passed unchanged to every child.
        bool matched = r.IsEmptyElement; SetHandle(Acihandle);
        // load attribute
        while(r.MoveToNextAttribute()) {
            // Each attribute has its own try, so a FormatException or OverflowException affects
            // only that attribute and loading continues with the next.
            try {
            switch(r.Name) {
            case "childAction" :
                this.childAction = r.Value;
                break;
            case "cnt" :
                this.cnt = XmlConvert.ToUInt16(r.Value);
                break;
            case "dn" :
                // dn must appear before rn in the element for the rn derivation below to see it.
                this.dn = r.Value;
                break;
            case "dropAvg" :
                this.dropAvg = XmlConvert.ToUInt64(r.Value);
                break;
            case "dropCum" :
                this.dropCum = XmlConvert.ToUInt64(r.Value);
                break;
            case "dropMax" :
                this.dropMax = XmlConvert.ToUInt64(r.Value);
                break;
            case "dropMin" :
                this.dropMin = XmlConvert.ToUInt64(r.Value);
                break;
            case "dropPer" :
                this.dropPer = XmlConvert.ToUInt64(r.Value);
                break;
            case "dropRate" :
                this.dropRate = XmlConvert.ToDouble(r.Value);
                break;
            case "dropSpct" :
                this.dropSpct = XmlConvert.ToUInt16(r.Value);
                break;
            case "dropThr" :
                this.dropThr = r.Value;
                break;
            case "dropTr" :
                this.dropTr = XmlConvert.ToInt64(r.Value);
                break;
            case "errorAvg" :
                this.errorAvg = XmlConvert.ToUInt64(r.Value);
                break;
            case "errorCum" :
                this.errorCum = XmlConvert.ToUInt64(r.Value);
                break;
            case "errorMax" :
                this.errorMax = XmlConvert.ToUInt64(r.Value);
                break;
            case "errorMin" :
                this.errorMin = XmlConvert.ToUInt64(r.Value);
                break;
            case "errorPer" :
                this.errorPer = XmlConvert.ToUInt64(r.Value);
                break;
            case "errorRate" :
                this.errorRate = XmlConvert.ToDouble(r.Value);
                break;
            case "errorSpct" :
                this.errorSpct = XmlConvert.ToUInt16(r.Value);
                break;
            case "errorThr" :
                this.errorThr = r.Value;
                break;
            case "errorTr" :
                this.errorTr = XmlConvert.ToInt64(r.Value);
                break;
            case "index" :
                this.index = XmlConvert.ToUInt16(r.Value);
                break;
            case "lastCollOffset" :
                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                break;
            case "modTs" :
                this.modTs = r.Value;
                break;
            case "repIntvEnd" :
                this.repIntvEnd = r.Value;
                break;
            case "repIntvStart" :
                this.repIntvStart = r.Value;
                break;
            case "rn" :
                // Uses the dn read so far: with dn already loaded, rn="" becomes the part of dn
                // after the last unbracketed slash; if dn comes later, rn stays the empty string.
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            case "status" :
                this.status = r.Value;
                break;

            default:
                // Unknown names are stored under the FirstCharUpper form of the attribute name; if
                // Add throws (for instance when that key already exists), the catch below stores
                // the value instead.
                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
            }
            catch {
                // Indexer assignment overwrites rather than throwing, so a failed conversion or
                // repeated key always leaves the raw string here and the typed field untouched.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no content or end tag, so returning here stops the loop below from
        // reading into the parent's following nodes.
        if (matched)
            return;
        // load childern
        while(r.Read()) {
            // load child objects
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            // Text, whitespace and comment nodes are skipped; the first EndElement reached ends
            // this load, since each child load leaves the reader on that child's own end.
            if (r.NodeType != XmlNodeType.Element)
                continue;            switch (r.Name) {
            default:
                // Every child element, whatever its name, is built by ClassFactory from the
                // element name and added to the list before it loads its own attributes and
                // subtree with the same handle.
                AciBase a = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                this.child.Add(a);
                a.LoadFromXml(r, Acihandle);
                break;
            }}
    }
    /// <summary>
    /// Builds the relative name from index alone, e.g. index 3 gives "HDcompRcvdErrPkts1d-3",
    /// matching the pattern in Meta.
    /// </summary>
    public override string MakeRn() {
        return string.Format("HDcompRcvdErrPkts1d-{0}", this.index.ToString());
    }
    /// <summary>
    /// string.Format with no placeholders returns its text unchanged, so this returns "None"
    /// regardless of the object's values.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
        }

    /// <summary>
    /// Lists the same single privilege, admin, that Meta declares.
    /// </summary>
    public static string[] AccessPrivilege = {"admin", };
    
    /// <summary>
    /// cnt property metadata
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// dn property metadata
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// dropAvg property metadata
    /// </summary>
    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// dropCum property metadata
    /// </summary>
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// dropMax property metadata
    /// </summary>
    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// dropMin property metadata
    /// </summary>
    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// dropPer property metadata
    /// </summary>
    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// dropRate property metadata
    /// </summary>
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// dropSpct property metadata
    /// </summary>
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// dropThr property metadata
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// dropTr property metadata
    /// </summary>
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// errorAvg property metadata
    /// </summary>
    public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// errorCum property metadata
    /// </summary>
    public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// errorMax property metadata
    /// </summary>
    public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// errorMin property metadata
    /// </summary>
    public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// errorPer property metadata
    /// </summary>
    public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// errorRate property metadata
    /// </summary>
    public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// errorSpct property metadata
    /// </summary>
    public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// errorThr property metadata
    /// </summary>
    public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// errorTr property metadata
    /// </summary>
    public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// index property metadata
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// lastCollOffset property metadata
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// modTs property metadata
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// repIntvEnd property metadata
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// repIntvStart property metadata
    /// </summary>
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null , null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// rn property metadata
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// status property metadata
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null , null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});
    
    /// <summary>
    /// Declares the class name, XML name, the naming pattern used by MakeRn, output-only access and
    /// the admin privilege, and lists 27 property descriptors in the same alphabetical order
    /// WriteXml uses; childAction has no descriptor here although it is serialized.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPktsHist1d", "compRcvdErrPktsHist1d", "HDcompRcvdErrPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, 
					new string[] {"admin"}, new AciPropertyMeta [] {CntMeta,DnMeta,DropAvgMeta,DropCumMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,ErrorAvgMeta,ErrorCumMeta,ErrorMaxMeta,ErrorMinMeta,ErrorPerMeta,ErrorRateMeta,ErrorSpctMeta,ErrorThrMeta,ErrorTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
}
}
