/*
 * Holds one read-only replica statistics record in a tree of managed objects, filled from XML
 * attributes and written back out as an "infraReplicaStats1qtr" element. LoadFromXml turns each
 * attribute into a typed field. Text that fails to convert, and any attribute name it does not
 * know, goes into xtraProperty instead. It then builds nested child objects through ClassFactory
 * and loads each one recursively. WriteXml writes the same attributes back in alphabetical order,
 * then asks the base class to write the children. The static metadata at the end describes every
 * written attribute except childAction, and the class as a whole.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Resources;
using Microsoft.CSharp.RuntimeBinder;
 
namespace Calranex.Aci {
    /// <summary>
    /// Keeps two parallel groups of twelve statistics, one with the persT prefix and one with
    /// replT, together with collection counters and interval timestamps. Only LoadFromXml sets the
    /// fields; the public surface is read-only apart from AddChild and the base members.
    /// </summary>
    public class InfraReplicaStats1qtr : ManagedObject {
    
        /// <summary>
        /// Leaves every field at its default: numbers 0 and strings null. They stay that way until
        /// LoadFromXml fills them, and WriteXml would write those defaults, with null strings as
        /// empty attributes.
        /// </summary>
        public InfraReplicaStats1qtr() {
        }
    
        /// <summary>
        /// The parent link is set first, then the object registers itself with the parent. After
        /// construction the object is reachable from pMo without further calls.
        /// </summary>
        public InfraReplicaStats1qtr(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// The only written attribute with no AciPropertyMeta entry, so it does not appear in the
        /// Meta property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so values above 65535 fail to convert and end up in
        /// xtraProperty instead, leaving this field unchanged.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// First of the twelve persT fields. The replT fields below repeat the same names and
        /// types, so a change to one group usually needs the same change in the other, in WriteXml
        /// and LoadFromXml, and in the metadata.
        /// </summary>
        private uint persTAvg;
        private uint persTBase;
        private uint persTCum;
        private uint persTLast;
        private uint persTMax;
        private uint persTMin;
        private uint persTPer;
        private double persTRate;
        private ushort persTSpct;
        private string persTThr;
        /// <summary>
        /// The only signed integer in the group. A negative value such as "-5" parses here, while
        /// the same text on a uint field throws OverflowException and falls to the catch in
        /// LoadFromXml.
        /// </summary>
        private int persTTr;
        private uint persTTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Same layout as the persT group above: ten uint or ushort counters, one double rate, one
        /// threshold string and one signed int.
        /// </summary>
        private uint replTAvg;
        private uint replTBase;
        private uint replTCum;
        private uint replTLast;
        private uint replTMax;
        private uint replTMin;
        private uint replTPer;
        private double replTRate;
        private ushort replTSpct;
        private string replTThr;
        /// <summary>
        /// Signed like persTTr, so negative text is accepted only here and in persTTr.
        /// </summary>
        private int replTTr;
        private uint replTTrBase;

        /// <summary>
        /// Sets the low four bits (0xF). MarkDirty copies it into dirtyMask0 wholesale rather than
        /// setting bits one at a time.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000FU;

        /// <summary>
        /// Marks every tracked bit dirty at once. This affects only the early return in WriteXml
        /// under WriteXmlOption.Dirty, because all attributes there are written only under
        /// WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        /// Visible only within the assembly and to subclasses, unlike the other getters, which are
        /// public.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }
    
        /// <summary>
        /// All properties below are getter-only views of the fields. Outside code cannot change a
        /// value except by loading new XML through LoadFromXml.
        /// </summary>
        public ushort Cnt {
            get { return this.cnt; }
        }
    
        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }
    
        public string ModTs {
            get { return this.modTs; }
        }
    
        public uint PersTAvg {
            get { return this.persTAvg; }
        }
    
        public uint PersTBase {
            get { return this.persTBase; }
        }
    
        public uint PersTCum {
            get { return this.persTCum; }
        }
    
        public uint PersTLast {
            get { return this.persTLast; }
        }
    
        public uint PersTMax {
            get { return this.persTMax; }
        }
    
        public uint PersTMin {
            get { return this.persTMin; }
        }
    
        public uint PersTPer {
            get { return this.persTPer; }
        }
    
        public double PersTRate {
            get { return this.persTRate; }
        }
    
        public ushort PersTSpct {
            get { return this.persTSpct; }
        }
    
        public string PersTThr {
            get { return this.persTThr; }
        }
    
        public int PersTTr {
            get { return this.persTTr; }
        }
    
        public uint PersTTrBase {
            get { return this.persTTrBase; }
        }
    
        /// <summary>
        /// Kept as raw text. RepIntvEndMeta carries a date-time pattern, but nothing in LoadFromXml
        /// checks the value against it.
        /// </summary>
        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }
    
        public string RepIntvStart {
            get { return this.repIntvStart; }
        }
    
        public uint ReplTAvg {
            get { return this.replTAvg; }
        }
    
        public uint ReplTBase {
            get { return this.replTBase; }
        }
    
        public uint ReplTCum {
            get { return this.replTCum; }
        }
    
        public uint ReplTLast {
            get { return this.replTLast; }
        }
    
        public uint ReplTMax {
            get { return this.replTMax; }
        }
    
        public uint ReplTMin {
            get { return this.replTMin; }
        }
    
        public uint ReplTPer {
            get { return this.replTPer; }
        }
    
        public double ReplTRate {
            get { return this.replTRate; }
        }
    
        public ushort ReplTSpct {
            get { return this.replTSpct; }
        }
    
        public string ReplTThr {
            get { return this.replTThr; }
        }
    
        public int ReplTTr {
            get { return this.replTTr; }
        }
    
        public uint ReplTTrBase {
            get { return this.replTTrBase; }
        }
        /// <summary>
        /// The cast to AciBase throws InvalidCastException if mo is not an AciBase. The object is
        /// added to child without setting its parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Supplies the fixed element name and defers to the overload below, so both entry points
        /// write the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraReplicaStats1qtr", option);
        }

        /// <summary>
        /// Writes one element named localName, its attributes and then its children. Callers may
        /// pass another localName, for example to nest this object under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under WriteXmlOption.Dirty, a clean object writes nothing at all, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Under Dirty on a dirty object, only the
            // bare element and whatever childWriteXml produces are written.
            if (option == WriteXmlOption.All) {
                // XmlWriter writes a null value as an empty attribute, so an unset string field
                // still produces childAction="" and the like.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString gives culture-independent text that XmlConvert.ToUInt16 in
                // LoadFromXml reads back unchanged.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTAvg", XmlConvert.ToString(this.persTAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTBase", XmlConvert.ToString(this.persTBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTCum", XmlConvert.ToString(this.persTCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTLast", XmlConvert.ToString(this.persTLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTMax", XmlConvert.ToString(this.persTMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTMin", XmlConvert.ToString(this.persTMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTPer", XmlConvert.ToString(this.persTPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTRate", XmlConvert.ToString(this.persTRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTSpct", XmlConvert.ToString(this.persTSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTThr", this.persTThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTTr", XmlConvert.ToString(this.persTTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTTrBase", XmlConvert.ToString(this.persTTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTAvg", XmlConvert.ToString(this.replTAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTBase", XmlConvert.ToString(this.replTBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTCum", XmlConvert.ToString(this.replTCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTLast", XmlConvert.ToString(this.replTLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTMax", XmlConvert.ToString(this.replTMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTMin", XmlConvert.ToString(this.replTMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTPer", XmlConvert.ToString(this.replTPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTRate", XmlConvert.ToString(this.replTRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTSpct", XmlConvert.ToString(this.replTSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTThr", this.replTThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTTr", XmlConvert.ToString(this.replTTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTTrBase", XmlConvert.ToString(this.replTTrBase));
            }
            if (option == WriteXmlOption.All) {
                // When rn is unset but dn is known, rn is derived as the text after the last "/"
                // in dn. A dn with no "/" is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            // The last attribute. Adding a new attribute must happen before childWriteXml, because
            // XmlWriter rejects attributes once child content has started.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            
            // Writes nested child objects inside this element. It must come after all attributes
            // and before WriteEndElement closes the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the reader's current element into this object: first every attribute, then, unless
        /// the element is empty, each nested element as a new child. It returns with the reader on
        /// this element's end tag, or still on its last attribute for an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            Boolean fromRsp;
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
            // on an attribute node it reports false. An empty element such as <x/> would then be
            // treated as having content.
            if (r.IsEmptyElement) { fromRsp = false; }
            else {
                fromRsp = true;
            }
            // The handle is stored before any child is created, and the same Acihandle is passed
            // to each child in the loop below.
            SetHandle(Acihandle);
            // Attributes are handled in document order. A later duplicate cannot occur in
            // well-formed XML, but field values already set on this object are overwritten only by
            // attributes that are present.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // Example: cnt="70000" exceeds the ushort maximum of 65535, so
                            // ToUInt16 throws OverflowException. The catch then stores "70000"
                            // under "Cnt" in xtraProperty, and cnt keeps its previous value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "persTAvg":
                            persTAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTBase":
                            persTBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTCum":
                            persTCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTLast":
                            persTLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTMax":
                            persTMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTMin":
                            persTMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTPer":
                            persTPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTRate":
                            persTRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "persTSpct":
                            persTSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "persTThr":
                            persTThr = r.Value;
                            break;
                        case "persTTr":
                            // ToInt32 accepts a leading minus sign, so "-3" yields -3 here,
                            // whereas the uint fields reject it.
                            persTTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "persTTrBase":
                            persTTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "replTAvg":
                            replTAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTBase":
                            replTBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTCum":
                            replTCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTLast":
                            replTLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTMax":
                            replTMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTMin":
                            replTMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTPer":
                            replTPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTRate":
                            replTRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "replTSpct":
                            replTSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "replTThr":
                            replTThr = r.Value;
                            break;
                        case "replTTr":
                            replTTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "replTTrBase":
                            replTTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // The derived name uses this.dn, so it works only if the dn attribute
                            // came earlier in the element. The pattern strips the longest prefix
                            // ending in a "/" that is outside square brackets. For example, dn
                            // "a/b/[x/y]" gives rn "[x/y]". A dn without such a "/" is kept whole.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept rather than dropped, under the name
                            // with its first letter upper-cased, so "fooBar" becomes "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
		        }
		        catch {
		            // Any exception from the switch lands here, whether a failed conversion or a
		            // failing Add. The raw text is then stored by indexer assignment, which
		            // replaces an existing entry under the same key.
		            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		        }
            }
            // An empty element has no children and no end tag, so the reader is left on its
            // attributes and the method is done.
            if (!fromRsp) { return; }
            // Each child's own LoadFromXml consumes that child's subtree. The next EndElement seen
            // here is therefore this element's closing tag, which ends the load.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child's type is chosen by its element name alone. The child is added to the
                // list before loading, so it stays in child even if its load throws.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Always returns the literal text "None", whatever the object's dn or parent.
        /// string.Format with no arguments returns the format string as is.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Holds the same two privilege names that are passed to Meta below. It is a plain public
        /// static array, so the two copies are independent.
        /// </summary>
        public static string[] AccessPrivilege  = {"admin", "fabric-equipment"};
        /// <summary>
        /// Each property entry gives the C# name, the XML attribute name, the CLR type, a version
        /// constant, the access type, and several further arguments that vary by property.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots where the other
        /// properties pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts timestamps such as 2000-01-31T23:59:59, with optional .mmm
        /// milliseconds and an optional +hh:mm offset. It is the only property that also lists the
        /// named values "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTBaseMeta = new AciPropertyMeta("PersTBase", "persTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTLastMeta = new AciPropertyMeta("PersTLast", "persTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of threshold names from the fixed set: up to 57 names
        /// each followed by a comma, then at most one more. The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PersTTrBaseMeta = new AciPropertyMeta("PersTTrBase", "persTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, without named values. RepIntvStartMeta
        /// below matches it exactly.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTBaseMeta = new AciPropertyMeta("ReplTBase", "replTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTLastMeta = new AciPropertyMeta("ReplTLast", "replTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same threshold-name pattern as PersTThrMeta, so a change to the allowed names must be
        /// made in both places.
        /// </summary>
        public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ReplTTrBaseMeta = new AciPropertyMeta("ReplTTrBase", "replTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three comma-separated entries
        /// drawn from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes the whole class as OutputOnly, with the XML name used by the first WriteXml
        /// overload. Its property list holds 32 entries: every attribute WriteXml writes except
        /// childAction, in the same alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStats1qtr", "infraReplicaStats1qtr", "CDinfraReplicaStats1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTBaseMeta, PersTCumMeta, PersTLastMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, PersTTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTBaseMeta, ReplTCumMeta, ReplTLastMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, ReplTTrBaseMeta, RnMeta, StatusMeta}); 
    }
}
