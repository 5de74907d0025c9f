/*
 * Holds one read-only set of admitted and dropped packet statistics that is loaded from an XML
 * element and can be written back to one. LoadFromXml fills the private fields from the element's
 * attributes, keeps unknown or unparsable attributes as strings in xtraProperty, and then builds
 * nested child objects through ClassFactory. Nothing else assigns those fields, so the getters
 * only expose what the last load produced. WriteXml emits the element with every attribute in
 * alphabetical order and then the children, and the static property descriptors are gathered into
 * the class descriptor Meta, whose relative-name template MakeRn follows.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    ///<summary>
    ///Average of Admitted Packets over last 15 mins
    ///This class has the following properties :- 
    ///    Child: (Read Only) container for child MOs
    ///        AdmitAvg (Read Only)
    ///            Meta Information for property admitAvg
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        AdmitCum (Read Only)
    ///            Meta Information for property admitCum
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        AdmitMax (Read Only)
    ///            Meta Information for property admitMax
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        AdmitMin (Read Only)
    ///            Meta Information for property admitMin
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        AdmitPer (Read Only)
    ///            Meta Information for property admitPer
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        AdmitRate (Read Only)
    ///            Meta Information for property admitRate
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        AdmitSpct (Read Only)
    ///            Meta Information for property admitSpct
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        AdmitThr (Read Only)
    ///            Meta Information for property admitThr
    ///            {
    ///                Possible values are: 
    ///                    defaultValue, 
    ///                    unspecified, 
    ///                    cumulativeWarn, 
    ///                    periodicCrit, 
    ///                    maxLow, 
    ///                    avgMajor, 
    ///                    rateHigh, 
    ///                    cumulativeRecovering, 
    ///                    periodicWarn, 
    ///                    minCrit, 
    ///                    avgLow, 
    ///                    trendMajor, 
    ///                    periodicRecovering, 
    ///                    minWarn, 
    ///                    lastReadingMinor, 
    ///                    maxCrit, 
    ///                    trendLow, 
    ///                    rateMajor, 
    ///                    lastReadingRecovering, 
    ///                    cumulativeMinor, 
    ///                    minRecovering, 
    ///                    maxWarn, 
    ///                    avgCrit, 
    ///                    rateLow, 
    ///                    cumulativeHigh, 
    ///                    periodicMinor, 
    ///                    maxRecovering, 
    ///                    avgWarn, 
    ///                    trendCrit, 
    ///                    lastReadingHigh, 
    ///                    periodicHigh, 
    ///                    lastReadingMajor, 
    ///                    minMinor, 
    ///                    avgRecovering, 
    ///                    trendWarn, 
    ///                    rateCrit, 
    ///                    cumulativeMajor, 
    ///                    minHigh, 
    ///                    maxMinor, 
    ///                    trendRecovering, 
    ///                    rateWarn, 
    ///                    lastReadingLow, 
    ///                    cumulativeLow, 
    ///                    periodicMajor, 
    ///                    maxHigh, 
    ///                    avgMinor, 
    ///                    rateRecovering, 
    ///                    lastReadingCrit, 
    ///                    periodicLow, 
    ///                    minMajor, 
    ///                    avgHigh, 
    ///                    trendMinor, 
    ///                    cumulativeCrit, 
    ///                    minLow, 
    ///                    maxMajor, 
    ///                    trendHigh, 
    ///                    lastReadingWarn, 
    ///                    rateMinor
    ///                Range: 0-4294967295
    ///            }
    ///        AdmitTr (Read Only)
    ///            Meta Information for property admitTr
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        Cnt (Read Only)
    ///            Meta Information for property cnt
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        DropAvg (Read Only)
    ///            Meta Information for property dropAvg
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        DropCum (Read Only)
    ///            Meta Information for property dropCum
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        DropMax (Read Only)
    ///            Meta Information for property dropMax
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        DropMin (Read Only)
    ///            Meta Information for property dropMin
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        DropPer (Read Only)
    ///            Meta Information for property dropPer
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        DropRate (Read Only)
    ///            Meta Information for property dropRate
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        DropSpct (Read Only)
    ///            Meta Information for property dropSpct
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        DropThr (Read Only)
    ///            Meta Information for property dropThr
    ///            {
    ///                Possible values are: 
    ///                    defaultValue, 
    ///                    unspecified, 
    ///                    cumulativeWarn, 
    ///                    periodicCrit, 
    ///                    maxLow, 
    ///                    avgMajor, 
    ///                    rateHigh, 
    ///                    cumulativeRecovering, 
    ///                    periodicWarn, 
    ///                    minCrit, 
    ///                    avgLow, 
    ///                    trendMajor, 
    ///                    periodicRecovering, 
    ///                    minWarn, 
    ///                    lastReadingMinor, 
    ///                    maxCrit, 
    ///                    trendLow, 
    ///                    rateMajor, 
    ///                    lastReadingRecovering, 
    ///                    cumulativeMinor, 
    ///                    minRecovering, 
    ///                    maxWarn, 
    ///                    avgCrit, 
    ///                    rateLow, 
    ///                    cumulativeHigh, 
    ///                    periodicMinor, 
    ///                    maxRecovering, 
    ///                    avgWarn, 
    ///                    trendCrit, 
    ///                    lastReadingHigh, 
    ///                    periodicHigh, 
    ///                    lastReadingMajor, 
    ///                    minMinor, 
    ///                    avgRecovering, 
    ///                    trendWarn, 
    ///                    rateCrit, 
    ///                    cumulativeMajor, 
    ///                    minHigh, 
    ///                    maxMinor, 
    ///                    trendRecovering, 
    ///                    rateWarn, 
    ///                    lastReadingLow, 
    ///                    cumulativeLow, 
    ///                    periodicMajor, 
    ///                    maxHigh, 
    ///                    avgMinor, 
    ///                    rateRecovering, 
    ///                    lastReadingCrit, 
    ///                    periodicLow, 
    ///                    minMajor, 
    ///                    avgHigh, 
    ///                    trendMinor, 
    ///                    cumulativeCrit, 
    ///                    minLow, 
    ///                    maxMajor, 
    ///                    trendHigh, 
    ///                    lastReadingWarn, 
    ///                    rateMinor
    ///                Range: 0-4294967295
    ///            }
    ///        DropTr (Read Only)
    ///            Meta Information for property dropTr
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        Index (Read Only) : This property acts as a relative name for object under a generic parent.
    ///            Meta Information for property index
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        LastCollOffset (Read Only)
    ///            Meta Information for property lastCollOffset
    ///            {
    ///                Range: 0-4294967295
    ///            }
    ///        ModTs (Read Only)
    ///            Meta Information for property modTs
    ///            {
    ///                Possible values are: 
    ///                    defaultValue, 
    ///                    never
    ///                --- or ---
    ///                Match Pattern : ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
    ///                Range: 0-4294967295
    ///            }
    ///        RepIntvEnd (Read Only)
    ///            Meta Information for property repIntvEnd
    ///            {
    ///                Match Pattern : ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
    ///                Range: 0-4294967295
    ///            }
    ///        RepIntvStart (Read Only)
    ///            Meta Information for property repIntvStart
    ///            {
    ///                Match Pattern : ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
    ///                Range: 0-4294967295
    ///            }
    ///        Rn (Read Only)
    ///            Meta Information for property rn
    ///            {
    ///                Range: 0-256
    ///            }
    ///        Status (Read Write)
    ///            Meta Information for property status
    ///            {
    ///                Possible values are: 
    ///                    created, 
    ///                    modified, 
    ///                    deleted,
    ///                Pattern should match with : ((created|modified|deleted),){0,2}(created|modified|deleted){0,1}
    ///                Range: 0-4294967295
    ///            }
    /// </summary>
    public class QosmIngrPktsHist1qtr : ManagedObject {
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0; 15 is binary 1111, so the four lowest bits
        /// are set together.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Every field keeps its default (0 for numbers, null for strings) until LoadFromXml runs,
        /// because this class has no other code that assigns them.
        /// </summary>
        public QosmIngrPktsHist1qtr() {
        }
        
        /// <summary>
        /// Links the new object to pMo in both directions. The parent reference is set first, and
        /// then the object registers itself with that parent.
        /// </summary>
        public QosmIngrPktsHist1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Plain assignment, not a bitwise OR: any bit of dirtyMask0 above the four in FLD_MASK0
        /// that was set before is cleared here.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The C# type of each field decides which attribute text parses. The ulong fields take 0
        /// to 18446744073709551615. The ushort fields (admitSpct, cnt, dropSpct, index) take 0 to
        /// 65535. admitTr and dropTr are long, so negative text such as "-3" parses. The two double
        /// rates also accept the XML forms INF, -INF and NaN.
        /// </summary>
        private ulong admitAvg;
        private ulong admitCum;
        private ulong admitMax;
        private ulong admitMin;
        private ulong admitPer;
        private double admitRate;
        private ushort admitSpct;
        /// <summary>
        /// The threshold strings are stored exactly as read. Nothing in this class checks them
        /// against the pattern in AdmitThrMeta or DropThrMeta.
        /// </summary>
        private string admitThr;
        private long admitTr;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs and the two interval bounds stay raw strings and are not parsed into DateTime, so
        /// their text passes through a load and a later write unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Read from and written to the childAction attribute. It is reachable only through the
        /// protected internal ChildAction getter.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Each getter returns the value from the most recent successful parse in LoadFromXml. It
        /// returns 0 if the attribute never arrived, or if it only ever arrived in a form that
        /// failed to parse.
        /// </summary>
        public ulong AdmitAvg {
            get {
                return admitAvg;
            }
        }
        
        public ulong AdmitCum {
            get {
                return admitCum;
            }
        }
        
        public ulong AdmitMax {
            get {
                return admitMax;
            }
        }
        
        public ulong AdmitMin {
            get {
                return admitMin;
            }
        }
        
        public ulong AdmitPer {
            get {
                return admitPer;
            }
        }
        
        public double AdmitRate {
            get {
                return admitRate;
            }
        }
        
        public ushort AdmitSpct {
            get {
                return admitSpct;
            }
        }
        
        public string AdmitThr {
            get {
                return admitThr;
            }
        }
        
        public long AdmitTr {
            get {
                return admitTr;
            }
        }
        
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        
        public ulong DropAvg {
            get {
                return dropAvg;
            }
        }
        
        public ulong DropCum {
            get {
                return dropCum;
            }
        }
        
        public ulong DropMax {
            get {
                return dropMax;
            }
        }
        
        public ulong DropMin {
            get {
                return dropMin;
            }
        }
        
        public ulong DropPer {
            get {
                return dropPer;
            }
        }
        
        public double DropRate {
            get {
                return dropRate;
            }
        }
        
        public ushort DropSpct {
            get {
                return dropSpct;
            }
        }
        
        public string DropThr {
            get {
                return dropThr;
            }
        }
        
        public long DropTr {
            get {
                return dropTr;
            }
        }
        
        /// <summary>
        /// index is the naming value. MakeRn builds the relative name from it, and IndexMeta gives
        /// it the Naming access type.
        /// </summary>
        public ushort Index {
            get {
                return index;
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
        
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        
        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills, so WriteXml emits the added
        /// object inside this element, after this object's attributes.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        /// <summary>
        /// Uses the fixed element name qosmIngrPktsHist1qtr, which is also the XML name given to
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "qosmIngrPktsHist1qtr", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all: no element, no
            // attributes and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty() ) {
                return;
            }
            
            // Every attribute below is written only under WriteXmlOption.All. For any other option
            // that gets past the check above, the output is a bare element holding only the
            // children. Attributes are written in alphabetical order, so dn always comes before
            // rn.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers without regard to culture, so 1234567 becomes
                // "1234567" with no group separators. Doubles use "." as the decimal point, and an
                // infinite rate is written as INF.
                w.WriteAttributeString("admitAvg", XmlConvert.ToString(admitAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitCum", XmlConvert.ToString(admitCum));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitMax", XmlConvert.ToString(admitMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitMin", XmlConvert.ToString(admitMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitPer", XmlConvert.ToString(admitPer));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitRate", XmlConvert.ToString(admitRate));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitSpct", XmlConvert.ToString(admitSpct));
            }
            
            if (option == WriteXmlOption.All) {
                // String fields are written as stored, with no check against the patterns in their
                // meta descriptors.
                w.WriteAttributeString("admitThr", admitThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("admitTr", XmlConvert.ToString(admitTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            
            if (option == WriteXmlOption.All) {
                // dn comes from the base object. Because it is written before rn, a reader that
                // handles attributes in order, as LoadFromXml does, already has dn when it reaches
                // rn.
                w.WriteAttributeString("dn", dn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", dropThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, rn is derived from dn without changing the
                // stored field. The regex greedily removes everything up to the last "/" that sits
                // outside square brackets, using the balancing group d to track bracket depth. For
                // example, "a/b/HDqosmIngrPkts1qtr-3" gives "HDqosmIngrPkts1qtr-3". For
                // "a/b-[x/y]", the last slash is inside brackets, so the match falls back to the
                // first slash and the result is "b-[x/y]". If dn has no slash outside brackets,
                // nothing matches and dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (option == WriteXmlOption.All) {
                // status is written as-is, even though it is the only read-write property in Meta.
                w.WriteAttributeString("status", status);
            }
            
            // Children are written before WriteEndElement so that they nest inside this element.
            // The same option value is passed on to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads the
        /// attributes first and then, unless the element is empty, reads child elements until it
        /// reaches this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving onto the attributes: once the reader sits on an attribute
            // node, IsEmptyElement reports false, and an empty element would then be read past its
            // own end.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to
            // every child load below.
            SetHandle(Acihandle);
            // Each attribute is handled in its own try block, so one bad value only affects its
            // own field, and the remaining attributes are still read.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "admitAvg" :
                            // ToUInt64 throws on a sign, a fraction or overflow, so "-5" or "1.5"
                            // goes to the catch block and admitAvg keeps its earlier value.
                            admitAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "admitCum" :
                            admitCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "admitMax" :
                            admitMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "admitMin" :
                            admitMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "admitPer" :
                            admitPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "admitRate" :
                            admitRate = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "admitSpct" :
                            // ushort range: "65535" parses, while "65536" overflows and goes to
                            // the catch block.
                            admitSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "admitThr" :
                            admitThr = r.Value;
                            break;
                        
                        case "admitTr" :
                            admitTr = XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "childAction" :
                            childAction = r.Value;
                            break;
                        
                        case "cnt" :
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dn" :
                            // The rn case below reads this dn value, so it matters which of the
                            // two attributes comes first in the element.
                            dn = r.Value;
                            break;
                        
                        case "dropAvg" :
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "dropCum" :
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "dropMax" :
                            dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "dropMin" :
                            dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "dropPer" :
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "dropRate" :
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "dropSpct" :
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dropThr" :
                            dropThr = r.Value;
                            break;
                        
                        case "dropTr" :
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "index" :
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "lastCollOffset" :
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "modTs" :
                            modTs = r.Value;
                            break;
                        
                        case "repIntvEnd" :
                            repIntvEnd = r.Value;
                            break;
                        
                        case "repIntvStart" :
                            repIntvStart = r.Value;
                            break;
                        
                        case "rn" :
                            // An empty rn is derived from dn with the same bracket-aware regex
                            // that WriteXml uses. This only works if the dn attribute appeared
                            // earlier in the same element, or if dn was already set before the
                            // load. Otherwise the empty value is kept, or an older dn is used.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status" :
                            status = r.Value;
                            break;
                        
                        default :
                            // Any attribute not named above is kept as text, keyed by
                            // Utils.FirstCharUpper of its name. If Add throws, for example on a
                            // key that is already present, the catch block stores the value
                            // through the indexer instead, so the later value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // A value that fails to parse, for example "-1" or "70000" for a ushort field,
                    // or text in a numeric field, is not rethrown; the raw string is kept in
                    // xtraProperty under the capitalised name and the typed field keeps its
                    // earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no end tag to consume, so the method returns here with
            // the reader still on the last attribute.
            if (isEmptyElement) {
                return;
            }
            
            // If the input runs out before an end tag appears, Read returns false and the loop
            // ends quietly.
            while (r.Read()) {
                // The first end tag seen here belongs to this element, provided each child's
                // LoadFromXml reads through its own end tag as this method does.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's class is chosen from its element name. It is added to child before
                // it loads, so it stays in the collection even if its own load throws part-way.
                AciBase obj_AciBase = ClassFactory.CreateObject(r.Name);
                child.Add(obj_AciBase);
                obj_AciBase.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the relative name from index, following the Meta template
        /// "HDqosmIngrPkts1qtr-{index}". For example, index 3 gives "HDqosmIngrPkts1qtr-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDqosmIngrPkts1qtr-{0}", index.ToString());
        }
        
        /// <summary>
        /// string.Format with no arguments returns its format string unchanged, so this always
        /// returns the literal "None", whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// A separate array from the one passed to Meta below, so changing these entries does not
        /// change Meta's privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-qos","admin"};
        /// <summary>
        /// Each descriptor carries the display name, the XML attribute name, the C# type, a version
        /// marker, the access type, two optional slots, an optional pattern, a list of allowed
        /// constants and the ranges. Most descriptors here leave the pattern and constants empty.
        /// </summary>
        public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        /// <summary>
        /// Accepts a comma-separated list of up to 58 threshold names: up to 57 entries each
        /// followed by a comma, then one optional final name. An empty string matches as well,
        /// because both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        /// <summary>
        /// Dn and Rn are the only descriptors here that put 0 and 256 in the two slots that are
        /// null everywhere else.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        /// <summary>
        /// The only descriptor with Naming access, which matches index being the value MakeRn
        /// builds the relative name from.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        /// <summary>
        /// Allows either the constant defaultValue or never, or a timestamp of the form
        /// yyyy-MM-ddTHH:mm:ss. The timestamp may carry an optional three-digit fraction after a
        /// dot and an optional offset, which must be written with "+" because "-" is not in the
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"}
    );
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"}
    );
        
        /// <summary>
        /// Allows up to three of created, modified and deleted, separated by commas, for example
        /// "created,modified". It also allows the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"}
    );
        
        /// <summary>
        /// Static fields are initialized in textual order, so every property descriptor above
        /// already exists when this array is built. Moving Meta above any of them would put a null
        /// into its list. The list has 27 entries in alphabetical order, the same order in which
        /// WriteXml writes the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPktsHist1qtr", "qosmIngrPktsHist1qtr", "HDqosmIngrPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-qos","admin"}, new AciPropertyMeta[]{AdmitAvgMeta, AdmitCumMeta, AdmitMaxMeta, AdmitMinMeta, AdmitPerMeta, AdmitRateMeta, AdmitSpctMeta, AdmitThrMeta, AdmitTrMeta, CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
    );
    }
}
