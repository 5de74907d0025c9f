/*
 * Holds one record of paired rx and tx counters and statistics, read from and written back to XML.
 * Within this class only LoadFromXml assigns the private fields: it fills them from the element's
 * attributes, keeps any attribute it cannot place or convert in xtraProperty, then builds a child
 * object for each nested element through ClassFactory and recurses into it. WriteXml walks the
 * same fields in the same alphabetical order to emit one element, then hands the children to
 * childWriteXml. The public properties are getters only. The static metadata at the end gives each
 * property's type, access kind and value pattern, and Meta gathers them all.
 */
namespace Calranex.Aci {
    using System.Collections.Generic;
    
    /// <summary>
    /// Each rx field has a tx twin of the same type, handled the same way in every member. Adding
    /// or renaming a property touches the field, its getter, its WriteXml attribute, its
    /// LoadFromXml case, its metadata entry and the list passed to Meta.
    /// </summary>
    public class OpflexIDEpBcastPkts5min : ManagedObject {

        /// <summary>
        /// Leaves every numeric field at zero and every string field null until LoadFromXml runs.
        /// </summary>
        public OpflexIDEpBcastPkts5min() {
        }

        /// <summary>
        /// Links the object both ways: it records pMo as its parent, then adds itself to pMo's
        /// children. A null pMo fails at the AddManagedObject call.
        /// </summary>
        public OpflexIDEpBcastPkts5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        
        /// <summary>
        /// Causes the MO to be saved or updated.It marks only the current MO as dirty.
        /// </summary>
        public override void MarkDirty() {
            // Replaces the mask outright with FLD_MASK0 rather than OR-ing bits into it.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Visible only to derived classes and the same assembly. The value is written only under
        /// WriteXmlOption.All, and Meta has no entry for it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Loaded as an unsigned 16-bit value. An attribute above 65535 fails to convert and leaves
        /// this at its previous value, with the text kept in xtraProperty under "Cnt".
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// Loaded as an unsigned 32-bit value, 0 to 4294967295; anything outside that range goes to
        /// xtraProperty instead.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// ModTs, RepIntvEnd and RepIntvStart are kept exactly as received. LoadFromXml neither
        /// parses nor checks them, although their metadata carries a timestamp pattern.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        
        public ulong RxAvg {
            get {
                return this.rxAvg;
            }
        }
        
        public ulong RxBase {
            get {
                return this.rxBase;
            }
        }
        
        public ulong RxCum {
            get {
                return this.rxCum;
            }
        }
        
        public ulong RxLast {
            get {
                return this.rxLast;
            }
        }
        
        public ulong RxMax {
            get {
                return this.rxMax;
            }
        }
        
        public ulong RxMin {
            get {
                return this.rxMin;
            }
        }
        
        public ulong RxPer {
            get {
                return this.rxPer;
            }
        }
        
        /// <summary>
        /// Rates are doubles converted with XmlConvert, so they round-trip in an invariant format
        /// whatever the current culture, and special values appear as INF, -INF or NaN.
        /// </summary>
        public double RxRate {
            get {
                return this.rxRate;
            }
        }
        
        /// <summary>
        /// Unsigned 16-bit like Cnt, so values above 65535 end up in xtraProperty rather than here.
        /// </summary>
        public ushort RxSpct {
            get {
                return this.rxSpct;
            }
        }
        
        /// <summary>
        /// A comma-separated list of flag names kept as raw text; RxThrMeta lists the names its
        /// pattern accepts.
        /// </summary>
        public string RxThr {
            get {
                return this.rxThr;
            }
        }
        
        /// <summary>
        /// Unlike the other counters this one is signed. An attribute such as "-5" loads here,
        /// while the same text on rxTrBase, a ulong, fails to convert and lands in xtraProperty.
        /// </summary>
        public long RxTr {
            get {
                return this.rxTr;
            }
        }
        
        public ulong RxTrBase {
            get {
                return this.rxTrBase;
            }
        }
        
        public ulong TxAvg {
            get {
                return this.txAvg;
            }
        }
        
        public ulong TxBase {
            get {
                return this.txBase;
            }
        }
        
        public ulong TxCum {
            get {
                return this.txCum;
            }
        }
        
        public ulong TxLast {
            get {
                return this.txLast;
            }
        }
        
        public ulong TxMax {
            get {
                return this.txMax;
            }
        }
        
        public ulong TxMin {
            get {
                return this.txMin;
            }
        }
        
        public ulong TxPer {
            get {
                return this.txPer;
            }
        }
        
        /// <summary>
        /// Mirrors RxRate, including the INF and NaN spellings.
        /// </summary>
        public double TxRate {
            get {
                return this.txRate;
            }
        }
        
        public ushort TxSpct {
            get {
                return this.txSpct;
            }
        }
        
        public string TxThr {
            get {
                return this.txThr;
            }
        }
        
        /// <summary>
        /// Mirrors RxTr: the only signed counter on the tx side.
        /// </summary>
        public long TxTr {
            get {
                return this.txTr;
            }
        }
        
        public ulong TxTrBase {
            get {
                return this.txTrBase;
            }
        }

        /// <summary>
        /// Appends a ManagedObject to the make current parent Object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Adds mo straight to the child list without setting its parent, unlike the
            // two-argument constructor. The cast throws InvalidCastException if mo is not an
            // AciBase.
            this.child.Add((AciBase)mo);
        }

