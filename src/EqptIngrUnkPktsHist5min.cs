/*
 * Holds one read-only set of packet statistics, split into two parallel groups of counters, and
 * moves it to and from an XML element named eqptIngrUnkPktsHist5min. LoadFromXml is the only code
 * here that assigns the private fields. It reads each known attribute, keeps text that fails to
 * parse in the inherited xtraProperty map, and then builds any child elements through ClassFactory
 * into the inherited child list. WriteXml sends the same attribute names back out, followed by the
 * children. The static meta objects describe each property, and the naming pattern that MakeRn
 * follows is built from index.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci{
    public class EqptIngrUnkPktsHist5min : ManagedObject{
        /// <summary>
        /// Holds the same single privilege, admin, that is passed to the class-level Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Read from and written to XML like the other attributes, but unlike them it has no entry
        /// in the property meta list that Meta receives.
        /// </summary>
        private  string childAction;
        /// <summary>
        /// A ushort, so loading rejects any text above 65535 and the catch branch in LoadFromXml
        /// takes it.
        /// </summary>
        private  ushort cnt;
        /// <summary>
        /// The naming value: MakeRn appends it to the fixed prefix, and IndexMeta is the only
        /// property marked as Naming.
        /// </summary>
        private  ushort index;
        private  uint lastCollOffset;
        /// <summary>
        /// Timestamps are kept as the raw text from the XML and never converted, so the pattern in
        /// ModTsMeta is not checked when loading here.
        /// </summary>
        private  string modTs;
        private  string repIntvEnd;
        private  string repIntvStart;
        /// <summary>
        /// The unclassified and unicast fields form two parallel groups of nine. Each group uses
        /// the same suffixes and types: Avg, Cum, Max, Min and Per are ulong, Rate is double, Spct
        /// is ushort, Thr is string and Tr is long.
        /// </summary>
        private  ulong unclassifiedAvg;
        private  ulong unclassifiedCum;
        private  ulong unclassifiedMax;
        private  ulong unclassifiedMin;
        private  ulong unclassifiedPer;
        /// <summary>
        /// Parsed with XmlConvert on load and formatted with it on write, so the XML special values
        /// INF, -INF and NaN survive a round trip.
        /// </summary>
        private  double unclassifiedRate;
        private  ushort unclassifiedSpct;
        /// <summary>
        /// Kept as the raw comma-separated text; the allowed names are described only by the
        /// pattern in UnclassifiedThrMeta.
        /// </summary>
        private  string unclassifiedThr;
        /// <summary>
        /// The only signed counter in the group: it is parsed with ToInt64, so a leading minus sign
        /// in the XML loads instead of falling into xtraProperty.
        /// </summary>
        private  long unclassifiedTr;
        private  ulong unicastAvg;
        private  ulong unicastCum;
        private  ulong unicastMax;
        private  ulong unicastMin;
        private  ulong unicastPer;
        private  double unicastRate;
        private  ushort unicastSpct;
        private  string unicastThr;
        private  long unicastTr;
        //Method Definitions

        public  EqptIngrUnkPktsHist5min() {
        }

    
        /// <summary>
        /// The parent is recorded first and then the parent's own list is told about this object,
        /// so the object is reachable from both ends as soon as the constructor returns.
        /// </summary>
        public  EqptIngrUnkPktsHist5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // Assigns a fixed mask instead of OR-ing into it, so any bits set earlier in
            // dirtyMask0 are replaced and not kept.
            dirtyMask0 = 0x0000000F;
        }
        protected internal  string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// The getters in this run have no setters, and their private fields are assigned only in
        /// LoadFromXml. Each returns the last successfully parsed value, or 0 or null if the
        /// attribute never loaded.
        /// </summary>
        public  ushort Cnt {
            get {
                return cnt;   
            }
        }
        public  ushort Index {
            get {
                return index;   
            }
        }
        public  uint LastCollOffset {
            get {
                return lastCollOffset;   
            }
        }
        public  string ModTs {
            get {
                return modTs;   
            }
        }
        public  string RepIntvEnd {
            get {
                return repIntvEnd;   
            }
        }
        public  string RepIntvStart {
            get {
                return repIntvStart;   
            }
        }
        public  ulong UnclassifiedAvg {
            get {
                return unclassifiedAvg;   
            }
        }
        public  ulong UnclassifiedCum {
            get {
                return unclassifiedCum;   
            }
        }
        public  ulong UnclassifiedMax {
            get {
                return unclassifiedMax;   
            }
        }
        public  ulong UnclassifiedMin {
            get {
                return unclassifiedMin;   
            }
        }
        public  ulong UnclassifiedPer {
            get {
                return unclassifiedPer;   
            }
        }
        public  double UnclassifiedRate {
            get {
                return unclassifiedRate;   
            }
        }
        public  ushort UnclassifiedSpct {
            get {
                return unclassifiedSpct;   
            }
        }
        public  string UnclassifiedThr {
            get {
                return unclassifiedThr;   
            }
        }
        public  long UnclassifiedTr {
            get {
                return unclassifiedTr;   
            }
        }
        public  ulong UnicastAvg {
            get {
                return unicastAvg;   
            }
        }
        public  ulong UnicastCum {
            get {
                return unicastCum;   
            }
        }
        public  ulong UnicastMax {
            get {
                return unicastMax;   
            }
        }
        public  ulong UnicastMin {
            get {
                return unicastMin;   
            }
        }
        public  ulong UnicastPer {
            get {
                return unicastPer;   
            }
        }
        public  double UnicastRate {
            get {
                return unicastRate;   
            }
        }
        public  ushort UnicastSpct {
            get {
                return unicastSpct;   
            }
        }
        public  string UnicastThr {
            get {
                return unicastThr;   
            }
        }
        public  long UnicastTr {
            get {
                return unicastTr;   
            }
        }
        /* Add Child MO */     
        public void AddChild(ManagedObject mo)       {
          // The cast requires mo to be an AciBase at run time; any other ManagedObject throws
          // InvalidCastException before the list changes.
          this.child.Add((AciBase)mo);
        }        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's own element name; the overload below lets a caller pick another
            // name for the same content.
            WriteXml(w, "eqptIngrUnkPktsHist5min", option);
        }        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object that reports itself clean writes nothing at all: no
            // element, no attributes and none of its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            // Every attribute below is guarded by the All option. Under Dirty or any other option,
            // a dirty object therefore writes only its start tag, its children and its end tag.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); ;
            }
            if (WriteXmlOption.All == option) {
                // The dn, rn and status values come from inherited fields, not from fields
                // declared in this class.
                w.WriteAttributeString("dn", dn); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("index", XmlConvert.ToString(index)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", repIntvStart); ;
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is set, rn is derived by removing everything up to the
                // last slash that sits outside square brackets. The balancing group d counts open
                // brackets, and the slash only matches when that count is zero. Example: a dn of
                // uni/tn-a/x-[p/q] yields x-[p/q], because the slash inside the brackets is
                // skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                // Unlike the other attributes, status is passed through as is, with no conversion.
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer)); ;
            }
            if (WriteXmlOption.All == option) {
                // XmlConvert formats numbers with the invariant culture, so the written text does
                // not depend on the machine's locale settings.
                w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unclassifiedThr", unclassifiedThr); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct)); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastThr", unicastThr); ;
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr)); ;
            }
            // Children must follow the attributes: XmlWriter does not allow attributes to be
            // written once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because IsEmptyElement is false once the reader
            // sits on an attribute node, and the answer would be lost.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any parsing and is passed unchanged to every child loaded
            // below.
            SetHandle(Acihandle);
            // Attributes are handled in the order they appear in the XML. A later duplicate of a
            // name overwrites an earlier one, since each case simply assigns.
            while (r.MoveToNextAttribute()) {
                switch (r.Name) {
                    case "childAction":
                        try {
                            childAction = (r.Value);
                        }
                        catch {
                            // A value that fails to parse is kept in xtraProperty under its name
                            // with the first letter capitalised, and the field keeps its old
                            // value.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "cnt":
                        try {
                            // Example: cnt="70000" exceeds the ushort range, so ToUInt16 throws
                            // OverflowException. xtraProperty then gets the key Cnt with the value
                            // 70000, and cnt stays as it was.
                            cnt = XmlConvert.ToUInt16(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "dn":
                        try {
                            dn = (r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "index":
                        try {
                            index = XmlConvert.ToUInt16(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "lastCollOffset":
                        try {
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "modTs":
                        try {
                            modTs = (r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "repIntvEnd":
                        try {
                            repIntvEnd = (r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "repIntvStart":
                        try {
                            repIntvStart = (r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "rn":
                        try {
                            // An empty rn is derived from dn as it stands at this moment, using
                            // the same bracket-aware pattern as WriteXml. If the rn attribute
                            // comes before dn in the element, the derivation uses the old dn, or
                            // keeps the empty text if dn is still empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "status":
                        try {
                            status = (r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unclassifiedAvg":
                        try {
                            unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unclassifiedCum":
                        try {
                            unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unclassifiedMax":
                        try {
                            unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unclassifiedMin":
                        try {
                            unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unclassifiedPer":
                        try {
                            unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unclassifiedRate":
                        try {
                            unclassifiedRate = XmlConvert.ToDouble(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unclassifiedSpct":
                        try {
                            unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unclassifiedThr":
                        try {
                            unclassifiedThr = (r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unclassifiedTr":
                        try {
                            // Any text outside the long range, or not an integer, throws here and
                            // the field keeps its previous value.
                            unclassifiedTr = XmlConvert.ToInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unicastAvg":
                        try {
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unicastCum":
                        try {
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unicastMax":
                        try {
                            unicastMax = XmlConvert.ToUInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unicastMin":
                        try {
                            unicastMin = XmlConvert.ToUInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unicastPer":
                        try {
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unicastRate":
                        try {
                            unicastRate = XmlConvert.ToDouble(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unicastSpct":
                        try {
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unicastThr":
                        try {
                            unicastThr = (r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    case "unicastTr":
                        try {
                            unicastTr = XmlConvert.ToInt64(r.Value);
                        }
                        catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        break;
                    default:
                        // Attributes this class does not know are not dropped: they are kept in
                        // xtraProperty under the name with its first letter capitalised, so the
                        // raw value stays available.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmptyElement) return;
            // The first Read moves from the last attribute, or from the start tag, to the first
            // node of the content.
            while (r.Read()) {
                // Each child's LoadFromXml consumes its own subtree and returns on its own end
                // tag. The first end tag seen at this level is therefore this element's own, and
                // the reader is left on it for the caller.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    // Text, whitespace, comments and other non-element nodes are skipped, so mixed
                    // content contributes nothing.
                    continue;
                }
                // The child type is chosen from the element name alone. The child is added to the
                // list before it loads, so if loading throws, the partly filled child is already
                // in the list.
                AciBase a = ClassFactory.CreateObject(r.Name);
                child.Add(a);
                a.LoadFromXml(r, Acihandle);
            }
        }
        /*This method is used only for Naming Property is not reference Property*/
        public override string MakeRn() {
            // Builds the relative name from index alone. Example: index 3 gives
            // HDeqptIngrUnkPkts5min-3, which matches the {index} template in Meta.
            return string.Format("HDeqptIngrUnkPkts5min-{0}", this.index.ToString());
        }
        /*This method is used only for Child Object That Has Parent*/
        public string MakePDn() {
            // Returns the fixed text None in every case; no parent path is built from any field.
            return string.Format("None");
        }
        /// <summary>
        /// Each property meta passes a display name, the XML attribute name, the CLR type and an
        /// access kind. Every one here is ReadOnly except Index, which is Naming, and Status, which
        /// is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots the other entries
        /// leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern matches a four-digit year, a month from 01 to 12, a day from 00 to 31 and T.
        /// It then needs hours 00 to 23, minutes and seconds, with optional three-digit
        /// milliseconds and an optional offset that starts with a plus sign. Because the pattern is
        /// unanchored, it can also match inside longer text.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to three of created, modified or deleted joined by commas, such as
        /// created,modified; the empty string also matches, since every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows a comma-separated list of threshold names: up to 57 names each followed by a
        /// comma, then at most one more. That gives a maximum of 58 names, and the empty string
        /// matches too.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Static fields initialise in textual order, so the property metas above must stay
        /// declared before Meta, or the array would be built from nulls. The list names 27
        /// properties, and the rn template here must stay in step with MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPktsHist5min", "eqptIngrUnkPktsHist5min", "HDeqptIngrUnkPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[] {}, new string[] {"admin"}, 
                new AciPropertyMeta[] {CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnclassifiedAvgMeta,UnclassifiedCumMeta,UnclassifiedMaxMeta,UnclassifiedMinMeta,UnclassifiedPerMeta,UnclassifiedRateMeta,UnclassifiedSpctMeta,UnclassifiedThrMeta,UnclassifiedTrMeta,UnicastAvgMeta,UnicastCumMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta}
        );
    }
}
