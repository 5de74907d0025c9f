/*
 * Holds a set of paired rx and tx numeric and text statistics, plus a few timestamps, for one
 * managed object, and moves them to and from XML. LoadFromXml fills the private fields from the
 * element's attributes and then, for each nested element, builds a child through ClassFactory and
 * loads it recursively with the same handle. WriteXml writes those attributes back, followed by
 * the children. Every public property has only a getter, so LoadFromXml is the one path by which
 * values enter the fields; attributes that are unknown or fail to convert are kept as text in
 * xtraProperty. The static AciPropertyMeta fields describe each attribute's name, CLR type and
 * access mode, and Meta gathers them with the class and element names and the required privilege.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
//********************************************************
///<summary>The opflexIDEpBcastPkts1qtr object</summary>
//********************************************************
    public class OpflexIDEpBcastPkts1qtr : ManagedObject
    {
        /// <summary>Privileges required to access this class</summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

/// <summary>Get the childAction property</summary>
/// <returns>The string of the childAction</returns>
        private string childAction;

/// <summary>Get the cnt property after receiving response</summary>
/// <returns>The ushort of the cnt</returns>
        private ushort cnt;

/// <summary>Get the lastCollOffset property after receiving response</summary>
/// <returns>The uint of the lastCollOffset</returns>
        private uint lastCollOffset;

/// <summary>Get the modTs property after receiving response</summary>
/// <returns>The string of the modTs</returns>
        private string modTs;

/// <summary>Get the repIntvEnd property after receiving response</summary>
/// <returns>The string of the repIntvEnd</returns>
        private string repIntvEnd;

/// <summary>Get the repIntvStart property after receiving response</summary>
/// <returns>The string of the repIntvStart</returns>
        private string repIntvStart;

/// <summary>Get the rxAvg property after receiving response</summary>
/// <returns>The ulong of the rxAvg</returns>
        private ulong rxAvg;

/// <summary>Get the rxBase property after receiving response</summary>
/// <returns>The ulong of the rxBase</returns>
        private ulong rxBase;

/// <summary>Get the rxCum property after receiving response</summary>
/// <returns>The ulong of the rxCum</returns>
        private ulong rxCum;

/// <summary>Get the rxLast property after receiving response</summary>
/// <returns>The ulong of the rxLast</returns>
        private ulong rxLast;

/// <summary>Get the rxMax property after receiving response</summary>
/// <returns>The ulong of the rxMax</returns>
        private ulong rxMax;

/// <summary>Get the rxMin property after receiving response</summary>
/// <returns>The ulong of the rxMin</returns>
        private ulong rxMin;

/// <summary>Get the rxPer property after receiving response</summary>
/// <returns>The ulong of the rxPer</returns>
        private ulong rxPer;

/// <summary>Get the rxRate property after receiving response</summary>
/// <returns>The double of the rxRate</returns>
        private double rxRate;

/// <summary>Get the rxSpct property after receiving response</summary>
/// <returns>The ushort of the rxSpct</returns>
        private ushort rxSpct;

/// <summary>Get the rxThr property after receiving response</summary>
/// <returns>The string of the rxThr</returns>
        private string rxThr;

/// <summary>Get the rxTr property after receiving response</summary>
/// <returns>The long of the rxTr</returns>
        private long rxTr;

/// <summary>Get the rxTrBase property after receiving response</summary>
/// <returns>The ulong of the rxTrBase</returns>
        private ulong rxTrBase;

/// <summary>Get the txAvg property after receiving response</summary>
/// <returns>The ulong of the txAvg</returns>
        private ulong txAvg;

/// <summary>Get the txBase property after receiving response</summary>
/// <returns>The ulong of the txBase</returns>
        private ulong txBase;

/// <summary>Get the txCum property after receiving response</summary>
/// <returns>The ulong of the txCum</returns>
        private ulong txCum;

/// <summary>Get the txLast property after receiving response</summary>
/// <returns>The ulong of the txLast</returns>
        private ulong txLast;

/// <summary>Get the txMax property after receiving response</summary>
/// <returns>The ulong of the txMax</returns>
        private ulong txMax;

/// <summary>Get the txMin property after receiving response</summary>
/// <returns>The ulong of the txMin</returns>
        private ulong txMin;

/// <summary>Get the txPer property after receiving response</summary>
/// <returns>The ulong of the txPer</returns>
        private ulong txPer;

/// <summary>Get the txRate property after receiving response</summary>
/// <returns>The double of the txRate</returns>
        private double txRate;

/// <summary>Get the txSpct property after receiving response</summary>
/// <returns>The ushort of the txSpct</returns>
        private ushort txSpct;

/// <summary>Get the txThr property after receiving response</summary>
/// <returns>The string of the txThr</returns>
        private string txThr;

/// <summary>Get the txTr property after receiving response</summary>
/// <returns>The long of the txTr</returns>
        private long txTr;

/// <summary>Get the txTrBase property after receiving response</summary>
/// <returns>The ulong of the txTrBase</returns>
        private ulong txTrBase;

        /// <summary>
        /// Leaves every field at its type default (0 for the numbers, null for the strings) until
        /// LoadFromXml fills them. No parent link is made, so the object is not part of any tree
        /// until something adds it.
        /// </summary>
        public OpflexIDEpBcastPkts1qtr()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions. It first records pMo as its parent, then
        /// asks pMo to add it to pMo's own collection. After this the object can be reached from
        /// the parent and also knows its parent.
        /// </summary>
        public OpflexIDEpBcastPkts1qtr(ManagedObject pMo)
        {
            /* Set Parent Managed Object */
            SetParentManagedObject(pMo);
            /* Add to Parent */
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 0xf has the four low bits set (binary 1111); it is the value MarkDirty stores into
        /// dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = (uint)0xf;

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 becomes exactly 0xf whatever bits it held before.
        /// WriteXml with WriteXmlOption.Dirty writes this element only when IsDirty reports true.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }//end MarkDirty 

