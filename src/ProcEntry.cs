using System.Linq;

// 'ProcEntry' is a class of the Calranex ACI SDK.
// This documentation has been automatically generated from the Calranex ACI software (Rev.1.0(2j)).
namespace Calranex.Aci {
    /// <summary>
    /// Read-only view of one process entry on a switch, filled from controller XML by LoadFromXml
    /// and written back by WriteXml. It has no public setters, so values change only through
    /// loading.
    /// </summary>
    public class ProcEntry : ManagedObject {
        // local field
        private string childAction;
        private System.UInt64 esp;
        private System.UInt32 id;
        private System.UInt64 maxMemAlloc;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operSt;
        private string operState;
        private System.UInt64 pc;
        private System.UInt64 stackBase;
        private System.UInt32 startCnt;
        private string tty;

        /// <summary>
        /// SByte.MaxValue is 127, and 127 &gt;&gt; 3 is 15 (binary 1111), so this mask has exactly
        /// the four low dirty bits set.
        /// </summary>
        private const uint FLD_MASK0 = (uint)System.SByte.MaxValue >> 3;


        //// getter and setter

        // (en) 'ChildAction' is a property of class 'ProcEntry' to acclesse private field 'childAction'.
        // (ja) 'ChildAction'は、クラス'ProcEntry'のプロパティ
        //      private な 'childAction' をアクセスする。
        //
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }


        // (en) 'Esp' is a property of class 'ProcEntry' to acclesse private field 'esp'.
        // (ja) 'Esp'は、クラス'ProcEntry'のプロパティ
        //      private な 'esp' をアクセスする。
        //
        public System.UInt64 Esp {
            get {
                return esp;
            }
        }


        // (en) 'Id' is a property of class 'ProcEntry' to acclesse private field 'id'.
        // (ja) 'Id'は、クラス'ProcEntry'のプロパティ
        //      private な 'id' をアクセスする。
        //
        public System.UInt32 Id {
            get {
                return id;
            }
        }


        // (en) 'MaxMemAlloc' is a property of class 'ProcEntry' to acclesse private field 'maxMemAlloc'.
        // (ja) 'MaxMemAlloc'は、クラス'ProcEntry'のプロパティ
        //      private な 'maxMemAlloc' をアクセスする。
        //
        public System.UInt64 MaxMemAlloc {
            get {
                return maxMemAlloc;
            }
        }


        // (en) 'ModTs' is a property of class 'ProcEntry' to acclesse private field 'modTs'.
        // (ja) 'ModTs'は、クラス'ProcEntry'のプロパティ
        //      private な 'modTs' をアクセスする。
        //
        public string ModTs {
            get {
                return modTs;
            }
        }


