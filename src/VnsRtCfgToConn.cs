/*
 * Holds a record named by its target DN and moves it between XML and object form as a
 * vnsRtCfgToConn element. TDnMeta is marked Naming and the rn pattern in Meta embeds TDn in
 * brackets, which MakeRn reproduces from the tDn field. Objects come either from LoadFromXml,
 * which fills the fields from attributes and loads children recursively, or from a constructor
 * that attaches them to a parent and may set tDn. WriteXml then emits the fields and children.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class VnsRtCfgToConn : ManagedObject {
        public static string[] AccessPrivilege = new string[] { "" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsACCfg", "vnsAbsCfgRel", "vnsAbsFolder", "vnsAbsParam", "vnsCFolder", "vnsCParam", "vnsCRel", "vnsCfgRelInst", "vnsFolderInst", "vnsGFolder", "vnsGParam", "vnsGRel", "vnsParamInst" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });        
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtCfgToConn", "vnsRtCfgToConn", "rtcfgToConn-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0xfu;

        public VnsRtCfgToConn() {
        }

        /// <summary>
        /// Sets the parent link and then registers with pMo, which must not be null; tDn stays
        /// unset, so MakeRn yields rtcfgToConn-[] until a load fills it.
        /// </summary>
        public VnsRtCfgToConn(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// TDn has only a getter, so this constructor and LoadFromXml are the only places shown
        /// that give tDn a value, which MakeRn then formats.
        /// </summary>
        public VnsRtCfgToConn(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the class mask; WriteXml with the Dirty option calls IsDirty
        /// to decide whether to emit this object.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }        
        }

        public string LcOwn {
            get {
                return lcOwn;
            }        
        }

        public string ModTs {
            get {
                return modTs;
            }        
        }

        public string TCl {
            get {
                return tCl;
            }        
        }

        public string TDn {
            get {
                return tDn;
            }        
        }

        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vnsRtCfgToConn",option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object is skipped entirely in a Dirty pass, so its children are not visited
            // either.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))  {
                return;
            }
            w.WriteStartElement(localName);
            // Attribute output is all or nothing: only the All option writes them, in the order
            // childAction, dn, lcOwn, modTs, rn, status, tCl, tDn.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // An empty rn is rebuilt from dn by removing the longest prefix that ends in a slash
            // outside brackets. Example: dn uni/tn-t1/rtcfgToConn-[uni/tn-t1/x] gives
            // rtcfgToConn-[uni/tn-t1/x].
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "", RegexOptions.None) : rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null) {
            // An empty element has no end tag, so this flag, taken while the reader is still on
            // the element, is what stops the child loop from reading past it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                case "childAction":
                    childAction =r.Value;
                    break;
                case "dn":
                    dn =r.Value;
                    break;
                case "lcOwn":
                    lcOwn =r.Value;
                    break;
                case "modTs":
                    modTs =r.Value;
                    break;
                case "rn":
                    // Depends on attribute order: if rn arrives empty before the dn attribute has
                    // been read, dn is still unset and the empty rn is kept.
                    rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "", RegexOptions.None) :r.Value;
                    break;
                case "status":
                    status =r.Value;
                    break;
                case "tCl":
                    tCl =r.Value;
                    break;
                case "tDn":
                    // A tDn attribute overwrites whatever a constructor stored, and so changes
                    // what MakeRn returns.
                    tDn =r.Value;
                    break;
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }}catch {
                    // When handling an attribute throws, its value is kept under the capitalised
                    // name through the indexer instead of being lost, and the loop goes on to the
                    // next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Each element met here becomes a child loaded from the same reader; the loop returns
            // at the first end element it reaches, and text and other node kinds are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return; 
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
            
                AciBase cObj = ClassFactory.CreateObject(r.Name);
                child.Add(cObj); cObj.LoadFromXml(r, Acihandle);
            }

        }
        /// <summary>
        /// Wraps tDn in square brackets after the prefix; for tDn uni/tn-t1/x the result is
        /// rtcfgToConn-[uni/tn-t1/x], and a null tDn gives rtcfgToConn-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtcfgToConn-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the fixed text None whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
    /*class declaration over*/
}
