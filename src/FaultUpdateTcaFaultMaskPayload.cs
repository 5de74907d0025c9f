/*
 * Holds one payload in a tree of managed objects that carries a counter id, a statistic id, a
 * monitoring policy dn and old and new mask values, and moves it to and from XML. LoadFromXml
 * walks the element's attributes into private read-only fields and sends unknown names, and values
 * that fail byte or ulong conversion, to xtraProperty. It then creates each child element through
 * ClassFactory and recurses into it. WriteXml writes every attribute back only for the All option
 * and passes children to childWriteXml. MakeRn derives utfmpl-[deliveryDn] from the naming
 * property, and the static metas list each attribute's access kind and allowed values or patterns.
 */
using Calranex.Aci;

namespace Calranex.Aci {
    /// <summary>
    /// Reads and writes dn, rn, status, child, xtraProperty and dirtyMask0, which are declared in
    /// ManagedObject and not in this class.
    /// </summary>
    public class FaultUpdateTcaFaultMaskPayload : ManagedObject {
        /// <summary>
        /// Every field is private and exposed through a getter only. Within this class only
        /// LoadFromXml assigns them, apart from deliveryDn in the two-argument constructor, so a
        /// new object holds null strings and zero numbers.
        /// </summary>
        private string childAction;
        private byte counterId;
        private string deliveryDn;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string newTcaMask;
        private string oldTcaMask;
        private string statId;
        private ulong timestamp;
        private string type;
        /// <summary>
        /// This is the whole value that MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Creates a detached object with no parent. A later LoadFromXml is what fills in its
        /// values.
        /// </summary>
        public FaultUpdateTcaFaultMaskPayload() {
            
        }

