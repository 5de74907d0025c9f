/*
 * Holds one system-controller card record as a data object loaded from and written back to XML.
 * LoadFromXml walks the element's attributes into the private fields and the inherited dn, rn and
 * status, and sends unknown or unparsable ones to xtraProperty. It then builds nested objects
 * through ClassFactory until the closing tag. WriteXml reverses this: under the All option it
 * writes every attribute, in alphabetical order, before handing children to childWriteXml. The
 * static property metas record each attribute's type, access and allowed values, and Meta bundles
 * them with the child class names under the "sc" name template.
 */
namespace Calranex.Aci {
    public class EqptSysC : ManagedObject {
        private string childAction;
        private string descr;
        private string hwVer;
        private uint id;
        private string macB;
        /// <summary>
        /// macL is a ushort, so it holds only 0 to 65535 even though MacLMeta lists "0-4294967295".
        /// Larger text values fail to parse and go to xtraProperty instead.
        /// </summary>
        private ushort macL;
        private string mfgTm;
        private string modTs;
        private string model;
        private string monPolDn;
        /// <summary>
        /// numP is kept as text. NumPMeta gives it the range "0-256" and "defaultValue" as its one
        /// named value, but nothing in this class turns it into a number.
        /// </summary>
        private string numP;
        private string operSt;
        private string pwrSt;
        private string rdSt;
        private string rev;
        private string ser;
        /// <summary>
        /// id and swCId are the two uint fields, and macL is the only other numeric one. All three
        /// are parsed with XmlConvert on load and written back with XmlConvert.ToString.
        /// </summary>
        private uint swCId;
        private string type;
        private string upTs;
        private string vendor;
        /// <summary>
        /// Same value EqptSupCSlot uses. MarkDirty stores it wholesale into the inherited
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
    
        public EqptSysC() {
        }
    
        /// <summary>
        /// Links to the parent, then registers with it, so both directions are set when
        /// construction returns. Because pMo.AddManagedObject is called on pMo, a null argument
        /// cannot complete.
        /// </summary>
        public EqptSysC(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Replaces dirtyMask0 outright, so earlier bits do not survive. The Dirty option of
        /// WriteXml calls IsDirty() before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        /// ChildAction is visible only within the assembly and to subclasses, yet it is read and
        /// written in XML exactly like the public properties.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
    
        public string Descr {
            get {
                return descr;
            }
        }
    
        public string HwVer {
            get {
                return hwVer;
            }
        }
    
        public uint Id {
            get {
                return id;
            }
        }
    
        public string MacB {
            get {
                return macB;
            }
        }
    
        public ushort MacL {
            get {
                return macL;
            }
        }
    
        public string MfgTm {
            get {
                return mfgTm;
            }
        }
    
        public string ModTs {
            get {
                return modTs;
            }
        }
    
        public string Model {
            get {
                return model;
            }
        }
    
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
    
        /// <summary>
        /// Returns the raw attribute text, such as "defaultValue" or a digit string. A caller that
        /// needs a count must parse it.
        /// </summary>
        public string NumP {
            get {
                return numP;
            }
        }
    
        public string OperSt {
            get {
                return operSt;
            }
        }
    
        public string PwrSt {
            get {
                return pwrSt;
            }
        }
    
        public string RdSt {
            get {
                return rdSt;
            }
        }
    
        public string Rev {
            get {
                return rev;
            }
        }
    
        public string Ser {
            get {
                return ser;
            }
        }
    
        public uint SwCId {
            get {
                return swCId;
            }
        }
    
        public string Type {
            get {
                return type;
            }
        }
    
        public string UpTs {
            get {
                return upTs;
            }
        }
    
        public string Vendor {
            get {
                return vendor;
            }
        }
    
        /// <summary>
        /// Appends to the inherited child list directly and sets no parent link, unlike the parent
        /// constructor. A ManagedObject that is not an AciBase makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Supplies the element name "eqptSysC", the same XML name recorded in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "eqptSysC", option);
        }
    
