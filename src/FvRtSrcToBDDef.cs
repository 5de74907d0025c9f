/*
 * Holds one output-only record named by a target dn, tDn, together with its target class, owner,
 * modification time and status, and carries it to and from XML. LoadFromXml copies known
 * attributes into fields and keeps the rest in xtraProperty. It then builds one child object per
 * nested element through ClassFactory and lets each child read its own subtree. WriteXml goes the
 * other way: attributes under the All option, then the children through childWriteXml, then the
 * end tag. MakeRn rebuilds the relative name from tDn, and the static descriptors at the end give
 * each property's access type, allowed values and pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;


namespace Calranex.Aci
{
    public class FvRtSrcToBDDef : ManagedObject
    {
        
        
        private string childAction;
        
        
        private string lcOwn;
        
        
        private string modTs;
        
        
        private string tCl;
        
        
        /// <summary>
        /// The naming value: MakeRn wraps it in brackets, and only the two-argument constructor or
        /// a tDn attribute read in LoadFromXml sets it.
        /// </summary>
        private string tDn;
        
        
        /// <summary>
        /// 0xf is binary 1111, the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;


        public static string[] AccessPrivilege = new string[] {"admin"};

        public FvRtSrcToBDDef() : base()
        {
        }
        
        /// <summary>
        /// The parent link is set before this object is appended to the parent's collection, so the
        /// tree is joined in both directions.
        /// </summary>
        public FvRtSrcToBDDef(ManagedObject pMo) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public FvRtSrcToBDDef(ManagedObject pMo, string tDn) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so dirtyMask0 becomes exactly 0xf whatever bits it held
            // before.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }
        
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }
        
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(((AciBase)(mo)));
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "fvRtSrcToBDDef", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty a clean object returns before writing anything, so none of its children
            // are written either.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for All, so a dirty object under Dirty comes out as
            // a bare element holding just its children.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                // When rn is missing but dn is known, the last dn segment is used. For example,
                // "uni/tn-a/rtspanSrcToBDDef-[x]" gives "rtspanSrcToBDDef-[x]". A '/' inside
                // brackets does not separate segments.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn)) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
               
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Taken before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                  switch (r.Name)
                  {
                    case "childAction": this.childAction = r.Value; break;
                    case "dn": this.dn = r.Value; break;
                    case "lcOwn": this.lcOwn = r.Value; break;
                    case "modTs": this.modTs = r.Value; break;
                    // The fallback sees dn only if the dn attribute came earlier; when rn comes
                    // first, dn is still unset and the empty value is stored.
                    case "rn": this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": this.status = r.Value; break;
                    case "tCl": this.tCl = r.Value; break;
                    case "tDn": this.tDn = r.Value; break;
                  default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; }
                }
                catch
                {
                    // Reached when anything in the switch throws, such as Add rejecting a key
                    // already present; the indexer then overwrites, so the later value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading on would consume the parent's following
            // nodes.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // Each child's LoadFromXml, like this one, returns only after consuming its own
                // element, so the first end tag seen here is this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase aobj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aobj);
                aobj.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn()
        {
            // With tDn 'uni/tn-a/bd-b' this gives 'rtspanSrcToBDDef-[uni/tn-a/bd-b]';
            // string.Format turns a null tDn into 'rtspanSrcToBDDef-[]'.
            return string.Format("rtspanSrcToBDDef-[{0}]", (this.tDn));
        }
        
        public string MakePDn()
        {
            // Returns the fixed text 'None' whatever tDn or dn hold.
            return string.Format("None");
        }


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified or deleted joined by commas, e.g. 'created,modified'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "spanSrc", "unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class to the fvRtSrcToBDDef tag and the rtspanSrcToBDDef-{[TDn]} name pattern,
        /// which MakeRn follows, and lists the seven property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtSrcToBDDef", "fvRtSrcToBDDef", "rtspanSrcToBDDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
