/*
 * Holds one read-only record of a named entity's state (adminSt, operSt, operErr flags, a cpuPct
 * kept as text, two 64-bit memory counters and monPolDn) and moves it to and from XML. LoadFromXml
 * fills the private fields from the element's attributes, stores unknown or unconvertible
 * attributes in xtraProperty, then builds a child object through ClassFactory for each nested
 * element. WriteXml writes the same attributes under a procEntity element, followed by the
 * children, and writes attributes only when the option is All. The static descriptors, led by Meta
 * with the fixed rn proc, describe the attributes the class carries.
 */
namespace Calranex.Aci {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The only writer of the fields is LoadFromXml, so the getters show parsed values or type
    /// defaults.
    /// </summary>
    public class ProcEntity : ManagedObject {
        private string adminSt;
        private string childAction;
        private string cpuPct;
        private ulong maxMemAlloc;
        private ulong memFree;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operErr;
        private string operSt;
        /// <summary>
        /// MarkDirty assigns this mask whole, which sets the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu; // 15

        /// <summary>
        /// This array is separate from the identical list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new[] { "admin", "ops" };
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {"defaultValue", "disabled", "enabled"}, new String[] {"0-4294967295"});
        /// <summary>
        /// The descriptor lists 1-100, but cpuPct is stored as raw text, so no range is checked
        /// when loading.
        /// </summary>
        public static readonly AciPropertyMeta CpuPctMeta = new AciPropertyMeta("CpuPct", "cpuPct", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] { "defaultValue"}, new String[] {"1-100"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxMemAllocMeta = new AciPropertyMeta("MaxMemAlloc", "maxMemAlloc", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta MemFreeMeta = new AciPropertyMeta("MemFree", "memFree", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { "defaultValue", "never" }, new String[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Name is the only CreateOnly descriptor in this class.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0x1u, 0x80u, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Allows up to six of the listed error tokens, separated by commas, such as
        /// sock-err,ipc-err.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown"}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Meta's first array names 36 classes, with ProcCPUHist5min among them; the second holds
        /// 12 descriptors, and childAction again has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcEntity", "procEntity", "proc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { "FaultCounts", "FaultInst", "HealthInst", "ProcCPU15min", "ProcCPU1d", "ProcCPU1h", "ProcCPU1mo", "ProcCPU1qtr", "ProcCPU1w", "ProcCPU1year", "ProcCPU5min", "ProcCPUHist15min", "ProcCPUHist1d", "ProcCPUHist1h", "ProcCPUHist1mo", "ProcCPUHist1qtr", "ProcCPUHist1w", "ProcCPUHist1year", "ProcCPUHist5min", "ProcEntry", "ProcMem15min", "ProcMem1d", "ProcMem1h", "ProcMem1mo", "ProcMem1qtr", "ProcMem1w", "ProcMem1year", "ProcMem5min", "ProcMemHist15min", "ProcMemHist1d", "ProcMemHist1h", "ProcMemHist1mo", "ProcMemHist1qtr", "ProcMemHist1w", "ProcMemHist1year", "ProcMemHist5min" }, new[] { "admin", "ops" }, new[] { AdminStMeta, CpuPctMeta, DnMeta, MaxMemAllocMeta, MemFreeMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });

        public ProcEntity() {}
        /// <summary>
        /// Records pMo as the parent, then registers this object with pMo.
        /// </summary>
        public ProcEntity(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assignment, not OR, so any bits outside FLD_MASK0 are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt {
            get { return this.adminSt; }
        }
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        public string CpuPct {
            get { return this.cpuPct; }
        }
        public ulong MaxMemAlloc {
            get { return this.maxMemAlloc; }
        }
        public ulong MemFree {
            get { return this.memFree; }
        }
        public string ModTs {
            get { return this.modTs; }
        }
        public string MonPolDn {
            get { return this.monPolDn; }
        }
        public string Name {
            get { return this.name; }
        }
        public string OperErr {
            get { return this.operErr; }
        }
        public string OperSt {
            get { return this.operSt; }
        }
        /// <summary>
        /// Adds to the list LoadFromXml fills, without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procEntity", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An unchanged object writes nothing in Dirty mode.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All; any other option yields a bare element
            // holding only the children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cpuPct", this.cpuPct);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                // The 64-bit counters are written in full through XmlConvert, with no narrowing.
                w.WriteAttributeString("maxMemAlloc", XmlConvert.ToString(this.maxMemAlloc));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("memFree", XmlConvert.ToString(this.memFree));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operErr", this.operErr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn is filled from dn's last segment outside square brackets; for
                // example, sys/proc gives proc.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after the attributes, because XmlWriter rejects attributes once
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is captured before moving to attributes, because on an attribute node
            // IsEmptyElement is false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminSt": {
                            this.adminSt = r.Value;
                            break;
                        }
                        case "childAction": {
                            this.childAction = r.Value;
                            break;
                        }
                        case "cpuPct": {
                            // Raw text is kept as is, so this case never reaches the catch.
                            this.cpuPct = r.Value;
                            break;
                        }
                        case "dn": {
                            this.dn = r.Value;
                            break;
                        }
                        case "maxMemAlloc": {
                            // ToUInt64 rejects negative or non-numeric text, such as -1; the catch
                            // stores the raw text under MaxMemAlloc and the field keeps its
                            // earlier value.
                            this.maxMemAlloc = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "memFree": {
                            this.memFree = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "modTs": {
                            this.modTs = r.Value;
                            break;
                        }
                        case "monPolDn": {
                            this.monPolDn = r.Value;
                            break;
                        }
                        case "name": {
                            this.name = r.Value;
                            break;
                        }
                        case "operErr": {
                            this.operErr = r.Value;
                            break;
                        }
                        case "operSt": {
                            this.operSt = r.Value;
                            break;
                        }
                        case "rn": {
                            // The fallback depends on dn having appeared among the earlier
                            // attributes.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "status": {
                            this.status = r.Value;
                            break;
                        }
                        default: {
                            // Keys are stored with the first letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    } // switch
                }
                catch { 
                    // The indexer overwrites an existing key instead of adding a second one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }// try - catch
            }// while
            if (!empty) {
                // Each child consumes its own subtree, so the first end tag seen here ends this
                // element.
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    if (r.NodeType != XmlNodeType.Element) {
                        continue;
                    }
                    // The class is chosen by element name, and the cast throws if the result is
                    // not an AciBase.
                    AciBase asic = (AciBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(asic);
                    asic.LoadFromXml(r, Acihandle);
                }
            }
        } // Load From XML

        /// <summary>
        /// Returns the fixed text sys, since string.Format has no placeholders to fill.
        /// </summary>
        public string MakePDn() {
            return string.Format("sys");
        }
    }
}