        /// <summary>
        /// Sets the parent link first, then has pMo register this object as its child. A null pMo
        /// fails at pMo.AddManagedObject at the latest.
        /// </summary>
        public FaultUpdateTcaFaultMaskPayload(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Attaches the object as the one-argument constructor does and also sets the naming value.
        /// For example, deliveryDn "q" makes MakeRn return "utfmpl-[q]".
        /// </summary>
        public FaultUpdateTcaFaultMaskPayload(ManagedObject pMo, string deliveryDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.deliveryDn = deliveryDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal    string ChildAction {
            get { 
                return this.childAction; }
        
         }
        public byte CounterId {
            get { 
                return this.counterId; }
        
         }
        public string DeliveryDn {
            get { 
                return this.deliveryDn; }
        
         }
        public string LcOwn {
            get { 
                return this.lcOwn; }
        
         }
        public string ModTs {
            get { 
                return this.modTs; }
        
         }
        public string MonPolDn {
            get { 
                return this.monPolDn; }
        
         }
        public string Name {
            get { 
                return this.name; }
        
         }
        public string NewTcaMask {
            get { 
                return this.newTcaMask; }
        
         }
        public string OldTcaMask {
            get { 
                return this.oldTcaMask; }
        
         }
        public string StatId {
            get { 
                return this.statId; }
        
         }
        public ulong Timestamp {
            get { 
                return this.timestamp; }
        
         }
        public string Type {
            get { 
                return this.type; }
        
         }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the pMo
        /// constructors, no parent link is set on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
          child.Add((AciBase)mo);
        }        

        /// <summary>
        /// The element name used here matches the XML name that Meta carries, so output written
        /// this way can be loaded by name through ClassFactory.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
          WriteXml(w, "faultUpdateTcaFaultMaskPayload", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object that is not dirty emits nothing, including no child
            // output.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
              return;
            }
            w.WriteStartElement(localName);
            // All attributes are written only for All. A dirty object written with Dirty therefore
            // produces an element with no attributes, and only childWriteXml can add content to
            // it.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            // The byte is written as culture-invariant decimal text, which XmlConvert.ToByte in
            // LoadFromXml parses back.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("counterId", System.Xml.XmlConvert.ToString(this.counterId)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("deliveryDn", this.deliveryDn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("name", this.name); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("newTcaMask", this.newTcaMask); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("oldTcaMask", this.oldTcaMask); }
            // When rn is empty and dn is set, rn is derived from dn. The balancing group d counts
            // open brackets, and the greedy match stops at the last slash found at depth zero;
            // that slash and everything before it are removed. For example, "top/utfmpl-[x/y]"
            // gives "utfmpl-[x/y]", while a dn with no top-level slash is written as is.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("statId", this.statId); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            // The ulong is written in invariant decimal form, matching the ToUInt64 parse in
            // LoadFromXml.
            if(option == WriteXmlOption.All) { w.WriteAttributeString("timestamp", System.Xml.XmlConvert.ToString(this.timestamp)); }
            if(option == WriteXmlOption.All) { w.WriteAttributeString("type", this.type); }
            // Children are written after every attribute, because attributes cannot follow child
            // content in XmlWriter.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
          // Taken before the attribute walk, since once the reader moves onto an attribute,
          // IsEmptyElement no longer describes the element.
          var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
             try {
              switch(r.Name) {
                   case "childAction":
                   this.childAction = r.Value;
                   break;
                case "counterId":
                   // Text that is not a whole number from 0 to 255 throws here. The catch below
                   // then keeps the raw text in xtraProperty under CounterId, and counterId keeps
                   // its previous value.
                   this.counterId = System.Xml.XmlConvert.ToByte(r.Value);
                   break;
                case "deliveryDn":
                   this.deliveryDn = r.Value;
                   break;
                case "dn":
                   this.dn = r.Value;
                   break;
                case "lcOwn":
                   this.lcOwn = r.Value;
                   break;
                case "modTs":
                   this.modTs = r.Value;
                   break;
                case "monPolDn":
                   this.monPolDn = r.Value;
                   break;
                case "name":
                   this.name = r.Value;
                   break;
                case "newTcaMask":
                   this.newTcaMask = r.Value;
                   break;
                case "oldTcaMask":
                   this.oldTcaMask = r.Value;
                   break;
                case "rn":
                   // Derives rn from the current value of dn, so an empty rn is filled only when
                   // the dn attribute came earlier in the same element.
                   rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
                   break;
                case "statId":
                   this.statId = r.Value;
                   break;
                case "status":
                   this.status = r.Value;
                   break;
                case "timestamp":
                   // Non-numeric or negative text fails conversion here and ends up in
                   // xtraProperty under Timestamp instead.
                   this.timestamp = System.Xml.XmlConvert.ToUInt64(r.Value);
                   break;
                case "type":
                   this.type = r.Value;
                   break;
                default:
                      // Any unrecognised attribute is kept under its name with an upper-cased
                      // first character; for example, someAttr becomes SomeAttr.
                      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                   break;
              }
             } catch {
                   // Stores the raw attribute text in place of the typed value that could not be
                   // set.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
             }
            }
            // A self-closing element has no content and no end tag, so reading on would pull in
            // the parent's following nodes.
            if(isEmptyElement) {
              return;
            }
            // After the attribute loop the reader is on the last attribute, so the first Read
            // moves to the first child node. Each nested LoadFromXml consumes through its own end
            // tag, so the first EndElement seen here closes this element.
            while(r.Read()) {
              if(r.NodeType == System.Xml.XmlNodeType.EndElement) {
                break;
              }
              if(r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
              }
              // The child's class is picked only from its element name. Whitespace, text and
              // comments were already skipped by the check above.
              AciBase mo = ClassFactory.CreateObject(r.Name);
              child.Add(mo);
              // The child is added to the list before it is loaded, and it is given the same
              // handle as this object.
              mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds utfmpl-[deliveryDn]; a null deliveryDn yields utfmpl-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("utfmpl-[{0}]", this.deliveryDn);
        }
        /// <summary>
        /// Returns the fixed text None in every case.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