        #region WriteXml
        /// <summary>
        /// Writes the Xml fragment of the current Mo object.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Supplies the same element name that Meta records as this class's XML name.
            this.WriteXml(w, "opflexIDEpBcastPkts5min", option);
        }

        /// <summary>
        /// Writes the Xml fragment of the current Mo object.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Under WriteXmlOption.Dirty a clean object writes nothing, not even its children. A
            // dirty one still gets an element with no attributes, because every attribute below is
            // guarded by WriteXmlOption.All. Any option other than All and Dirty likewise writes
            // the bare element plus whatever childWriteXml produces.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            // Opens the element under the caller's name. The matching WriteEndElement comes after
            // the children, so they nest inside it.
            w.WriteStartElement(localName);
            
            // Attributes go out in alphabetical order of their XML names, mirroring the switch in
            // LoadFromXml. The reader depends on that order only for rn, which is derived from dn.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("childAction", this.childAction);
            
            // Numbers go through XmlConvert, so the text is culture-invariant and parses back with
            // the matching XmlConvert call in LoadFromXml.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("dn", this.dn);
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("modTs", this.modTs);
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            
            // When rn is empty but dn is set, rn is derived from dn. The pattern walks dn from the
            // start, pushing onto group d at each '[' and popping at each ']', and matches the
            // longest prefix ending in a '/' where the depth is zero; removing that prefix leaves
            // the last path segment. For dn "a/b/c-[x/y]" the slash inside the brackets is
            // skipped, so rn becomes "c-[x/y]". A dn with no slash outside brackets stays whole.
            // The derived value is not stored back into the field.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxAvg", System.Xml.XmlConvert.ToString(this.rxAvg));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxBase", System.Xml.XmlConvert.ToString(this.rxBase));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxCum", System.Xml.XmlConvert.ToString(this.rxCum));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxLast", System.Xml.XmlConvert.ToString(this.rxLast));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxMax", System.Xml.XmlConvert.ToString(this.rxMax));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxMin", System.Xml.XmlConvert.ToString(this.rxMin));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxPer", System.Xml.XmlConvert.ToString(this.rxPer));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxRate", System.Xml.XmlConvert.ToString(this.rxRate));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxSpct", System.Xml.XmlConvert.ToString(this.rxSpct));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxThr", this.rxThr);
            
            // Negative trend readings are written with a leading minus sign, the only rx attribute
            // that can carry one.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxTr", System.Xml.XmlConvert.ToString(this.rxTr));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("rxTrBase", System.Xml.XmlConvert.ToString(this.rxTrBase));
            