#region ACCESSORS
        /// <summary>
        /// Protected internal rather than public, so only derived classes and code in the same
        /// assembly can read the child action.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

    /// <summary>
    /// There is no setter, so cnt changes only through LoadFromXml. An attribute such as
    /// cnt="70000" is beyond ushort, so XmlConvert.ToUInt16 throws. The field then keeps its
    /// previous value and the text goes to xtraProperty["Cnt"].
    /// </summary>
    public ushort Cnt
    {
            get { return this.cnt; }
        }

    /// <summary>
    /// Read with XmlConvert.ToUInt32, so a negative or non-numeric attribute leaves this at its
    /// prior value and is kept in xtraProperty instead.
    /// </summary>
    public uint LastCollOffset
    {
            get { return this.lastCollOffset; }
        }

    /// <summary>
    /// Returned as the raw attribute text, not parsed into a date type; ModTsMeta holds the pattern
    /// the text is described by.
    /// </summary>
    public string ModTs
    {
            get { return this.modTs; }
        }

    /// <summary>
    /// Raw attribute text, like RepIntvStart; neither is converted or checked on load.
    /// </summary>
    public string RepIntvEnd
    {
            get { return this.repIntvEnd; }
        }

    public string RepIntvStart
    {
            get { return this.repIntvStart; }
        }

    /// <summary>
    /// Every rx and tx counter typed ulong is read with XmlConvert.ToUInt64. A value with a minus
    /// sign, such as "-1", throws there and ends up in xtraProperty rather than in the field.
    /// </summary>
    public ulong RxAvg
    {
            get { return this.rxAvg; }
        }

    public ulong RxBase
    {
            get { return this.rxBase; }
        }

    public ulong RxCum
    {
            get { return this.rxCum; }
        }

    public ulong RxLast
    {
            get { return this.rxLast; }
        }

    public ulong RxMax
    {
            get { return this.rxMax; }
        }

    public ulong RxMin
    {
            get { return this.rxMin; }
        }

    public ulong RxPer
    {
            get { return this.rxPer; }
        }

    public double RxRate
    {
            get { return this.rxRate; }
        }

    /// <summary>
    /// A ushort, so an attribute above 65535 fails conversion and the field keeps its earlier
    /// value.
    /// </summary>
    public ushort RxSpct
    {
            get { return this.rxSpct; }
        }

    /// <summary>
    /// Kept as text; RxThrMeta describes it as a comma-separated list of names, but LoadFromXml
    /// stores whatever string arrives.
    /// </summary>
    public string RxThr
    {
            get { return this.rxThr; }
        }

    /// <summary>
    /// Signed long, unlike the ulong counters around it, and read with XmlConvert.ToInt64. A value
    /// like "-3" is accepted here, while the same text for rxTrBase would throw and be routed to
    /// xtraProperty.
    /// </summary>
    public long RxTr
    {
            get { return this.rxTr; }
        }

    public ulong RxTrBase
    {
            get { return this.rxTrBase; }
        }

    public ulong TxAvg
    {
            get { return this.txAvg; }
        }

    public ulong TxBase
    {
            get { return this.txBase; }
        }

    public ulong TxCum
    {
            get { return this.txCum; }
        }

    public ulong TxLast
    {
            get { return this.txLast; }
        }

    public ulong TxMax
    {
            get { return this.txMax; }
        }

    public ulong TxMin
    {
            get { return this.txMin; }
        }

    public ulong TxPer
    {
            get { return this.txPer; }
        }

    /// <summary>
    /// Double like RxRate, read and written through the culture-invariant XmlConvert methods.
    /// </summary>
    public double TxRate
    {
            get { return this.txRate; }
        }

    public ushort TxSpct
    {
            get { return this.txSpct; }
        }

    /// <summary>
    /// Text like RxThr and described by the same name pattern in TxThrMeta.
    /// </summary>
    public string TxThr
    {
            get { return this.txThr; }
        }

    /// <summary>
    /// Signed like RxTr, so negative values load here while the ulong tx counters reject them.
    /// </summary>
    public long TxTr
    {
            get { return this.txTr; }
        }

    public ulong TxTrBase
    {
            get { return this.txTrBase; }
        }