		public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// counterId is a byte, so only values from 0 to 255 load into the field; other values go
        /// to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta CounterIdMeta = new AciPropertyMeta("CounterId", "counterId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta DeliveryDnMeta = new AciPropertyMeta("DeliveryDn", "deliveryDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string [] { @"0-4294967295" });
        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a day from 00 to 31, a T,
        /// hours 00 to 23, minutes and seconds, then an optional three-digit fraction and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { @"defaultValue", @"never" }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { @"0-4294967295" });
        /// <summary>
        /// The pattern allows 0 to 64 characters drawn from letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string [] { }, new string [] { @"0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list of the listed names: up to 57 entries each
        /// followed by a comma, then at most one more entry without a comma, so 0 to 58 names, such
        /// as "maxCrit,avgWarn". The empty string also matches. LoadFromXml stores the text without
        /// checking it.
        /// </summary>
        public static readonly AciPropertyMeta NewTcaMaskMeta = new AciPropertyMeta("NewTcaMask", "newTcaMask", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string [] { @"0-4294967295" });
        /// <summary>
        /// Uses the same pattern as NewTcaMaskMeta, so old and new values share one vocabulary and
        /// the same length limit.
        /// </summary>
        public static readonly AciPropertyMeta OldTcaMaskMeta = new AciPropertyMeta("OldTcaMask", "oldTcaMask", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { @"0-4294967295" });
        /// <summary>
        /// Lists the named values allowed for statId instead of giving a pattern. LoadFromXml does
        /// not check against this list and stores any text it finds.
        /// </summary>
        public static readonly AciPropertyMeta StatIdMeta = new AciPropertyMeta("StatId", "statId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { @"actrlRuleHit", @"actrlRuleHitAg", @"actrlRuleHitPart", @"compHostStats", @"compRcvdBytes", @"compRcvdErrPkts", @"compRcvdPkts", @"compTrnsmtdBytes", @"compTrnsmtdErrPkts", @"compTrnsmtdPkts", @"coppAllow", @"coppDrop", @"defaultValue", @"eqptEgrBytes", @"eqptEgrDropPkts", @"eqptEgrPkts", @"eqptEgrTotal", @"eqptFanStats", @"eqptFruPower", @"eqptIngrBytes", @"eqptIngrDropPkts", @"eqptIngrPkts", @"eqptIngrStorm", @"eqptIngrTotal", @"eqptIngrUnkBytes", @"eqptIngrUnkPkts", @"eqptPsPower", @"eqptTemp", @"eqptcapacityBDEntry", @"eqptcapacityL2Entry", @"eqptcapacityL3Entry", @"eqptcapacityMcastEntry", @"eqptcapacityPolEntry", @"fabricAcDropExcess", @"fabricAcTxRx", @"fabricNodeHealth", @"fabricOverallHealth", @"fvOverallHealth", @"infraClusterStats", @"infraReplicaStats", @"isisFtagTreeStats", @"isisTreeCalcNodeStats", @"isisTreeCalcStats", @"l2IngrBytes", @"l2IngrBytesAg", @"l2IngrBytesPart", @"l2IngrPkts", @"l2IngrPktsAg", @"l2IngrPktsPart", @"memoryUtil", @"opflexIDEpBcastPkts", @"opflexIDEpRxBytes", @"opflexIDEpRxPkts", @"opflexIDEpTxBytes", @"opflexIDEpTxPkts", @"procCPU", @"procMem", @"procProcCPU", @"procProcMem", @"procSysCPU", @"procSysLoad", @"procSysMem", @"qosmEgrPkts", @"qosmIngrPkts", @"unspecified", @"vnsRxPkts", @"vnsTxPkts" }, new string [] { @"0-4294967295" });
        /// <summary>
        /// A valid status holds up to three of created, modified and deleted, separated by commas,
        /// such as "created,deleted". The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { @"0-4294967295" });
        public static readonly AciPropertyMeta TimestampMeta = new AciPropertyMeta("Timestamp", "timestamp", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { @"0-4294967295" });
        /// <summary>
        /// Lists the named values allowed for type, the same list FaultUpdateRecordPayload
        /// declares.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { @"defaultValue", @"fault-ack", @"fault-cleanup", @"fault-delegate", @"fault-process", @"health-score", @"rel-log", @"threshold-fault", @"unknown" }, new string [] { @"0-4294967295" });
        

        /// <summary>
        /// The naming pattern utfmpl-{[DeliveryDn]} has the shape MakeRn returns, and the property
        /// list holds the fourteen metas above. An added attribute needs a field, a case in both
        /// XML methods and an entry here to stay consistent.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultUpdateTcaFaultMaskPayload", "faultUpdateTcaFaultMaskPayload", "utfmpl-{[DeliveryDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {"FaultThrValueDouble", "FaultThrValueFloat", "FaultThrValueSByte", "FaultThrValueSint16", "FaultThrValueSint32", "FaultThrValueSint64", "FaultThrValueTrigger", "FaultThrValueUByte", "FaultThrValueUint16", "FaultThrValueUint32", "FaultThrValueUint64"}, new string [] { @"admin" }, new AciPropertyMeta [] { CounterIdMeta, DeliveryDnMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, NewTcaMaskMeta, OldTcaMaskMeta, RnMeta, StatIdMeta, StatusMeta, TimestampMeta, TypeMeta });
    }
}