            // Status is the only property whose metadata is ReadWrite, yet it is written like the
            // rest, only under WriteXmlOption.All.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("status", this.status);
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txAvg", System.Xml.XmlConvert.ToString(this.txAvg));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txBase", System.Xml.XmlConvert.ToString(this.txBase));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txCum", System.Xml.XmlConvert.ToString(this.txCum));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txLast", System.Xml.XmlConvert.ToString(this.txLast));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txMax", System.Xml.XmlConvert.ToString(this.txMax));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txMin", System.Xml.XmlConvert.ToString(this.txMin));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txPer", System.Xml.XmlConvert.ToString(this.txPer));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txRate", System.Xml.XmlConvert.ToString(this.txRate));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txSpct", System.Xml.XmlConvert.ToString(this.txSpct));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txThr", this.txThr);
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txTr", System.Xml.XmlConvert.ToString(this.txTr));
            
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("txTrBase", System.Xml.XmlConvert.ToString(this.txTrBase));
            // Children come after all attributes and before the end tag; the option is passed to
            // childWriteXml unchanged.
            childWriteXml(w, option);
            w.WriteEndElement();

        }
        #endregion

        #region ReadXml
        /// <summary>
        /// Loads the Xml fragment into the current Mo object.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read now, while the reader is on the element. After
            // MoveToNextAttribute the reader sits on an attribute node, where IsEmptyElement is
            // false, so a self-closing element would send the loop below on into the parent's
            // content.
            bool IsEmptyElement = r.IsEmptyElement;
     
            // The handle is set before any child is built, and the same Acihandle argument is
            // passed to every child's LoadFromXml below.
            SetHandle(Acihandle);

            // Visits each attribute once, in document order. A field without an attribute keeps
            // its current value, so loading into a reused instance mixes old and new data.
            while(r.MoveToNextAttribute())
                try {
                    // The try covers both the typed conversions and the Add in the default case.
                    // Any exception thrown there lands in the catch, such as "abc" for a number or
                    // "-1" for an unsigned field.
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // cnt="70000" exceeds the ushort range, so this throws. The catch then
                            // stores "70000" under "Cnt" in xtraProperty, and cnt keeps its old
                            // value.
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
                            // Derivation uses whatever dn holds right now. If the dn attribute
                            // comes after an empty rn, dn is still null or left over from an
                            // earlier load, so rn stays empty or is cut from the old dn. WriteXml
                            // explains how the pattern cuts dn.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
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
                            this.rxRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "rxSpct":
                            this.rxSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rxThr":
                            this.rxThr = r.Value;
                            break;
                        case "rxTr":
                            // Signed parse, so a leading minus is accepted here but not in the
                            // ulong cases.
                            this.rxTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "rxTrBase":
                            this.rxTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "status":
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
                            // Unknown attributes are kept under the attribute name with its first
                            // letter made uppercase. Reloading into the same instance can
                            // therefore throw out of this method.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a conversion throws, or when the Add in the default case
                    // throws, for example if the name is already present. The indexer assignment
                    // overwrites, so the raw text always ends up under the uppercased name. For
                    // example, rxMax="x" is kept as "RxMax" while rxMax itself keeps its previous
                    // value.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // A self-closing element has no children and no end tag to wait for. The reader is
            // left on its last attribute, or on the element if it had none.
            if (IsEmptyElement)
                return;
            // Read moves from the attributes into the element content. Each child's load consumes
            // through its own end tag, so the first EndElement seen at this level is this
            // element's own.
            while(r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

            // The element name chooses the class to build. The child is added to the list before
            // it loads, so a load that throws still leaves a partly filled child in place.
            AciBase childObject = ClassFactory.CreateObject(r.Name);
            this.child.Add((AciBase) childObject);
            // The loop relies on this call consuming the child's whole subtree, so the next Read
            // here starts after that child.
            childObject.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        public string MakePDn() {
            // With no arguments and no placeholders, string.Format returns its format text, so
            // this always yields the literal "None".
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same single entry as the privilege list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong rxAvg;
        private ulong rxBase;
        private ulong rxCum;
        private ulong rxLast;
        private ulong rxMax;
        private ulong rxMin;
        private ulong rxPer;
        private double rxRate;
        private ushort rxSpct;
        private string rxThr;
        private long rxTr;
        private ulong rxTrBase;
        private ulong txAvg;
        private ulong txBase;
        private ulong txCum;
        private ulong txLast;
        private ulong txMax;
        private ulong txMin;
        private ulong txPer;
        private double txRate;
        private ushort txSpct;
        private string txThr;
        private long txTr;
        private ulong txTrBase;
        /// <summary>
        /// The four low bits set; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        #region Dictionary
        private static Dictionary<string, int> propertyIndex;

        #endregion

        #region MetaData
        
        /// <summary>
        /// Each property entry gives the C# name, the XML attribute name, a CLR type equal to the
        /// backing field's type, and the access kind; the other arguments are passed on as given.
        /// The XML names are the same strings used as switch cases in LoadFromXml and as attribute
        /// names in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a 'T', hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional dot with three digits, and an optional offset
        /// that matches only a '+' sign. The list beside it names defaultValue and never;
        /// LoadFromXml applies neither.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RxBaseMeta = new AciPropertyMeta("RxBase", "rxBase", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RxLastMeta = new AciPropertyMeta("RxLast", "rxLast", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        /// <summary>
        /// Up to 57 names each followed by a comma, then at most one more name, so a list holds at
        /// most 58 names. Because the final name is optional, a list ending in a comma such as
        /// "maxLow," also fits, and so does an empty value.
        /// </summary>
        public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta RxTrBaseMeta = new AciPropertyMeta("RxTrBase", "rxTrBase", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        /// <summary>
        /// The only ReadWrite property here. Its pattern allows up to three of created, modified
        /// and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta TxBaseMeta = new AciPropertyMeta("TxBase", "txBase", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta TxLastMeta = new AciPropertyMeta("TxLast", "txLast", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        /// <summary>
        /// Same pattern as RxThrMeta: at most 58 comma-separated names, with a trailing comma
        /// allowed.
        /// </summary>
        public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        public static readonly AciPropertyMeta TxTrBaseMeta = new AciPropertyMeta("TxTrBase", "txTrBase", typeof(ulong), _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"})
        ;

        /// <summary>
        /// Gathers the class name, the XML element name used by the one-argument WriteXml,
        /// OutputOnly access, the admin privilege and all 32 property entries in alphabetical
        /// order. Static initializers run in textual order, so this line must stay below every
        /// entry it lists, or the array would hold nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPkts5min", "opflexIDEpBcastPkts5min", "CDopflexIDEpBcastPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxAvgMeta, RxBaseMeta, RxCumMeta, RxLastMeta, RxMaxMeta, RxMinMeta, RxPerMeta, RxRateMeta, RxSpctMeta, RxThrMeta, RxTrMeta, RxTrBaseMeta, StatusMeta, TxAvgMeta, TxBaseMeta, TxCumMeta, TxLastMeta, TxMaxMeta, TxMinMeta, TxPerMeta, TxRateMeta, TxSpctMeta, TxThrMeta, TxTrMeta, TxTrBaseMeta});

        #endregion

    }
}