#endregion //ACCESSORS

        #region CONTAINS & LOOKUP & CREATE
        /// <summary>
        /// Only appends mo to the child list. Unlike the second constructor, it neither records
        /// this object as mo's parent nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion

        #region WRITE XML
        /// <summary>
        /// Passes the fixed element name, which matches the second string given to Meta; callers
        /// that need another tag use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpBcastPkts1qtr", option);
        }

        /// <summary>
        /// Writes one element with its attributes and then its children; what is written depends on
        /// option as traced in the steps below.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and a clean object, nothing is written: no start tag, and
            // childWriteXml is never reached. Dirty children under a clean parent are therefore
            // skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // From here every attribute is guarded by option == All. With any other option that
            // gets past the check above, the element comes out with no attributes and only its
            // children.
            w.WriteStartElement(localName);
            // Attributes go out in alphabetical order, the same order as the cases in LoadFromXml
            // and the property list in Meta. Numbers go through XmlConvert.ToString, so they are
            // written culture-invariant and can be parsed back by the XmlConvert readers in
            // LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            // dn, rn and status are not declared in this class; they come from the base class and
            // are written alongside the local fields.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn by deleting everything up to
            // and including the last slash. A dn with no slash is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxAvg", System.Xml.XmlConvert.ToString(this.rxAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxBase", System.Xml.XmlConvert.ToString(this.rxBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxCum", System.Xml.XmlConvert.ToString(this.rxCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxLast", System.Xml.XmlConvert.ToString(this.rxLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxMax", System.Xml.XmlConvert.ToString(this.rxMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxMin", System.Xml.XmlConvert.ToString(this.rxMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxPer", System.Xml.XmlConvert.ToString(this.rxPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxRate", System.Xml.XmlConvert.ToString(this.rxRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxSpct", System.Xml.XmlConvert.ToString(this.rxSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxThr", this.rxThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxTr", System.Xml.XmlConvert.ToString(this.rxTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxTrBase", System.Xml.XmlConvert.ToString(this.rxTrBase));
            // status is the only property here whose meta marks it ReadWrite; it is still written
            // only under the All option, like the others.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("txAvg", System.Xml.XmlConvert.ToString(this.txAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txBase", System.Xml.XmlConvert.ToString(this.txBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txCum", System.Xml.XmlConvert.ToString(this.txCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txLast", System.Xml.XmlConvert.ToString(this.txLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txMax", System.Xml.XmlConvert.ToString(this.txMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txMin", System.Xml.XmlConvert.ToString(this.txMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txPer", System.Xml.XmlConvert.ToString(this.txPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txRate", System.Xml.XmlConvert.ToString(this.txRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txSpct", System.Xml.XmlConvert.ToString(this.txSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txThr", this.txThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("txTr", System.Xml.XmlConvert.ToString(this.txTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("txTrBase", System.Xml.XmlConvert.ToString(this.txTrBase));
            // Children come after every attribute because XmlWriter accepts attributes only before
            // any child content has been written.
            childWriteXml(w, option);
            // Closes the element opened above, so each call writes one balanced element even when
            // there are no attributes or children.
            w.WriteEndElement();
        }
        #endregion //WRITE XML

        #region LOAD XML
        /// <summary>
        /// Reads the attributes of the element the reader is on, then consumes nested elements up
        /// to and including this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement reports false. Without this, an empty element would fall
            // into the read loop below and consume the nodes that follow it.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored before any parsing and is passed unchanged to every child
            // loaded further down.
            this.SetHandle(Acihandle);
            // Walks the attributes in document order. Each one is handled in its own try, so one
            // bad value does not stop the rest from loading.
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
    case "childAction":
                    this.childAction = r.Value;
                break;

    case "cnt":
                    // XmlConvert.ToUInt16 throws on text that is not a number or exceeds 65535;
                    // the catch below keeps that text in xtraProperty.
                    this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;

    case "dn":
                    this.dn = r.Value;
                break;

    case "lastCollOffset":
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
                    // The derivation uses dn as it stands at this point, so it only happens when
                    // dn appeared earlier in the attribute list. The pattern tracks square
                    // brackets and cuts at the last slash outside any brackets. For example, dn
                    // "uni/tn-a/ap-[x/y]" yields rn "ap-[x/y]", because the slash inside the
                    // brackets is skipped.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;

    case "rxAvg":
                    this.rxAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "rxBase":
                    this.rxBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "rxCum":
                    this.rxCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "rxLast":
                    this.rxLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "rxMax":
                    this.rxMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "rxMin":
                    this.rxMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "rxPer":
                    this.rxPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "rxRate":
                    // Invariant parsing: "1.5" loads as 1.5 under any culture.
                    this.rxRate = System.Xml.XmlConvert.ToDouble(r.Value);
                break;

    case "rxSpct":
                    this.rxSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;

    case "rxThr":
                    this.rxThr = r.Value;
                break;

    case "rxTr":
                    // ToInt64 accepts a leading minus sign, so negative values load here, unlike
                    // the ToUInt64 counters.
                    this.rxTr = System.Xml.XmlConvert.ToInt64(r.Value);
                break;

    case "rxTrBase":
                    this.rxTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "status":
                    // status is stored as raw text; StatusMeta describes it as up to three
                    // comma-separated words.
                    this.status = r.Value;
                break;

    case "txAvg":
                    this.txAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "txBase":
                    this.txBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "txCum":
                    this.txCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "txLast":
                    this.txLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "txMax":
                    this.txMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "txMin":
                    this.txMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "txPer":
                    this.txPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;

    case "txRate":
                    this.txRate = System.Xml.XmlConvert.ToDouble(r.Value);
                break;

    case "txSpct":
                    this.txSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                break;

    case "txThr":
                    this.txThr = r.Value;
                break;

    case "txTr":
                    this.txTr = System.Xml.XmlConvert.ToInt64(r.Value);
                break;

    case "txTrBase":
                    this.txTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                break;
    default:
                    // Any attribute not matched above is kept under its name passed through
                    // Utils.FirstCharUpper. If Add throws, the catch below stores the value
                    // through the indexer instead, which overwrites any existing entry rather than
                    // failing.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                    }
                }
                catch {
                    // Reached when a conversion or the Add above throws. The raw text is stored
                    // with indexer assignment and the matching field is left as it was. For
                    // example, rxSpct="abc" leaves rxSpct unchanged and sets
                    // xtraProperty["RxSpct"] to "abc".
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no separate end tag, so reading on would
            // move into the nodes after it.
            if (isEmpty) {
                return;
            }
            // Each child's LoadFromXml consumes that child's own end tag. The first EndElement
            // seen at this level is therefore this element's own closing tag.
            while (r.Read()) {
                // end tag 
                if (r.NodeType ==  XmlNodeType.EndElement) { return; }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType !=  XmlNodeType.Element) { continue; }
                // The factory picks the type from the element name. The result is cast to AciBase;
                // any other type throws InvalidCastException, which is not caught here.
                AciBase dnObject = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it stays in the list even if its own
                // load throws partway through.
                this.child.Add(dnObject);
                // Recursion hands over the same reader, and the child advances it past its own
                // content before control returns to this loop.
                dnObject.LoadFromXml(r, Acihandle); 
            }
        }//end method

