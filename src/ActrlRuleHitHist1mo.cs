/*
 * Holds one record of one-month rule hit statistics, with paired ingress and egress packet
 * counters (average, cumulative, max, min, periodic, rate, trend, threshold), and moves it to and
 * from XML. LoadFromXml is the only code that assigns the private statistic fields. It converts
 * each XML attribute to its typed field and then builds nested children through ClassFactory.
 * WriteXml reverses this: it emits the fields as attributes in a fixed order and then delegates to
 * the children. The static AciPropertyMeta and AciMoMeta objects at the end describe each
 * property's XML name, type, access and allowed text, and the object's naming template.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;

using Calranex.Aci;

namespace Calranex.Aci
{
	/// <summary>
	/// Rule hit count statistics for a 1 month sampling interval
	///  Mo Doc:	Statistics for Rule Hit Count.
	/// </summary>
	public class ActrlRuleHitHist1mo : ManagedObject 
	{
		/// <summary>
		/// Only LoadFromXml assigns these fields, and the public properties below only read them,
		/// so the values stay as they were last parsed. The string-typed ones (thresholds,
		/// timestamps, status-like text) are kept as raw text and round-trip unchanged between
		/// LoadFromXml and WriteXml.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong egrPktsAvg;
		private ulong egrPktsCum;
		private ulong egrPktsMax;
		private ulong egrPktsMin;
		private ulong egrPktsPer;
		/// <summary>
		/// The rates are doubles and go through XmlConvert in both directions, so their text is
		/// culture-invariant; for example 0.5 is written as "0.5" and infinity as "INF".
		/// </summary>
		private double egrPktsRate;
		private ushort egrPktsSpct;
		private string egrPktsThr;
		/// <summary>
		/// The trend values are the only signed 64-bit counters here. They are parsed with ToInt64,
		/// so a negative trend such as "-12" loads without error, whereas the ulong counters reject
		/// a leading minus.
		/// </summary>
		private long egrPktsTr;
		private ushort index;
		private ulong ingrPktsAvg;
		private ulong ingrPktsCum;
		private ulong ingrPktsMax;
		private ulong ingrPktsMin;
		private ulong ingrPktsPer;
		private double ingrPktsRate;
		private ushort ingrPktsSpct;
		private string ingrPktsThr;
		private long ingrPktsTr;
		/// <summary>
		/// Parsed with ToUInt32, so it accepts 0 to 4294967295, a wider range than the ushort
		/// fields such as cnt and index.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// The timestamps are stored as plain strings, not DateTime. The only format rule for them
		/// is the pattern recorded in ModTsMeta, RepIntvStartMeta and RepIntvEndMeta.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Four low bits set. MarkDirty copies this whole mask into dirtyMask0 instead of setting
		/// single bits.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		private static new Dictionary<string,int> propertyIndex;
		/// <summary>
		/// Hides the base member and lists the same two privileges that are passed to the AciMoMeta
		/// at the bottom of the class.
		/// </summary>
		public static new string[] AccessPrivilege = {"admin","tenant-security"};
        public ActrlRuleHitHist1mo() {}
        /// <summary>
        /// Attaches the new object under an existing parent. The parent reference is stored first
        /// and then the parent adds this object to its own children, so the link exists in both
        /// directions once the constructor returns.
        /// </summary>
        public ActrlRuleHitHist1mo(ManagedObject pMo)
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Marks the object dirty as a whole by overwriting dirtyMask0 with the full field mask, so
        /// an IsDirty check made after this call sees the object as modified.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;  }
        /// <summary>
        /// protected internal rather than public, so code outside the assembly that is not derived
        /// from this class cannot read childAction, although WriteXml still emits it as an
        /// attribute.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        ///  每1个月查看规则命中次数
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }
        /// <summary>
        ///  显示最近1个月egrPkts次数统计平均值
        /// </summary>
        public ulong EgrPktsAvg { get { return this.egrPktsAvg; } }
        /// <summary>
        ///  今天的egrPkts次数统计
        /// </summary>
        public ulong EgrPktsCum { get { return this.egrPktsCum; } }
        /// <summary>
        ///  显示最近1个月egrPkts次数统计的最大值
        /// </summary>
        public ulong EgrPktsMax { get { return this.egrPktsMax; } }
        /// <summary>
        ///  显示最近1个月egrPkts次数统计的最小值
        /// </summary>
        public ulong EgrPktsMin { get { return this.egrPktsMin; } }
        /// <summary>
        ///  当前值包括在应用“试用”下的数据处理任何后的数据周期以及累计计数器作为实例初始化一直到当前数据期间的值的总和
        /// </summary>
        public ulong EgrPktsPer { get { return this.egrPktsPer; } }
        /// <summary>
        ///  显示最近1个月egrPkts次数比率
        /// </summary>
        public double EgrPktsRate { get { return this.egrPktsRate; } }
        /// <summary>
        ///  当此对象最后计算时最新测量与上一次度量的差值
        /// </summary>
        public ushort EgrPktsSpct { get { return this.egrPktsSpct; } }
        /// <summary>
        ///  显示最近1个月egrPkts次数统计的临界值
        ///  Constraints:
        /// 	MIN = 0,
        /// 	MAX = 0,
        /// 	RES = 0,
        /// 	AVG = 5,
        /// 	TRANS_UP = 10000,
        /// 	TRANS_DOWN = 10000,
        /// 	RATE = 50,
        /// 	CUM = 50,
        /// 	PER = 50,
        /// 	MAX_LOW = 100,
        /// 	MAX_HIGH = 200,
        /// 	MIN_LOW = 300,
        /// 	MIN_HIGH = 400,
        /// 	AVG_LOW = 500,
        /// 	AVG_HIGH = 600,
        /// 	TREND = 700,
        /// 	RATE_LOW = 800,
        /// 	RATE_HIGH = 900,
        /// 	TREND_LOW = 950,
        /// 	TREND_HIGH = 990,
        /// 	CUM_LOW = 810,
        /// 	CUM_HIGH = 880,
        /// </summary>
        public string EgrPktsThr { get { return this.egrPktsThr; } }
        /// <summary>
        ///  最近1个月egrPkts次数统计的趋势值
        /// </summary>
        public long EgrPktsTr { get { return this.egrPktsTr; } }
        /// <summary>
        /// The naming property: IndexMeta marks it AccessType.Naming and MakeRn builds the relative
        /// name from it. For example, index 3 gives "HDactrlRuleHit1mo-3".
        /// </summary>
        public ushort Index { get { return this.index; } }
        /// <summary>
        ///  显示最近1个月ingrPkts次数统计平均值
        /// </summary>
        public ulong IngrPktsAvg { get { return this.ingrPktsAvg; } }
        /// <summary>
        ///  今天的ingrPkts次数统计
        /// </summary>
        public ulong IngrPktsCum { get { return this.ingrPktsCum; } }
        /// <summary>
        ///  显示最近1个月ingrPkts次数统计中的最大值
        /// </summary>
        public ulong IngrPktsMax { get { return this.ingrPktsMax; } }
        /// <summary>
        ///  显示最近1个月ingrPkts次数统计的最小值
        /// </summary>
        public ulong IngrPktsMin { get { return this.ingrPktsMin; } }
        /// <summary>
        ///  当前周期ingrPkts值统计累积月
        /// </summary>
        public ulong IngrPktsPer { get { return this.ingrPktsPer; } }
        /// <summary>
        ///  显示最近1个月ingrPkts次数比率
        /// </summary>
        public double IngrPktsRate { get { return this.ingrPktsRate; } }
        /// <summary>
        ///  当此对象最后被计算时,最新的数据测量和之前的一次数据测量的差量
        /// </summary>
        public ushort IngrPktsSpct { get { return this.ingrPktsSpct; } }
        /// <summary>
        ///  最近1个月ingrPkts次数统计的临界值
        ///  Constraints:
        /// 	MIN = 0,
        /// 	MAX = 0,
        /// 	RES = 0,
        /// 	AVG = 5,
        /// 	TRANS_UP = 10000,
        /// 	TRANS_DOWN = 10000,
        /// 	RATE = 50,
        /// 	CUM = 50,
        /// 	PER = 50,
        /// 	MAX_LOW = 100,
        /// 	MAX_HIGH = 200,
        /// 	MIN_LOW = 300,
        /// 	MIN_HIGH = 400,
        /// 	AVG_LOW = 500,
        /// 	AVG_HIGH = 600,
        /// 	TREND = 700,
        /// 	RATE_LOW = 800,
        /// 	RATE_HIGH = 900,
        /// 	TREND_LOW = 950,
        /// 	TREND_HIGH = 990,
        /// 	CUM_LOW = 810,
        /// 	CUM_HIGH = 880,
        /// </summary>
        public string IngrPktsThr { get { return this.ingrPktsThr; } }
        /// <summary>
        ///  最近1个月ingrPkts次数统计的趋势值
        /// </summary>
        public long IngrPktsTr { get { return this.ingrPktsTr; } }
        /// <summary>
        ///  统计数据最后三次是否成功收集到
        /// </summary>
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        /// <summary>
        ///  更新统计的时间截记
        /// </summary>
        public string ModTs { get { return this.modTs; } }
        /// <summary>
        ///  统计周期的结束时间值
        /// </summary>
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        /// <summary>
        ///  统计周期的起始时间值
        /// </summary>
        public string RepIntvStart { get { return this.repIntvStart; } }
        /// <summary>
        /// Appends straight to the child list without calling SetParentManagedObject, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }
        //  Note:
        //      writeXml(w) - writes this object with all its children objects
        //		writeXml(w, option) - writes this object if it's dirty, then checks it's children
        //		writeXml(w, string, option) - writes this object with a custom xml node name
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the default element name and forwards the option unchanged to the overload
            // that does the work.
            WriteXml(w, "actrlRuleHitHist1mo", option);
        }
        /// <summary>
        /// Writes one element. Every attribute is guarded by WriteXmlOption.All, so with any other
        /// option only the start and end tags and the children are produced.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even its children. A dirty one
            // writes an element with no attributes and then passes Dirty on to its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            // The element has to be opened before any attribute is written, because XmlWriter
            // attaches attributes to the most recently started element.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            // XmlConvert turns numbers into invariant text, so a cnt of 1500 becomes "1500"
            // regardless of the thread culture. LoadFromXml parses that text back with the
            // matching XmlConvert method.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsAvg", System.Xml.XmlConvert.ToString(this.egrPktsAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsCum", System.Xml.XmlConvert.ToString(this.egrPktsCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsMax", System.Xml.XmlConvert.ToString(this.egrPktsMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsMin", System.Xml.XmlConvert.ToString(this.egrPktsMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsPer", System.Xml.XmlConvert.ToString(this.egrPktsPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsRate", System.Xml.XmlConvert.ToString(this.egrPktsRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsSpct", System.Xml.XmlConvert.ToString(this.egrPktsSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsThr", this.egrPktsThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsTr", System.Xml.XmlConvert.ToString(this.egrPktsTr)); }
            // index is written as an ordinary attribute alongside rn. A reader can therefore
            // recover the naming value directly instead of parsing it out of rn.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsAvg", System.Xml.XmlConvert.ToString(this.ingrPktsAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsCum", System.Xml.XmlConvert.ToString(this.ingrPktsCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsMax", System.Xml.XmlConvert.ToString(this.ingrPktsMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsMin", System.Xml.XmlConvert.ToString(this.ingrPktsMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsPer", System.Xml.XmlConvert.ToString(this.ingrPktsPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsRate", System.Xml.XmlConvert.ToString(this.ingrPktsRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsSpct", System.Xml.XmlConvert.ToString(this.ingrPktsSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsTr", System.Xml.XmlConvert.ToString(this.ingrPktsTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // When rn is empty but dn is set, the pattern strips everything up to and including
            // the last slash. For example, dn "x/y/HDactrlRuleHit1mo-3" is written as rn
            // "HDactrlRuleHit1mo-3". Otherwise rn is written unchanged.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            // status is the last attribute, and childWriteXml comes after it, because XmlWriter
            // refuses attributes once child content has been written into the element.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            // Children are written inside this element with the same option, so under Dirty each
            // child decides for itself whether it appears.
            childWriteXml(w, option);
            // Closes the element opened above. This has to run after the children so that they
            // nest inside it.
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes of the element the reader is on and then, for a non-empty element,
        /// every nested element up to the matching end tag. The handle is stored first and is
        /// passed down to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured while the reader is still on the element node,
            // because once MoveToNextAttribute moves it onto an attribute the property no longer
            // describes the element.
            bool bChild = r.IsEmptyElement; SetHandle(Acihandle);
            // Walks every attribute in document order. Later attributes can therefore depend on
            // earlier ones, as rn does on dn.
            while (r.MoveToNextAttribute())
            {
                // Each attribute is converted on its own, so one bad value does not stop the
                // remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 accepts only 0 to 65535. A value such as "70000" throws
                            // OverflowException, which is caught below, and cnt keeps its previous
                            // value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "egrPktsAvg":
                            // ToUInt64 rejects negative or non-numeric text with an exception.
                            // That exception is handled by the catch block, not by this case.
                            this.egrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsCum":
                            this.egrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMax":
                            this.egrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMin":
                            this.egrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            this.egrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            this.egrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            this.egrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            // Signed parse. Values outside the long range throw and go to the
                            // catch block.
                            this.egrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // index shares ushort's 0 to 65535 range, and MakeRn later turns it
                            // into the rn suffix.
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsAvg":
                            this.ingrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            this.ingrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMax":
                            this.ingrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMin":
                            this.ingrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            this.ingrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            this.ingrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            this.ingrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            this.ingrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // lastCollOffset is the only uint field. Text up to 4294967295 parses,
                            // and anything larger falls through to the catch block.
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The same balancing-group pattern used in WriteXml: '[' pushes a
                            // marker, ']' pops one, and the conditional only lets a '/' end the
                            // match when the brackets are balanced, so a slash inside brackets is
                            // skipped. For example, dn "a/b[x/y]/c" gives rn "c". This works only
                            // if dn was set earlier; when rn comes before dn in the attribute
                            // list, the empty rn is kept as it is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class has no field for are kept in xtraProperty
                            // under a key built by Utils.FirstCharUpper from the attribute name,
                            // so they are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the conversions or from the add in the default case ends
                    // up here. The raw text is then stored through the indexer, so a malformed
                    // number survives as an extra string property and overwrites any earlier entry
                    // with the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // parent's following nodes.
            if (!bChild)
            {
                // Each Read advances through this element's content until its own end tag.
                while (r.Read())
                {
                    // Returning on the first end tag relies on each nested LoadFromXml consuming
                    // its own element up to its own end tag, as this method does. The end tag seen
                    // here is therefore this element's.
                    if (r.NodeType == XmlNodeType.EndElement) { return; }
                    // Text, whitespace and comments between child elements are skipped.
                    if (r.NodeType != XmlNodeType.Element) { continue; }
                    // The element name chooses the class that ClassFactory creates for the child.
                    AciBase n = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it is loaded, so it stays in the list
                    // even if its own load stops early.
                    this.child.Add(n);
                    // The same handle is passed down, so every object in the loaded subtree shares
                    // it.
                    n.LoadFromXml(r, Acihandle);
                }
            }
        }
        /// <summary>
        /// Builds the relative name from index in the same "HDactrlRuleHit1mo-{index}" form that
        /// Meta records as its naming template. For example, index 12 gives "HDactrlRuleHit1mo-12".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"HDactrlRuleHit1mo-{0}", this.index.ToString());
        }
        /// <summary>
        /// Returns the fixed text "None" and uses no field of this object.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }
		/// <summary>
		/// Each property descriptor gives the C# property name, the XML attribute name and the
		/// field type, and every one in this class carries Version102j and the range list
		/// "0-4294967295". Access is ReadOnly everywhere except IndexMeta and StatusMeta.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// DnMeta and RnMeta are the only descriptors that pass the 0 and 256 pair in place of the
		/// nulls used elsewhere.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts a comma-separated list of names drawn from the enumerated set: up to
		/// 57 names each followed by a comma, then at most one more. That allows up to 58 names,
		/// and an empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only descriptor with AccessType.Naming, matching the index placeholder in the rn
		/// template used by MakeRn and by Meta.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Carries the same threshold-name pattern as EgrPktsThrMeta, so ingress and egress
		/// thresholds accept the same list format.
		/// </summary>
		public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The timestamp pattern requires a form like 2000-01-31T23:59:59 with optional three-digit
		/// milliseconds and an optional +hh:mm offset. "defaultValue" and "never" appear in the
		/// string array that follows the pattern.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Same timestamp pattern as ModTsMeta, but with an empty string array.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three of created,
		/// modified and deleted separated by commas, or an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Ties the class to the XML element name "actrlRuleHitHist1mo" and the rn template
		/// "HDactrlRuleHit1mo-{index}", marks it OutputOnly, and lists the two access privileges.
		/// The descriptor array follows the same alphabetical order in which WriteXml emits
		/// attributes, except for childAction, which has no descriptor.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitHist1mo", "actrlRuleHitHist1mo", "HDactrlRuleHit1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","tenant-security"}, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
	}
}
