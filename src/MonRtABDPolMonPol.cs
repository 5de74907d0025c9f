/*
 * Models a read-only relation object named by tDn. None of its properties has a setter, so its
 * state comes from LoadFromXml or the tDn constructor. WriteXml emits attributes only under
 * WriteXmlOption.All; other options write just the element and its children. Loading copies known
 * attributes into fields, keeps any other attribute in xtraProperty, and builds child elements
 * through ClassFactory.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci{
    public class MonRtABDPolMonPol : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// 15 sets bits 1, 2, 4 and 8. WriteXml here tests no mask bits, only IsDirty in Dirty
        /// mode.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public MonRtABDPolMonPol() {
        }
    
        /// <summary>
        /// pMo must be non-null because AddManagedObject is called on it. tDn stays unset, so
        /// MakeRn yields "rtfvABDPolMonPol-[]" until LoadFromXml fills it.
        /// </summary>
        public MonRtABDPolMonPol(ManagedObject pMo) :
                base(){
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);}
            /// <summary>
            /// Apart from LoadFromXml, this is the only way to give tDn a value. It is stored after
            /// the parent link and registration are made.
            /// </summary>
            public MonRtABDPolMonPol(ManagedObject pMo, string tDn) :
                base(){
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
                this.tDn = tDn;
            }
            
        public override void MarkDirty() {
            // This assigns rather than ORs, so the mask becomes exactly 15 whatever it held.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get{ return childAction;}
        }
    	
        public string LcOwn
        {
            get{ return lcOwn;}
        }
        public string ModTs
        {
            get{ return modTs;}
        }
        public string TCl
        {
            get{ return tCl;}
        }
        public string TDn
        {
            get{ return tDn;}
        }
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "monRtABDPolMonPol", option);
        }
    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode skips the whole element, children included, when IsDirty reports no
            // change.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so a Dirty write of a changed object emits a bare
            // element plus its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // The bracket-aware regex keeps slashes inside brackets. A dn of
            // "p/q/rtfvABDPolMonPol-[a/b]" yields the rn "rtfvABDPolMonPol-[a/b]", not "b]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // Unlike the attributes, children are always written, using the same option. Entries
            // in xtraProperty are not written by this method.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute navigation, because on an attribute node XmlReader reports
            // IsEmptyElement as false.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                        childAction = r.Value;
                        break;
                        case "dn":
                        // The rn case reads dn, so its fallback needs dn to come before rn in the
                        // element.
                        dn = (r.Value);
                        break;
                        case "lcOwn":
                        lcOwn = (r.Value);
                        break;
                        case "modTs":
                        modTs = (r.Value);
                        break;
                        case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                        break;
                        case "status":
                        status = (r.Value);
                        break;
                        case "tCl":
                        tCl = (r.Value);
                        break;
                        case "tDn":
                        tDn = (r.Value);
                        break;
                        default:
                        // Attributes with no matching field are kept here. If Add throws, the
                        // catch assigns through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An empty element has no children to read.
            if (isEmptyElement) return;
            // Text nodes are skipped and the first end element stops the loop. Each child element
            // is created, added, then loaded with the same handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                var ch = (AciBase)(ClassFactory.CreateObject(r.Name));
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
    
        public override string MakeRn()
        {
            // Brackets let tDn contain slashes: tDn "a/b" gives "rtfvABDPolMonPol-[a/b]", which
            // the rn regex keeps whole.
            return string.Format("rtfvABDPolMonPol-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // Always returns the literal text "None".
            return string.Format("None");
        }
        public static string[] AccessPrivilege = new string[] {"admin", "ops", "tenant-protocol-ops"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvABDPol", "fvBD", "fvSvcBD", "unspecified"}, new string[] {"0-4294967295"}   );
        /// <summary>
        /// Naming access matches tDn being the value that MakeRn and the Meta template build the rn
        /// from.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}   );
        /// <summary>
        /// The rn template puts TDn inside brackets, as MakeRn does, and the empty first array
        /// leaves this class with no child class names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtABDPolMonPol", "monRtABDPolMonPol", "rtfvABDPolMonPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin", "ops", "tenant-protocol-ops"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
