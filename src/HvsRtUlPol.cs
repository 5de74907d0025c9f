/*
 * Holds a managed object named by tDn, together with tCl, lcOwn and modTs, and moves these between
 * XML and private fields. The static metas and Meta describe seven properties, two privileges and
 * the rn pattern "rtcompUlPol-{[TDn]}". LoadFromXml fills the fields and children, WriteXml writes
 * them back, and MakeRn builds the bracketed name from tDn.
 */
namespace Calranex.Aci {
    using System.Xml;
    using System;
    using System.Text.RegularExpressions;

    public class HvsRtUlPol : ManagedObject {
        public static string[] AccessPrivilege = new string[]{"admin", "vmm-connectivity"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// LoadFromXml stores whatever tCl text arrives without checking it against compHpNic,
        /// defaultValue or unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"compHpNic", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});

        /// <summary>
        /// TDn is the naming property, with the same 0 and 256 bounds as Dn and Rn; MakeRn puts its
        /// value in square brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("HvsRtUlPol", "hvsRtUlPol", "rtcompUlPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "vmm-connectivity"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        private const uint FLD_MASK0 = 0x0000000FU;

        public HvsRtUlPol() {
        }

        public HvsRtUlPol(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned only after pMo.AddManagedObject has run, so during that call TDn still
        /// reads null.
        /// </summary>
        public HvsRtUlPol(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0; the Dirty write path depends on IsDirty
        /// reading this state.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "hvsRtUlPol", option);
        }

        /// <summary>
        /// Dirty on a clean object writes nothing. All writes every attribute below and then the
        /// children. Any other option writes a bare element carrying only the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                // An empty rn falls back to the dn text after its last slash.
                w.WriteAttributeString("rn", ((!String.IsNullOrEmpty(this.rn)) || String.IsNullOrEmpty(this.dn))? this.rn : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": 
                            this.childAction = r.Value;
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

                        case "rn": 
                            // Take an empty rn and dn "x/rtcompUlPol-[a/b]". The greedy prefix
                            // would reach the slash inside the brackets, but there d still holds a
                            // capture and the conditional fails. The match backs off to the slash
                            // after "x", leaving "rtcompUlPol-[a/b]" rather than "b]". This works
                            // only if dn was read before rn.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status": 
                            this.status = r.Value;
                            break;

                        case "tCl": 
                            this.tCl = r.Value;
                            break;

                        case "tDn": 
                            this.tDn = r.Value;
                            break;

                        default: 
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Every named case is a plain string copy, so this catch is reached only when
                    // the default branch's key computation or Add throws; the indexer then stores
                    // the value, replacing any earlier entry under that key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) {
                return;
            }
            // Same contract as any child load: each child must leave the reader on its own end
            // tag, so the first end tag seen here closes this element.
            while (r.Read()) {
                if (XmlNodeType.EndElement == r.NodeType) {
                    return;
                }
                if (XmlNodeType.Element != r.NodeType) {
                    continue;
                }
                AciBase childMo = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// tDn "a/b" gives "rtcompUlPol-[a/b]"; the brackets keep slashes from tDn inside one rn
        /// segment for the bracket-aware dn regex, and a null tDn gives "rtcompUlPol-[]".
        /// </summary>
        public override string MakeRn() {
            return String.Format("rtcompUlPol-[{0}]", tDn);
        }

        /// <summary>
        /// Returns the constant "None", independent of tDn, dn or any parent.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
