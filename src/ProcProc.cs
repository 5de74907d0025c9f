/*
 * Holds one record of read-only numeric and text values loaded from the attributes of an XML
 * element, and writes them back as an element named procProc. LoadFromXml parses each attribute
 * into its typed field and keeps unknown or unparsable ones as raw text in xtraProperty. It then
 * creates and loads a child object for each nested element through ClassFactory. WriteXml emits
 * the attributes, then the children through childWriteXml. MakeRn builds the relative name
 * proc-{id} from the id field, and MakePDn returns a fixed parent name.
 */
using System; using System.Collections.Generic; using System.Runtime.CompilerServices; using System.Xml; using System.Linq;using System.Text.RegularExpressions;
namespace Calranex.Aci{ 
    /// <summary>
    /// The access privileges are admin and ops, matching the list in Meta. Every property has only
    /// a getter, so values change only through LoadFromXml.
    /// </summary>
    public class ProcProc : ManagedObject{ 
        public ProcProc() { }
        public static string[] AccessPrivilege = { "admin","ops" };
        /// <summary>
        /// Sets the parent first and then adds itself to pMo, so the parent link exists when pMo
        /// records the child; pMo must be non-null.
        /// </summary>
        public ProcProc(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 wholesale instead of combining bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
 
        public static readonly AciPropertyMeta EspMeta = new AciPropertyMeta("Esp","esp",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public ulong Esp {get {return esp;} }


        /// <summary>
        /// Id is the naming property, and both MakeRn and the proc-{id} template in Meta use it.
        /// Two objects with the same id therefore get the same rn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public uint Id {get {return id;} }


        public static readonly AciPropertyMeta MaxMemAllocMeta = new AciPropertyMeta("MaxMemAlloc","maxMemAlloc",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public ulong MaxMemAlloc {get {return maxMemAlloc;} }


        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
 
        public string ModTs {get {return modTs;} }


        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
 
        public string MonPolDn {get {return monPolDn;} }


        /// <summary>
        /// The pattern describes up to 16 letters, digits, '-', '.', ':' or '_'. Name and Status
        /// are the two properties whose metadata is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",new string[]{}, new string[]{"0-4294967295"});
 
        public string Name {get {return name;} }


        /// <summary>
        /// OperSt has no pattern; its metadata lists seven allowed words instead.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt","operSt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"dead","defaultValue","defunct","intr-sleep","running","stopped","unintr-sleep"}, new string[]{"0-4294967295"});
 
        public string OperSt {get {return operSt;} }


        public static readonly AciPropertyMeta PcMeta = new AciPropertyMeta("Pc","pc",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public ulong Pc {get {return pc;} }


        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
 
        public static readonly AciPropertyMeta StackBaseMeta = new AciPropertyMeta("StackBase","stackBase",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public ulong StackBase {get {return stackBase;} }


        public static readonly AciPropertyMeta StartCntMeta = new AciPropertyMeta("StartCnt","startCnt",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
 
        public uint StartCnt {get {return startCnt;} }


        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});
 
        public static readonly AciPropertyMeta TtyMeta = new AciPropertyMeta("Tty","tty",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
 
        public string Tty {get {return tty;} }

        /// <summary>
        /// Meta holds the fourteen property entries in alphabetical order and a string array of
        /// class names. Its rn template proc-{id} matches MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProc", "procProc", "proc-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{"FaultCounts","FaultInst","HealthInst","ProcProcCPU15min","ProcProcCPU1d","ProcProcCPU1h","ProcProcCPU1mo","ProcProcCPU1qtr","ProcProcCPU1w","ProcProcCPU1year","ProcProcCPU5min","ProcProcCPUHist15min","ProcProcCPUHist1d","ProcProcCPUHist1h","ProcProcCPUHist1mo","ProcProcCPUHist1qtr","ProcProcCPUHist1w","ProcProcCPUHist1year","ProcProcCPUHist5min","ProcProcMem15min","ProcProcMem1d","ProcProcMem1h","ProcProcMem1mo","ProcProcMem1qtr","ProcProcMem1w","ProcProcMem1year","ProcProcMem5min","ProcProcMemHist15min","ProcProcMemHist1d","ProcProcMemHist1h","ProcProcMemHist1mo","ProcProcMemHist1qtr","ProcProcMemHist1w","ProcProcMemHist1year","ProcProcMemHist5min" }, new string[]{ "admin","ops"}, 
 new AciPropertyMeta[]{DnMeta,EspMeta,IdMeta,MaxMemAllocMeta,ModTsMeta,MonPolDnMeta,NameMeta,OperStMeta,PcMeta,RnMeta,StackBaseMeta,StartCntMeta,StatusMeta,TtyMeta}            ) ;



        protected internal string ChildAction {get {return childAction;} }

        private string childAction;

        /// <summary>
        /// Adds mo to child only; unlike the pMo constructor, it does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { 
            child.Add((AciBase) mo); 
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procProc", option);
        }

        /// <summary>
        /// Writes one element, with every attribute under the All option, then the
        /// children. With exactly the Dirty option, a clean object writes nothing.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty a clean object returns before its start tag, so its children are skipped
            // even if they are dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Only the All option writes attributes; any other option writes an element that holds
            // just the children.
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option==WriteXmlOption.All)
            {
                // Numeric fields go through XmlConvert.ToString, whose culture-independent text
                // the matching XmlConvert parsers in LoadFromXml read back.
                w.WriteAttributeString("esp", XmlConvert.ToString(this.esp));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("maxMemAlloc", XmlConvert.ToString(this.maxMemAlloc));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("pc", XmlConvert.ToString(this.pc));
            }
            if(option==WriteXmlOption.All)
            {
                // If rn is empty and dn is set, the written value strips dn up to its last '/'
                // outside square brackets, so sys/procsys/proc-42 writes proc-42. The rn field
                // keeps its empty value.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("stackBase", XmlConvert.ToString(this.stackBase));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("startCnt", XmlConvert.ToString(this.startCnt));
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if(option==WriteXmlOption.All)
            {
                w.WriteAttributeString("tty", this.tty);
            }
            // Children follow the attributes because XmlWriter accepts no attributes once child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, where IsEmptyElement reports false. Without
            // it, an empty procProc element would make the loop below consume the nodes after it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute has its own try block, so one failed conversion does not skip the
            // attributes after it.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction= r.Value;
                            break;
                        case "dn":
                            dn= r.Value;
                            break;
                        case "esp":
                            // esp, maxMemAlloc, pc and stackBase are ulong and parsed with
                            // ToUInt64; a negative or non-numeric value throws and lands in the
                            // catch.
                            esp= XmlConvert.ToUInt64(r.Value);
                            break;
                        case "id":
                            // ToUInt32 overflows above 4294967295. In that case id keeps its
                            // earlier value, and MakeRn uses that value.
                            id= XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxMemAlloc":
                            maxMemAlloc= XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            modTs= r.Value;
                            break;
                        case "monPolDn":
                            monPolDn= r.Value;
                            break;
                        case "name":
                            name= r.Value;
                            break;
                        case "operSt":
                            // operSt is stored as the raw text; it is not checked against the
                            // seven words listed in its metadata.
                            operSt= r.Value;
                            break;
                        case "pc":
                            pc= XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            // rn is derived from dn only when dn already holds a value, that is,
                            // when the dn attribute comes before rn. An empty rn read before dn
                            // stays empty.
                            rn= string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;
                        case "stackBase":
                            stackBase= XmlConvert.ToUInt64(r.Value);
                            break;
                        case "startCnt":
                            startCnt= XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status= r.Value;
                            break;
                        case "tty":
                            tty= r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with the first letter
                            // upper-cased, so an attribute foo is kept under Foo.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to parse is kept as raw text in xtraProperty and does not
                    // stop loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no child nodes or end tag to read.
            if(isEmpty)return;
            // Stops at the first EndElement at this level, which is procProc's own end tag, since
            // each child consumes its own subtree.
            while (r.Read())
            {
                if(r.NodeType==XmlNodeType.EndElement) return;
                if(r.NodeType!=XmlNodeType.Element)continue;
            // The element name selects the child's class, and the same handle is passed down so
            // the whole subtree shares it.
            AciBase ba = ClassFactory.CreateObject(r.Name);
                    child.Add(ba);
                    ba.LoadFromXml(r, Acihandle);
                 }
    }

        public override string MakeRn()
        {
            // For id 42 this returns proc-42.
            return string.Format("proc-{0}",id.ToString());
        }
        public string MakePDn()
        {
            // Returns the fixed text sys/procsys regardless of any field.
            return string.Format("sys/procsys");
        }
















        #region Accessors
        private string modTs;
        /// <summary>
        /// String backing fields hold the attribute text exactly as read, with no pattern check on
        /// load.
        /// </summary>
        private string monPolDn;
        private string name;
        private string operSt;


        #region Dirty Mask
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0 in one step.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32) 15;

        #endregion

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Each numeric backing field keeps 0 until LoadFromXml successfully parses its attribute.
        /// </summary>
        private ulong esp;

        private uint id;

        private ulong maxMemAlloc;

        private ulong pc;

        private ulong stackBase;

        private uint startCnt;

        /// <summary>
        /// tty is stored as the raw attribute text, with no length check on load.
        /// </summary>
        private string tty;


        #endregion
    }
}