        // (en) 'MonPolDn' is a property of class 'ProcEntry' to acclesse private field 'monPolDn'.
        // (ja) 'MonPolDn'は、クラス'ProcEntry'のプロパティ
        //      private な 'monPolDn' をアクセスする。
        //
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }


        // (en) 'Name' is a property of class 'ProcEntry' to acclesse private field 'name'.
        // (ja) 'Name'は、クラス'ProcEntry'のプロパティ
        //      private な 'name' をアクセスする。
        //
        public string Name {
            get {
                return name;
            }
        }


        // (en) 'OperSt' is a property of class 'ProcEntry' to acclesse private field 'operSt'.
        // (ja) 'OperSt'は、クラス'ProcEntry'のプロパティ
        //      private な 'operSt' をアクセスする。
        //
        public string OperSt {
            get {
                return operSt;
            }
        }


        // (en) 'OperState' is a property of class 'ProcEntry' to acclesse private field 'operState'.
        // (ja) 'OperState'は、クラス'ProcEntry'のプロパティ
        //      private な 'operState' をアクセスする。
        //
        public string OperState {
            get {
                return operState;
            }
        }


        // (en) 'Pc' is a property of class 'ProcEntry' to acclesse private field 'pc'.
        // (ja) 'Pc'は、クラス'ProcEntry'のプロパティ
        //      private な 'pc' をアクセスする。
        //
        public System.UInt64 Pc {
            get {
                return pc;
            }
        }


        // (en) 'StackBase' is a property of class 'ProcEntry' to acclesse private field 'stackBase'.
        // (ja) 'StackBase'は、クラス'ProcEntry'のプロパティ
        //      private な 'stackBase' をアクセスする。
        //
        public System.UInt64 StackBase {
            get {
                return stackBase;
            }
        }


        // (en) 'StartCnt' is a property of class 'ProcEntry' to acclesse private field 'startCnt'.
        // (ja) 'StartCnt'は、クラス'ProcEntry'のプロパティ
        //      private な 'startCnt' をアクセスする。
        //
        public System.UInt32 StartCnt {
            get {
                return startCnt;
            }
        }


        // (en) 'Tty' is a property of class 'ProcEntry' to acclesse private field 'tty'.
        // (ja) 'Tty'は、クラス'ProcEntry'のプロパティ
        //      private な 'tty' をアクセスする。
        //
        public string Tty {
            get {
                return tty;
            }
        }

        // mark dirty flags to all field
        public override void MarkDirty() {
            // Sets every bit in FLD_MASK0 at once (value 15), so IsDirty reports true afterwards
            // and WriteXml with the Dirty option no longer skips this object.
            dirtyMask0 = FLD_MASK0;
        }

        public ProcEntry() {
        }

        // Creates a new instance of the 'ProcEntry' class with be associated with ManagedObject class
        public ProcEntry(ManagedObject pMo) {
            // The parent link is set before the object is added to the parent, so the parent
            // already sees a linked child when AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        //'AddChild' function is an interface to add the child of class 'ProcEntry'.
        public void AddChild(ManagedObject mo) {
            // Appends with no check for duplicates, so adding the same object twice gives two
            // entries in the child list.
            child.Add(mo);
        }


        /// <summary>
        /// Privilege names for this class; they match the list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "ops",
        };

        /// <summary>
        /// The second number is an upper length bound: a dn may be from 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EspMeta = new AciPropertyMeta("Esp", "esp", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MaxMemAllocMeta = new AciPropertyMeta("MaxMemAlloc", "maxMemAlloc", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// modTs is either a timestamp such as 2015-03-01T12:30:45.123+05:30 (milliseconds and
        /// offset optional) or one of the named values listed after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// name is the only Naming attribute and is 1 to 64 characters long. It fills the {name}
        /// slot of the "proc-{name}" rn template, so MakeRn depends on it.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 64, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// operSt accepts only these listed strings; any other value fails this attribute's
        /// metadata.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "dead", "defaultValue", "defunct", "intr-sleep", "running", "stopped", "unintr-sleep" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState", "operState", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "up" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PcMeta = new AciPropertyMeta("Pc", "pc", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StackBaseMeta = new AciPropertyMeta("StackBase", "stackBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StartCntMeta = new AciPropertyMeta("StartCnt", "startCnt", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// status is the only read-write attribute. It holds up to three comma-separated entries
        /// from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// tty may be empty and can be up to 512 characters long, twice the limit for dn and rn.
        /// </summary>
        public static readonly AciPropertyMeta TtyMeta = new AciPropertyMeta("Tty", "tty", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template "proc-{name}" must stay in step with MakeRn. The string list names the
        /// child classes this object may contain, and the property array must list every attribute
        /// meta above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcEntry", "procEntry", "proc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "ProcCPU15min", "ProcCPU1d", "ProcCPU1h", "ProcCPU1mo", "ProcCPU1qtr", "ProcCPU1w", "ProcCPU1year", "ProcCPU5min", "ProcCPUHist15min", "ProcCPUHist1d", "ProcCPUHist1h", "ProcCPUHist1mo", "ProcCPUHist1qtr", "ProcCPUHist1w", "ProcCPUHist1year", "ProcCPUHist5min", "ProcMem15min", "ProcMem1d", "ProcMem1h", "ProcMem1mo", "ProcMem1qtr", "ProcMem1w", "ProcMem1year", "ProcMem5min", "ProcMemHist15min", "ProcMemHist1d", "ProcMemHist1h", "ProcMemHist1mo", "ProcMemHist1qtr", "ProcMemHist1w", "ProcMemHist1year", "ProcMemHist5min", }, new string[] {
            "admin",
            "ops",
        }, new AciPropertyMeta[] { DnMeta, EspMeta, IdMeta, MaxMemAllocMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStMeta, OperStateMeta, PcMeta, RnMeta, StackBaseMeta, StartCntMeta, StatusMeta, TtyMeta });


        ////
        // Methods for constructing the XML structure of managed object 'ProcEntry'
        //
        //   The constructed XML can be acquired to use WriteXml .
        // For details on how to use each method, please refer to the comments in each method.
        ////


        // Build a XML-node from instance of class 'ProcEntry'
        // type is 'procEntry'
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Delegates with the fixed element name "procEntry", which is the XML name given in
            // Meta.
            WriteXml(w, "procEntry", option);
        }

        // Build a XML-node from instance of class 'ProcEntry'
        // with local-name passed on startting/ending element of the xml 
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option, an object that is not dirty writes nothing at all, not even
            // an empty element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Attributes are written only when the option is All. Under Dirty the element is
            // written bare and only its children carry content.
            w.WriteStartElement(localName);
            // write attribute name and value of property 'childAction'
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // write attribute name and value of property 'dn'
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            // write attribute name and value of property 'esp'
            if (option == WriteXmlOption.All) w.WriteAttributeString("esp", System.Xml.XmlConvert.ToString(esp));
            // write attribute name and value of property 'id'
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(id));
            // write attribute name and value of property 'maxMemAlloc'
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxMemAlloc", System.Xml.XmlConvert.ToString(maxMemAlloc));
            // write attribute name and value of property 'modTs'
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // write attribute name and value of property 'monPolDn'
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            // write attribute name and value of property 'name'
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            // write attribute name and value of property 'operSt'
            if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
            // write attribute name and value of property 'operState'
            if (option == WriteXmlOption.All) w.WriteAttributeString("operState", operState);
            // write attribute name and value of property 'pc'
            if (option == WriteXmlOption.All) w.WriteAttributeString("pc", System.Xml.XmlConvert.ToString(pc));
            // write attribute name and value of property 'rn'
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // write attribute name and value of property 'stackBase'
            if (option == WriteXmlOption.All) w.WriteAttributeString("stackBase", System.Xml.XmlConvert.ToString(stackBase));
            // write attribute name and value of property 'startCnt'
            if (option == WriteXmlOption.All) w.WriteAttributeString("startCnt", System.Xml.XmlConvert.ToString(startCnt));
            // write attribute name and value of property 'status'
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // write attribute name and value of property 'tty'
            if (option == WriteXmlOption.All) w.WriteAttributeString("tty", tty);

            // Children are written inside this element, so this call must come before
            // WriteEndElement.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Load data from XmlReader
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // This is captured before moving onto the attributes, because once the reader sits on
            // an attribute, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed down to
            // every nested LoadFromXml.
            SetHandle(Acihandle);
            // Attributes are handled in document order. If rn comes before dn, the dn fallback for
            // an empty rn has no dn to use yet.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "esp":
                            // XmlConvert throws on text that is not a number or does not fit in
                            // UInt64. The catch below then stores the raw text as an extra
                            // property, and esp keeps its previous value.
                            esp = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "id":
                            id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxMemAlloc":
                            maxMemAlloc = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "operState":
                            operState = r.Value;
                            break;
                        case "pc":
                            pc = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            // An empty rn attribute is filled from the text after the last slash
                            // in the dn read so far. A non-empty rn is kept as given.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "stackBase":
                            stackBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "startCnt":
                            startCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tty":
                            tty = r.Value;
                            break;

                        default:
                            // Attributes this class does not know are kept under their name with
                            // the first letter upper-cased, so they are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmptyElement) return;
            // Reading stops at the first end tag, which is this element's own tag, because each
            // nested child reads up to and including its own end tag.
            while (r.Read()) {
                switch (r.NodeType) {
                    case System.Xml.XmlNodeType.EndElement:
                        return;
                    case System.Xml.XmlNodeType.Element: {
                            // The child's class is chosen from its element name. The child is
                            // added to the list before it loads, so the list order follows
                            // document order.
                            AciBase mo = ClassFactory.CreateObject(r.Name);
                            child.Add(mo);
                            mo.LoadFromXml(r, Acihandle);
                        }
                        break;
                }
            }
        }


        ////
        // Methods to calculate Rn and Dn
        // The parameters required to calculate Rn and Dn are different for each ManagedObject.
        // Therefore, the calculation method is different for each ManagedObject.
        // In the method, please refer to the information below.
        ////


        // making RN from class's property. 
        public override string MakeRn() {
            // With name "bgp" this gives "proc-bgp", matching the Meta template. A null name gives
            // just "proc-".
            return string.Format("proc-{0}",name);
        }

        // making Parent Distinguished Name. 
        public string MakePDn() {
            // This always returns the fixed parent path "sys/proc", whatever the object's own
            // values are.
            return string.Format("sys/proc");
        }
    }
    // End of class 'ProcEntry'
}
