/*
 * Holds one read-only sample of ingress and egress packet counters, with collection count and
 * reporting-interval times, and moves it to and from XML. LoadFromXml fills the private fields
 * from element attributes, keeps unknown or unparsable attributes in xtraProperty, and builds
 * nested elements as children through ClassFactory. WriteXml emits the same attribute names, then
 * hands children to childWriteXml. The relative name comes from index, in MakeRn and in the Meta
 * naming pattern. When rn is empty but dn is set, both reading and writing derive rn from the last
 * bracket-free segment of dn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
/// <summary>
/// The public getters have no setters, so the sample cannot be changed through this class's API;
/// within this class the fields are assigned only in LoadFromXml.
/// </summary>
public class ActrlRuleHitAgHist5min : ManagedObject {

    /// <summary>
    /// 15 sets the four lowest bits of dirtyMask0 when MarkDirty runs.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills it.
    /// </summary>
    public ActrlRuleHitAgHist5min () {
    }

    /// <summary>
    /// The parent link is set before the instance joins the parent's collection. A null pMo fails
    /// at the latest on the AddManagedObject call.
    /// </summary>
    public ActrlRuleHitAgHist5min (ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Assigns rather than ORs the mask, so any bit of dirtyMask0 outside the lowest four is
    /// cleared.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0= FLD_MASK0;
    }


    /// <summary>
    /// Read and written like the other attributes, but its getter is protected internal rather than
    /// public.
    /// </summary>
    private string childAction;

    ///<summary>
    ///Child Configuration Operation
    /// 
    ///</summary>
    protected internal string ChildAction {
    get { return this.childAction; }
    }
    	


    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so a negative value or one above 65535 throws while loading
    /// and is kept only in xtraProperty.
    /// </summary>
    private ushort cnt;

    ///<summary>
    ///Number of Collections During this Interval
    /// 
    ///</summary>
    public ushort Cnt {
    get { return this.cnt; }
    }
    	


    /// <summary>
    /// The egrPkts fields and the ingrPkts fields are two parallel sets of six values each; each
    /// value is parsed with the XmlConvert method matching its field type.
    /// </summary>
    private ulong egrPktsCum;

    ///<summary>
    ///Cumulative
    /// 
    ///</summary>
    public ulong EgrPktsCum {
    get { return this.egrPktsCum; }
    }
    	


    private ulong egrPktsPer;

    ///<summary>
    ///Periodic
    /// 
    ///</summary>
    public ulong EgrPktsPer {
    get { return this.egrPktsPer; }
    }
    	


    private double egrPktsRate;

    ///<summary>
    ///Rate
    /// 
    ///</summary>
    public double EgrPktsRate {
    get { return this.egrPktsRate; }
    }
    	


    private ushort egrPktsSpct;

    ///<summary>
    ///Suspect Count
    /// 
    ///</summary>
    public ushort EgrPktsSpct {
    get { return this.egrPktsSpct; }
    }
    	


    /// <summary>
    /// Kept as the raw comma-separated text from the XML. LoadFromXml does not check it against the
    /// pattern in EgrPktsThrMeta.
    /// </summary>
    private string egrPktsThr;

    ///<summary>
    ///Threshold Bitmask
    /// 
    ///</summary>
    public string EgrPktsThr {
    get { return this.egrPktsThr; }
    }
    	


    /// <summary>
    /// Signed, unlike the other counters, so a negative trend such as "-12" parses.
    /// </summary>
    private long egrPktsTr;

    ///<summary>
    ///Trend
    /// 
    ///</summary>
    public long EgrPktsTr {
    get { return this.egrPktsTr; }
    }
    	


    /// <summary>
    /// The doc range is wider than ushort allows. Loading "70000" makes ToUInt16 throw
    /// OverflowException; the catch stores "70000" in xtraProperty, and index keeps its earlier
    /// value (0 on a fresh instance). That earlier value then also feeds MakeRn.
    /// </summary>
    private ushort index;

    ///<summary>
    ///index
    /// Valid Values: 0-4294967295
    /// Default Value: 0
    /// </summary>
    public ushort Index {
    get { return this.index; }
    }
    	


    private ulong ingrPktsCum;

    ///<summary>
    ///Cumulative
    /// 
    ///</summary>
    public ulong IngrPktsCum {
    get { return this.ingrPktsCum; }
    }
    	


    private ulong ingrPktsPer;

    ///<summary>
    ///Periodic
    /// 
    ///</summary>
    public ulong IngrPktsPer {
    get { return this.ingrPktsPer; }
    }
    	


    private double ingrPktsRate;

    ///<summary>
    ///Rate
    /// 
    ///</summary>
    public double IngrPktsRate {
    get { return this.ingrPktsRate; }
    }
    	


    private ushort ingrPktsSpct;

    ///<summary>
    ///Suspect Count
    /// 
    ///</summary>
    public ushort IngrPktsSpct {
    get { return this.ingrPktsSpct; }
    }
    	


    private string ingrPktsThr;

    ///<summary>
    ///Threshold Bitmask
    /// 
    ///</summary>
    public string IngrPktsThr {
    get { return this.ingrPktsThr; }
    }
    	


    private long ingrPktsTr;

    ///<summary>
    ///Trend
    /// 
    ///</summary>
    public long IngrPktsTr {
    get { return this.ingrPktsTr; }
    }
    	


    /// <summary>
    /// The only uint field; ToUInt32 accepts the full 0-4294967295 range.
    /// </summary>
    private uint lastCollOffset;

    ///<summary>
    ///Collection Length
    /// 
    ///</summary>
    public uint LastCollOffset {
    get { return this.lastCollOffset; }
    }
    	


    /// <summary>
    /// Kept as text rather than a parsed time, so values such as "never" survive a load and write
    /// unchanged.
    /// </summary>
    private string modTs;

    ///<summary>
    ///Last Global Modification Timestamp
    /// Legal values are "defaultValue" or regex pattern "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"<p>"never" means no modifications on record
    /// Default Value: never
    /// </summary>
    public string ModTs {
    get { return this.modTs; }
    }
    	


    private string repIntvEnd;

    ///<summary>
    ///Reporting End Time
    /// Legal values are "defaultValue" or regex pattern "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
    /// Default Value: unspecified
    /// </summary>
    public string RepIntvEnd {
    get { return this.repIntvEnd; }
    }
    	


    private string repIntvStart;

    ///<summary>
    ///Reporting Start Time
    /// Legal values are "defaultValue" or regex pattern "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
    /// Default Value: unspecified
    /// </summary>
    public string RepIntvStart {
    get { return this.repIntvStart; }
    }
    	



    /**
    *  Add a child ManagedObject to this ManagedObject.
    **/
    public void AddChild(ManagedObject mo) {
        // The cast to AciBase throws InvalidCastException if the object is not an AciBase. Nothing
        // else is updated: unlike the parent-taking constructor, no parent link is set on mo.
        this.child.Add((AciBase) (mo));
    }

    	///<summary>
    	/// Write class instance as XML, child class is included.
    	///</summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
    	// Uses the class's own element name, the same name the Meta entry gives.
    	this.WriteXml(w, "actrlRuleHitAgHist5min", option);
    }

    ///<summary>
    /// Write class instance as XML under the given element name, child class is included.
    ///</summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
               return;

            w.WriteStartElement(localName);
            // Every attribute is gated on All. So a Dirty-mode write of a dirty object yields a
            // bare element holding only its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(this.egrPktsCum));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(this.egrPktsPer));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(this.egrPktsRate));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(this.egrPktsSpct));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsThr", this.egrPktsThr);


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(this.egrPktsTr));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(this.ingrPktsCum));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(this.ingrPktsPer));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(this.ingrPktsRate));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(this.ingrPktsSpct));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(this.ingrPktsTr));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);


            // The pattern tracks bracket depth with a balancing group and accepts a '/' only at
            // depth zero. Greedy matching removes everything up to the last such slash. For
            // example, "uni/tn-a/HDactrlRuleHitAg5min-0" yields "HDactrlRuleHitAg5min-0", and
            // "a/[b/c]" yields "[b/c]" because the slash inside the brackets is at depth one.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);


            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);

            // Children come after all attributes because XmlWriter rejects attributes once element
            // content has started.
            this.childWriteXml(w, option);

            w.WriteEndElement();
    }



    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {

        // Read before MoveToNextAttribute, because IsEmptyElement is only meaningful while the
        // reader sits on the element node itself.
        Boolean empty = r.IsEmptyElement;
        // The handle is set before any child is built, and the same handle is passed to each child
        // below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // Each attribute has its own try, so one bad value does not stop the remaining
            // attributes from loading.
            try {
            switch (r.Name) {
            case "childAction": 
                this.childAction = r.Value;
                break;
            case "cnt": 
                this.cnt = (ushort) XmlConvert.ToUInt16(r.Value);
                break;
            case "dn": 
                this.dn = r.Value;
                break;
            case "egrPktsCum": 
                this.egrPktsCum = (ulong) XmlConvert.ToUInt64(r.Value);
                break;
            case "egrPktsPer": 
                this.egrPktsPer = (ulong) XmlConvert.ToUInt64(r.Value);
                break;
            case "egrPktsRate": 
                this.egrPktsRate = (double) XmlConvert.ToDouble(r.Value);
                break;
            case "egrPktsSpct": 
                this.egrPktsSpct = (ushort) XmlConvert.ToUInt16(r.Value);
                break;
            case "egrPktsThr": 
                this.egrPktsThr =  r.Value;
                break;
            case "egrPktsTr": 
                this.egrPktsTr = (long) XmlConvert.ToInt64(r.Value);
                break;
            case "index": 
                this.index = (ushort) XmlConvert.ToUInt16(r.Value);
                break;
            case "ingrPktsCum": 
                this.ingrPktsCum = (ulong) XmlConvert.ToUInt64(r.Value);
                break;
            case "ingrPktsPer": 
                this.ingrPktsPer = (ulong) XmlConvert.ToUInt64(r.Value);
                break;
            case "ingrPktsRate": 
                this.ingrPktsRate = (double) XmlConvert.ToDouble(r.Value);
                break;
            case "ingrPktsSpct": 
                this.ingrPktsSpct = (ushort) XmlConvert.ToUInt16(r.Value);
                break;
            case "ingrPktsThr": 
                this.ingrPktsThr =  r.Value;
                break;
            case "ingrPktsTr": 
                this.ingrPktsTr = (long) XmlConvert.ToInt64(r.Value);
                break;
            case "lastCollOffset": 
                this.lastCollOffset = (uint) XmlConvert.ToUInt32(r.Value);
                break;
            case "modTs": 
                this.modTs =  r.Value;
                break;
            case "repIntvEnd": 
                this.repIntvEnd =  r.Value;
                break;
            case "repIntvStart": 
                this.repIntvStart =  r.Value;
                break;
            case "rn": 
                // The derivation uses whatever dn holds at this point. If rn comes before dn in
                // the element, an empty rn stays empty, because dn has not been read yet.
                this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (string) r.Value;
                break;
            case "status": 
                this.status = r.Value;
                break;
            default: 
                // Unknown attributes are kept under Utils.FirstCharUpper of their name. If Add
                // throws, for example on a key already present, the catch below stores the value
                // with the indexer instead.
                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
            } catch {
                // Handles both parse failures and Add failures. The indexer overwrites any earlier
                // value under the same key.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading further would move
        // into the following sibling's content.
        if (empty) return;
        // Stops at the first end tag, which belongs to this element. Text, whitespace and comments
        // are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) break;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name chooses the concrete class. The child is added to the list before
            // it loads, so it is present even if loading throws part way.
            var d = ClassFactory.CreateObject(r.Name);
            AciBase node = d;
            child.Add(node);
            node.LoadFromXml(r, Acihandle);
        }
    }


    public override string MakeRn() {
        // Must match the Meta pattern "HDactrlRuleHitAg5min-{index}"; index 3 gives
        // "HDactrlRuleHitAg5min-3".
        return string.Format("HDactrlRuleHitAg5min-{0}", this.index);
    }

    public string MakePDn() {
        // Format with no placeholders returns the literal unchanged, so this always returns the
        // string "None".
        return string.Format("None");
    }

    /// <summary>
    /// Same single value as the privilege list passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};
    /// <summary>
    /// Argument order for every entry here: property name, XML attribute name, CLR type, version,
    /// access, minimum length, maximum length, regex, constant values, ranges.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn are the only entries with length bounds, 0 to 256.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// A comma-separated list of threshold names: up to 57 entries each followed by a comma, then
    /// at most one more, giving at most 58 names.
    /// </summary>
    public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Naming access marks index as the value that forms the relative name, matching MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Besides the timestamp pattern, the constants "defaultValue" and "never" are listed as
    /// accepted values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite entry; its pattern allows up to three of created, modified and
    /// deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Lists the property entries in the same order WriteXml emits attributes, except ChildAction,
    /// which has no entry here. The object-level access is OutputOnly.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAgHist5min", "actrlRuleHitAgHist5min", "HDactrlRuleHitAg5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new[] { ActrlRuleHitAgHist5min.CntMeta, ActrlRuleHitAgHist5min.DnMeta, ActrlRuleHitAgHist5min.EgrPktsCumMeta, ActrlRuleHitAgHist5min.EgrPktsPerMeta, ActrlRuleHitAgHist5min.EgrPktsRateMeta, ActrlRuleHitAgHist5min.EgrPktsSpctMeta, ActrlRuleHitAgHist5min.EgrPktsThrMeta, ActrlRuleHitAgHist5min.EgrPktsTrMeta, ActrlRuleHitAgHist5min.IndexMeta, ActrlRuleHitAgHist5min.IngrPktsCumMeta, ActrlRuleHitAgHist5min.IngrPktsPerMeta, ActrlRuleHitAgHist5min.IngrPktsRateMeta, ActrlRuleHitAgHist5min.IngrPktsSpctMeta, ActrlRuleHitAgHist5min.IngrPktsThrMeta, ActrlRuleHitAgHist5min.IngrPktsTrMeta, ActrlRuleHitAgHist5min.LastCollOffsetMeta, ActrlRuleHitAgHist5min.ModTsMeta, ActrlRuleHitAgHist5min.RepIntvEndMeta, ActrlRuleHitAgHist5min.RepIntvStartMeta, ActrlRuleHitAgHist5min.RnMeta, ActrlRuleHitAgHist5min.StatusMeta, });
}
}
