/*
 * Maps the attributes of an infraReplicaStats1h XML element onto typed private fields and back
 * again. LoadFromXml parses each known attribute with XmlConvert into its field and sends unknown
 * or unparsable ones to xtraProperty. It then builds one child object for each nested element,
 * through ClassFactory. WriteXml emits the same attributes followed by the children, and the
 * public getters only read the fields, which are assigned nowhere but in LoadFromXml. The static
 * AciPropertyMeta fields and Meta describe the properties for the rest of the framework. When rn
 * is empty it is derived from dn, which requires dn to have been read first.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Text.RegularExpressions;
    using System.Linq;
    using System.Xml;
    
    /// <summary>
    /// InfraReplicaStats1h managed object
    /// </summary>
    public class InfraReplicaStats1h : ManagedObject {
            /// <summary>
            /// constructor
            /// </summary>
            public InfraReplicaStats1h() { 
            }
            
            /// <summary>
            /// constructor 
            /// </summary>
            public InfraReplicaStats1h(ManagedObject pMo) {
                // Links this object to pMo and then registers it in pMo's collection; a null pMo
                // fails at the latest at the AddManagedObject call, with NullReferenceException.
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }
            /// <summary>
            /// mark property as dirty
            /// </summary>
            public override void MarkDirty() {
                // Assigns rather than ORs, so the mask becomes exactly 0x0F, the four low bits,
                // whatever bits it held before; WriteXml with WriteXmlOption.Dirty checks IsDirty
                // before writing anything.
                dirtyMask0 = FLD_MASK0;
            }
        
            /// <summary>
            /// ChildAction accessor method
            /// </summary>
            protected internal string ChildAction {
                get {
                    // Stays null until LoadFromXml reads a childAction attribute, since the field
                    // has no initializer; being protected internal, only subclasses and this
                    // assembly can read it.
                    return this.childAction;
                }
            }
            
            /// <summary>
            /// Cnt accessor method
            /// </summary>
            public ushort Cnt {
                get {
                    // Range is 0 to 65535 because the field is a ushort; larger input never
                    // reaches this field, as LoadFromXml shows.
                    return this.cnt;
                }
            }
            
            /// <summary>
            /// LastCollOffset accessor method
            /// </summary>
            public uint LastCollOffset {
                get {
                    // Zero until a lastCollOffset attribute is loaded; parsed as a 32-bit unsigned
                    // value, so negative or fractional text ends up in xtraProperty instead of
                    // here.
                    return this.lastCollOffset;
                }
            }
            
            /// <summary>
            /// ModTs accessor method
            /// </summary>
            public string ModTs {
                get {
                    // Returned as the raw attribute text, or null if the attribute was absent; no
                    // date parsing or format check happens anywhere in this class.
                    return this.modTs;
                }
            }
            
            /// <summary>
            /// PersTAvg accessor method
            /// </summary>
            public uint PersTAvg {
                get {
                    // Like every pers* and repl* uint counter here, this is written back by
                    // WriteXml with the same uint conversion it was read with, so a loaded value
                    // such as 1234 comes out as "1234" again.
                    return this.persTAvg;
                }
            }
            
            /// <summary>
            /// PersTBase accessor method
            /// </summary>
            public uint PersTBase {
                get {
                    // The only assignment to persTBase is in LoadFromXml, and the class has no
                    // setter or recalculation, so the value changes only when a new element is
                    // loaded.
                    return this.persTBase;
                }
            }
            
            /// <summary>
            /// PersTCum accessor method
            /// </summary>
            public uint PersTCum {
                get {
                    // A cumulative value that doesn't fit in 32 bits, such as 4294967296, can't be
                    // parsed into this field; ToUInt32 throws and the text lands in xtraProperty
                    // instead.
                    return this.persTCum;
                }
            }
            
            /// <summary>
            /// PersTLast accessor method
            /// </summary>
            public uint PersTLast {
                get {
                    // Holds whatever the last load supplied; a second LoadFromXml call on the same
                    // object overwrites only the attributes present in the new element and leaves
                    // the rest as they were.
                    return this.persTLast;
                }
            }
            
            /// <summary>
            /// PersTMax accessor method
            /// </summary>
            public uint PersTMax {
                get {
                    // No check ties PersTMax to PersTMin or PersTAvg; the values are stored
                    // exactly as parsed, even if the XML gives a max below the min.
                    return this.persTMax;
                }
            }
            
            /// <summary>
            /// PersTMin accessor method
            /// </summary>
            public uint PersTMin {
                get {
                    // Defaults to 0 before loading, which can't be told apart from a loaded zero;
                    // this getter can't show whether the attribute was present.
                    return this.persTMin;
                }
            }
            
            /// <summary>
            /// PersTPer accessor method
            /// </summary>
            public uint PersTPer {
                get {
                    return this.persTPer;
                }
            }
            
            /// <summary>
            /// PersTRate accessor method
            /// </summary>
            public double PersTRate {
                get {
                    // Zero until loaded; this class never derives the rate from the other
                    // counters, it is taken from the persTRate attribute as is.
                    return this.persTRate;
                }
            }
            
            /// <summary>
            /// PersTSpct accessor method
            /// </summary>
            public ushort PersTSpct {
                get {
                    // Same 0 to 65535 range as Cnt, because the value is parsed with ToUInt16.
                    return this.persTSpct;
                }
            }
            
            /// <summary>
            /// PersTThr accessor method
            /// </summary>
            public string PersTThr {
                get {
                    // Raw text as loaded, not split into separate values; PersTThrMeta holds a
                    // pattern for this value, but LoadFromXml doesn't apply it.
                    return this.persTThr;
                }
            }
            
            /// <summary>
            /// PersTTr accessor method
            /// </summary>
            public int PersTTr {
                get {
                    // Signed, unlike the neighbouring counters: it is parsed with ToInt32, so a
                    // value such as -5 loads here, while it would fail for the uint fields.
                    return this.persTTr;
                }
            }
            
            /// <summary>
            /// PersTTrBase accessor method
            /// </summary>
            public uint PersTTrBase {
                get {
                    return this.persTTrBase;
                }
            }
            
            /// <summary>
            /// RepIntvEnd accessor method
            /// </summary>
            public string RepIntvEnd {
                get {
                    // The interval bounds are kept as two independent strings; nothing checks that
                    // RepIntvStart comes before RepIntvEnd.
                    return this.repIntvEnd;
                }
            }
            
            /// <summary>
            /// RepIntvStart accessor method
            /// </summary>
            public string RepIntvStart {
                get {
                    return this.repIntvStart;
                }
            }
            
            /// <summary>
            /// ReplTAvg accessor method
            /// </summary>
            public uint ReplTAvg {
                get {
                    // The repl* getters mirror the pers* set one for one in type and parsing; each
                    // conversion appears in three places (field type, LoadFromXml, WriteXml), and
                    // all three must change together.
                    return this.replTAvg;
                }
            }
            
            /// <summary>
            /// ReplTBase accessor method
            /// </summary>
            public uint ReplTBase {
                get {
                    return this.replTBase;
                }
            }
            
            /// <summary>
            /// ReplTCum accessor method
            /// </summary>
            public uint ReplTCum {
                get {
                    return this.replTCum;
                }
            }
            
            /// <summary>
            /// ReplTLast accessor method
            /// </summary>
            public uint ReplTLast {
                get {
                    return this.replTLast;
                }
            }
            
            /// <summary>
            /// ReplTMax accessor method
            /// </summary>
            public uint ReplTMax {
                get {
                    // Returned as parsed; 4294967295 is the largest value this field can hold.
                    return this.replTMax;
                }
            }
            
            /// <summary>
            /// ReplTMin accessor method
            /// </summary>
            public uint ReplTMin {
                get {
                    return this.replTMin;
                }
            }
            
            /// <summary>
            /// ReplTPer accessor method
            /// </summary>
            public uint ReplTPer {
                get {
                    return this.replTPer;
                }
            }
            
            /// <summary>
            /// ReplTRate accessor method
            /// </summary>
            public double ReplTRate {
                get {
                    return this.replTRate;
                }
            }
            
            /// <summary>
            /// ReplTSpct accessor method
            /// </summary>
            public ushort ReplTSpct {
                get {
                    return this.replTSpct;
                }
            }
            
            /// <summary>
            /// ReplTThr accessor method
            /// </summary>
            public string ReplTThr {
                get {
                    // Null unless a replTThr attribute was loaded; WriteXml passes the field
                    // straight to WriteAttributeString.
                    return this.replTThr;
                }
            }
            
            /// <summary>
            /// ReplTTr accessor method
            /// </summary>
            public int ReplTTr {
                get {
                    // Signed 32-bit like PersTTr; WriteXml casts it to int to select XmlConvert's
                    // Int32 overload.
                    return this.replTTr;
                }
            }
            
            /// <summary>
            /// ReplTTrBase accessor method
            /// </summary>
            public uint ReplTTrBase {
                get {
                    return this.replTTrBase;
                }
            }
            
            /// <summary>
            /// add child ManagedObject
            /// </summary>			
            public void AddChild(ManagedObject mo) {
                // Appends to the child list that childWriteXml writes out; the cast throws
                // InvalidCastException for a ManagedObject that is not an AciBase, and unlike the
                // constructor that takes a parent, this sets no parent link.
                this.child.Add((AciBase)mo);
            }
            
            /// <summary>
            /// write contents in xml format
            /// </summary>			
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
                // Uses infraReplicaStats1h as the element name, the same XML name that Meta gives
                // as its second argument.
                WriteXml(w, "infraReplicaStats1h", option);
            }
            
            /// <summary>
            /// write contents in xml format with specified name
            /// </summary>			
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
                // With Dirty, a clean object writes nothing at all, not even an empty element, and
                // its children are skipped along with it; every other option always writes the
                // element.
                if (option == WriteXmlOption.Dirty && !IsDirty()) { 
                    return; 
                }
                // All attributes below must be written before childWriteXml, because XmlWriter can
                // only add attributes to an element before any content is written into it.
                w.WriteStartElement(localName);
                // Attributes are written only for All; any other option produces a bare
                // element with just its children, since every property here is read-only except
                // status.
                if (option == WriteXmlOption.All) {
                    // Under All, every attribute is written even when its field still holds its
                    // default, so an object that was never loaded produces cnt="0" and the same
                    // zero for every other number.
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All) {
                    // The cast only selects the ushort overload of XmlConvert.ToString; cnt is
                    // already a ushort, so 300 is written as "300".
                    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
                }
                if (option == WriteXmlOption.All) {
                    // dn is written as stored; the rn attribute further down falls back on it when
                    // rn is empty.
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", this.modTs);
                }
                if (option == WriteXmlOption.All) {
                    // Attributes go out in the order the fields are declared, each under its
                    // camel-case XML name; LoadFromXml's case labels must use the same names, or a
                    // written value comes back in xtraProperty instead of its field.
                    w.WriteAttributeString("persTAvg", System.Xml.XmlConvert.ToString((uint)this.persTAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("persTBase", System.Xml.XmlConvert.ToString((uint)this.persTBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("persTCum", System.Xml.XmlConvert.ToString((uint)this.persTCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("persTLast", System.Xml.XmlConvert.ToString((uint)this.persTLast));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("persTMax", System.Xml.XmlConvert.ToString((uint)this.persTMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("persTMin", System.Xml.XmlConvert.ToString((uint)this.persTMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("persTPer", System.Xml.XmlConvert.ToString((uint)this.persTPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("persTRate", System.Xml.XmlConvert.ToString(this.persTRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("persTSpct", System.Xml.XmlConvert.ToString((ushort)this.persTSpct));
                }
                if (option == WriteXmlOption.All) {
                    // Written verbatim, including any comma-separated list the string holds.
                    w.WriteAttributeString("persTThr", this.persTThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("persTTr", System.Xml.XmlConvert.ToString((int)this.persTTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("persTTrBase", System.Xml.XmlConvert.ToString((uint)this.persTTrBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvStart", this.repIntvStart);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTAvg", System.Xml.XmlConvert.ToString((uint)this.replTAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTBase", System.Xml.XmlConvert.ToString((uint)this.replTBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTCum", System.Xml.XmlConvert.ToString((uint)this.replTCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTLast", System.Xml.XmlConvert.ToString((uint)this.replTLast));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTMax", System.Xml.XmlConvert.ToString((uint)this.replTMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTMin", System.Xml.XmlConvert.ToString((uint)this.replTMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTPer", System.Xml.XmlConvert.ToString((uint)this.replTPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTRate", System.Xml.XmlConvert.ToString(this.replTRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTSpct", System.Xml.XmlConvert.ToString((ushort)this.replTSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTThr", this.replTThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTTr", System.Xml.XmlConvert.ToString((int)this.replTTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("replTTrBase", System.Xml.XmlConvert.ToString((uint)this.replTTrBase));
                }
                if (option == WriteXmlOption.All) {
                    // When rn is empty and dn is set, the regex removes everything up to and
                    // including the last '/' that lies outside square brackets. The balancing
                    // group d counts open brackets, (?(d)(?!)) rejects a '/' while that count is
                    // above zero, and the greedy repeat makes the last such '/' win. For dn
                    // "a/b/c[x/y]" the written rn is "c[x/y]"; a dn with no '/' outside brackets
                    // is written unchanged.
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", this.status);
                }
                // Children go inside this element, after all the attributes, and receive the same
                // option.
                childWriteXml(w, option);
                // XmlWriter writes a self-closing tag here when no child or other content was
                // written.
                w.WriteEndElement();
            }
            
            /// <summary>
            /// load from xml
            /// </summary>
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                // Captured before moving to the attributes: once the reader sits on an attribute,
                // IsEmptyElement no longer describes the element itself.
                bool isEmpty = r.IsEmptyElement;
                // The handle is stored before any child is built and is also passed to each
                // child's LoadFromXml below; null is the default.
                SetHandle(Acihandle);
                // Attributes are visited in document order, which matters for rn: it can only fall
                // back on dn if the dn attribute came earlier.
                while (r.MoveToNextAttribute()) {
                    // Each attribute gets its own try, so one bad value doesn't stop the remaining
                    // attributes from loading.
                    try {
                        switch (r.Name) {
                            case "childAction":
                                this.childAction = r.Value;
                                break;
                            case "cnt":
                                // cnt="abc" raises FormatException and cnt="70000" raises
                                // OverflowException; the catch below handles both, and cnt keeps
                                // its previous value.
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            case "dn":
                                // rn reads this field when it is handled, so dn must already be
                                // stored by then for the fallback to work.
                                this.dn = r.Value;
                                break;
                            case "lastCollOffset":
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "modTs":
                                this.modTs = r.Value;
                                break;
                            case "persTAvg":
                                this.persTAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "persTBase":
                                this.persTBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "persTCum":
                                this.persTCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "persTLast":
                                this.persTLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "persTMax":
                                this.persTMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "persTMin":
                                this.persTMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "persTPer":
                                this.persTPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "persTRate":
                                this.persTRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "persTSpct":
                                this.persTSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            case "persTThr":
                                this.persTThr = r.Value;
                                break;
                            case "persTTr":
                                // ToInt32 accepts a leading minus sign, unlike the ToUInt32 calls
                                // around it.
                                this.persTTr = System.Xml.XmlConvert.ToInt32(r.Value);
                                break;
                            case "persTTrBase":
                                this.persTTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "repIntvEnd":
                                this.repIntvEnd = r.Value;
                                break;
                            case "repIntvStart":
                                this.repIntvStart = r.Value;
                                break;
                            case "replTAvg":
                                this.replTAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "replTBase":
                                this.replTBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "replTCum":
                                this.replTCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "replTLast":
                                this.replTLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "replTMax":
                                this.replTMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "replTMin":
                                this.replTMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "replTPer":
                                this.replTPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "replTRate":
                                this.replTRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "replTSpct":
                                this.replTSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            case "replTThr":
                                this.replTThr = r.Value;
                                break;
                            case "replTTr":
                                this.replTTr = System.Xml.XmlConvert.ToInt32(r.Value);
                                break;
                            case "replTTrBase":
                                this.replTTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            case "rn":
                                // An empty rn attribute is replaced by the last bracket-aware
                                // segment of dn, using the same expression as WriteXml; if dn is
                                // still null or empty at this point, the empty value is kept.
                                this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            case "status":
                                this.status = r.Value;
                                break;
                            default:
                                // Unknown attribute names are keyed by Utils.FirstCharUpper of the
                                // name; if Add throws, the catch stores the value through the
                                // indexer instead.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch {
                        // Any failure for this attribute, a parse error in a typed case or an Add
                        // failure in the default case, ends here: the raw text is kept in
                        // xtraProperty under the same key, and the typed field keeps its previous
                        // value. The catch has no exception type, so it handles every exception.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // An empty element has no content or end tag to read, so returning here keeps the
                // loop below from consuming nodes that belong to the parent.
                if (isEmpty) { 
                    return; 
                }
                // After the attribute loop the reader still sits on an attribute; Read moves it to
                // the first content node, and the loop continues to this element's end tag.
                while (r.Read()) {
                    // Returns at the first EndElement seen at this level, so each child's
                    // LoadFromXml must leave the reader past that child's own end tag, or this
                    // element ends early.
                    if (r.NodeType == XmlNodeType.EndElement) { 
                        return; 
                    }
                    // Text, whitespace, comments and other nodes that are not elements are
                    // ignored.
                    if (r.NodeType != XmlNodeType.Element) { 
                        continue; 
                    }
                    // The element name alone picks the class; the cast throws InvalidCastException
                    // if the factory returns something that is not an AciBase.
                    AciBase cpn = (AciBase)(ClassFactory.CreateObject(r.Name));
                    // Added before loading, so the child stays in the list even if its load later
                    // throws.
                    this.child.Add(cpn);
                    // The recursion passes the same reader and handle; the child starts on its own
                    // start tag, so it reads its attributes first.
                    cpn.LoadFromXml(r, Acihandle);
                }
            }
            
            /// <summary>
            /// return MO path
            /// </summary>
            public string MakePDn() {
                // Returns the fixed text "None" for every instance; nothing here builds a path
                // from dn or rn.
                return string.Format("None");
            }
            
            /// <summary>
            /// Authorization privieges definition.
            /// </summary>
            /// <remarks>
            /// This list is used to check whether Acihandle has right to open modify transaction depending on the privilege policy 
            /// </remarks>
            public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };
        
            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Dn:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTBaseMeta = new AciPropertyMeta("PersTBase", "persTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTLastMeta = new AciPropertyMeta("PersTLast", "persTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta PersTTrBaseMeta = new AciPropertyMeta("PersTTrBase", "persTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTBaseMeta = new AciPropertyMeta("ReplTBase", "replTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTLastMeta = new AciPropertyMeta("ReplTLast", "replTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta ReplTTrBaseMeta = new AciPropertyMeta("ReplTTrBase", "replTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Rn:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Afdd:PropertyMeta
            /// </summary>		
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


            /// <summary>
            /// Assigned only by LoadFromXml; unlike the other loaded properties it has no
            /// AciPropertyMeta in Meta's list, yet WriteXml still writes it.
            /// </summary>
            private string childAction;

            private ushort cnt;

            private uint lastCollOffset;

            private string modTs;

            private uint persTAvg;

            private uint persTBase;

            private uint persTCum;

            private uint persTLast;

            private uint persTMax;

            private uint persTMin;

            private uint persTPer;

            /// <summary>
            /// One of only two double fields, with replTRate; every other numeric field is an
            /// integer.
            /// </summary>
            private double persTRate;

            private ushort persTSpct;

            private string persTThr;

            /// <summary>
            /// One of only two signed integer fields, with replTTr.
            /// </summary>
            private int persTTr;

            private uint persTTrBase;

            /// <summary>
            /// Kept as text; RepIntvEndMeta carries a timestamp pattern that nothing in this class
            /// checks.
            /// </summary>
            private string repIntvEnd;

            private string repIntvStart;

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

            private int replTTr;

            private uint replTTrBase;

            /// <summary>
            /// 0x0F is binary 1111; MarkDirty copies it into dirtyMask0 whole.
            /// </summary>
            private const uint FLD_MASK0 = 0x0F;

            /// <summary>
            /// Lists 32 property metas in name order, from CntMeta to StatusMeta. StatusMeta is the
            /// only one with AccessType.ReadWrite, and the class itself is marked OutputOnly. The
            /// privilege array here is a separate instance from AccessPrivilege, so changing one at
            /// run time doesn't change the other.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStats1h", "infraReplicaStats1h", "CDinfraReplicaStats1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTBaseMeta, PersTCumMeta, PersTLastMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, PersTTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTBaseMeta, ReplTCumMeta, ReplTLastMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, ReplTTrBaseMeta, RnMeta, StatusMeta});
            
            private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
    }
    
}