#endregion //LOAD XML
        /// <summary>
        /// string.Format with no arguments returns its format text, so this always returns the
        /// literal "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }//end method
        /// <summary>
        /// Property metadata for cnt: display and XML names, the CLR type ushort, and read-only
        /// access. The two null arguments before the pattern slot are where DnMeta and RnMeta pass
        /// 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike most entries, dn and rn pass 0 and 256 in the two slots after the access type,
        /// where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a four-digit year, month 01–12, day 00–31 and a time of day.
        /// Milliseconds of three digits are optional, and the optional offset allows only a plus
        /// sign. The patterns are not anchored, so how strictly they apply depends on the code that
        /// reads them.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Metadata for rn; WriteXml and LoadFromXml derive rn from dn when rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxBaseMeta = new AciPropertyMeta("RxBase", "rxBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxLastMeta = new AciPropertyMeta("RxLast", "rxLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 57 names each followed by a comma, then at most one final name.
        /// An empty string therefore also fits it.
        /// </summary>
        public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RxTrBaseMeta = new AciPropertyMeta("RxTrBase", "rxTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property in this class. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxBaseMeta = new AciPropertyMeta("TxBase", "txBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxLastMeta = new AciPropertyMeta("TxLast", "txLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same name-list pattern as RxThrMeta, applied to the tx threshold text.
        /// </summary>
        public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxTrBaseMeta = new AciPropertyMeta("TxTrBase", "txTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level metadata: type name, XML element name (the same tag WriteXml uses), a third
        /// name string, OutputOnly access, an empty array, and the privilege list matching
        /// AccessPrivilege. It is followed by the property metas in the same alphabetical order
        /// WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPkts1qtr", "opflexIDEpBcastPkts1qtr", "CDopflexIDEpBcastPkts1qtr", 
        _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" },
        new AciPropertyMeta[] {CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,RxAvgMeta,RxBaseMeta,RxCumMeta,RxLastMeta,RxMaxMeta,RxMinMeta,RxPerMeta,RxRateMeta,RxSpctMeta,RxThrMeta,RxTrMeta,RxTrBaseMeta,StatusMeta,TxAvgMeta,TxBaseMeta,TxCumMeta,TxLastMeta,TxMaxMeta,TxMinMeta,TxPerMeta,TxRateMeta,TxSpctMeta,TxThrMeta,TxTrMeta,TxTrBaseMeta}
        );
    }//end class
}//end namespace