        /// <summary>
        /// Attributes are written only for WriteXmlOption.All. The Dirty option skips
        /// the whole element when nothing is dirty. Other options write only the element and its
        /// children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", descr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("hwVer", hwVer);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("macB", macB);
            }
            if ((option == WriteXmlOption.All)) {
                // The ushort is written as invariant decimal, so macL 4096 becomes "4096".
                w.WriteAttributeString("macL", System.Xml.XmlConvert.ToString(macL));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("mfgTm", mfgTm);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("model", model);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("numP", numP);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operSt", operSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("pwrSt", pwrSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rdSt", rdSt);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rev", rev);
            }
            if ((option == WriteXmlOption.All)) {
                // Uses the same dn-derived value as loading. For example, a dn ending in "/ch/sc"
                // with an empty rn writes "sc", since everything up to the last slash outside
                // square brackets is removed.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ser", ser);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("swCId", System.Xml.XmlConvert.ToString(swCId));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("type", type);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("upTs", upTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("vendor", vendor);
            }
            // Children follow the attributes, because XmlWriter rejects attributes once element
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured while the reader is still on the element node. After MoveToNextAttribute,
            // IsEmptyElement no longer describes the element.
            bool more = !r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "hwVer":
                            hwVer = r.Value;
                            break;
                        case "id":
                            id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "macB":
                            macB = r.Value;
                            break;
                        case "macL":
                            // ToUInt16 accepts "0" through "65535". "70000" throws
                            // OverflowException and "-1" fails as well, so the catch stores the
                            // raw text and macL keeps its previous value.
                            macL = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mfgTm":
                            mfgTm = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "model":
                            model = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "numP":
                            numP = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "pwrSt":
                            pwrSt = r.Value;
                            break;
                        case "rdSt":
                            rdSt = r.Value;
                            break;
                        case "rev":
                            rev = r.Value;
                            break;
                        case "rn":
                            // The dn fallback needs "dn" to have been read earlier in the same
                            // element. If an empty "rn" appears first, dn is still empty and the
                            // empty value is kept.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "ser":
                            ser = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "swCId":
                            swCId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "upTs":
                            upTs = r.Value;
                            break;
                        case "vendor":
                            vendor = r.Value;
                            break;
                        default:
                            // Attribute names with no case above, such as ones a newer payload
                            // adds, are kept under the key that Utils.FirstCharUpper makes from
                            // the name. If Add throws, the catch assigns through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // One fallback covers both failed numeric parses and failed Add calls. A bad
                    // value ends up in xtraProperty instead of aborting the load, and the loop
                    // moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (!more) {
                return;
            }
            // Reads until this element's end tag, skipping text, whitespace and comments. Each
            // nested element becomes an object named by its tag, is added to the list and is
            // loaded with the same handle. A child loaded by a method like this one stops on its
            // own end tag, so the next EndElement seen here closes this element. End of input
            // makes Read return false and ends the loop.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
    
        /// <summary>
        /// string.Format with no arguments returns the text unchanged, so the result is always the
        /// literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    
        /// <summary>
        /// Same three privileges that Meta receives, but in a separate array, so assigning into
        /// this one does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-equipment","admin","fabric-equipment"};
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// hwVer, macB, model, rev and vendor pass 0 and 512 where DnMeta passes 0 and 256. SerMeta
        /// and the enumerated metas pass null there instead.
        /// </summary>
        public static readonly AciPropertyMeta HwVerMeta = new AciPropertyMeta("HwVer", "hwVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Here Id is ReadOnly with the full uint range, while EqptSupCSlot's Id is Naming with
        /// "1-64". The "sc" template in Meta does not contain {id}.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MacBMeta = new AciPropertyMeta("MacB", "macB", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MacLMeta = new AciPropertyMeta("MacL", "macL", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but its named alternative is "not-applicable"
        /// rather than "never".
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","not-applicable"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only meta here whose range is narrower than "0-4294967295", although the value is
        /// typed as string.
        /// </summary>
        public static readonly AciPropertyMeta NumPMeta = new AciPropertyMeta("NumP", "numP", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-256"});
        /// <summary>
        /// operSt's allowed values, listed alphabetically, cover presence ("absent", "present",
        /// "inserted", "removed"), power ("pwr-up", "pwr-down", "err-pwr-down") and failure states.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"absent","defaultValue","dnld","err-pwr-down","fail","ha-seq-fail","init","inserted","mismatch","offline","online","present","pwr-down","pwr-up","reg-failure","removed","srg-fail","testing","unknown","upg"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwrStMeta = new AciPropertyMeta("PwrSt", "pwrSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","deny","multi-boot-fail","off","on","unknown"}, new string[] {"0-4294967295"});
        /// <summary>
        /// rdSt takes "active", "standby", "unknown" or "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta RdStMeta = new AciPropertyMeta("RdSt", "rdSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"active","defaultValue","standby","unknown"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SwCIdMeta = new AciPropertyMeta("SwCId", "swCId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","extchcard","fabriccard","fan-tray","linecard","power-supply","supervisor","sysctrlcard","unknown"}, new string[] {"0-4294967295"});
        /// <summary>
        /// UpTsMeta lists no named alternatives, so only the timestamp pattern describes it, unlike
        /// ModTs and MfgTm.
        /// </summary>
        public static readonly AciPropertyMeta UpTsMeta = new AciPropertyMeta("UpTs", "upTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta uses the fixed rn template "sc". The first array names the child classes that may
        /// nest under this card. The last array holds the twenty-two property metas in alphabetical
        /// order, all declared above, so they are initialized before this line runs.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptSysC", "eqptSysC", "sc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptAsic","EqptCPU","EqptDimm","EqptEobcP","EqptEpcP","EqptFlash","EqptFpga","EqptFruPower15min","EqptFruPower1d","EqptFruPower1h","EqptFruPower1mo","EqptFruPower1qtr","EqptFruPower1w","EqptFruPower1year","EqptFruPower5min","EqptFruPowerHist15min","EqptFruPowerHist1d","EqptFruPowerHist1h","EqptFruPowerHist1mo","EqptFruPowerHist1qtr","EqptFruPowerHist1w","EqptFruPowerHist1year","EqptFruPowerHist5min","EqptIndLed","EqptLocLed","EqptObfl","EqptRsMonPolModulePolCons","EqptRtSysCOdDiag","EqptSensor","EqptSpromLc","FaultCounts","FaultInst","FirmwareCardRunning","HealthInst","TagAliasDelInst","TagAliasInst","TagInst"}, new string[] {"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] {DescrMeta,DnMeta,HwVerMeta,IdMeta,MacBMeta,MacLMeta,MfgTmMeta,ModTsMeta,ModelMeta,MonPolDnMeta,NumPMeta,OperStMeta,PwrStMeta,RdStMeta,RevMeta,RnMeta,SerMeta,StatusMeta,SwCIdMeta,TypeMeta,UpTsMeta,VendorMeta});
    }
}
