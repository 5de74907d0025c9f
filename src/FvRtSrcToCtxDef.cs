/*
 * Carries an output-only record identified by a target dn, tDn, plus its target class, owner,
 * modification time and status, and serialises it to and from XML. LoadFromXml reads attributes
 * into fields or xtraProperty. It then walks nested elements, asking ClassFactory for an object
 * per element name and letting that object load its own subtree. WriteXml writes the attributes
 * when the option is All, then the children with the same option, then the end tag. MakeRn derives
 * the relative name from tDn, and the static descriptors record property access, enumerations and
 * patterns.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;


namespace Calranex.Aci
{
    public class FvRtSrcToCtxDef : ManagedObject
    {
        
        
        private string childAction;
        
        
        private string lcOwn;
        
        
        private string modTs;
        
        
        private string tCl;
        
        
        /// <summary>
        /// Naming value used by MakeRn; set by the two-argument constructor or by a tDn attribute.
        /// </summary>
        private string tDn;
        
        
        /// <summary>
        /// Binary 1111: the four lowest bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;


        public static string[] AccessPrivilege = new string[] {"admin", "tenant-connectivity-l3"};

        public FvRtSrcToCtxDef() : base()
        {
        }
        
        public FvRtSrcToCtxDef(ManagedObject pMo) : base()
        {
            // Parent link first, then membership in the parent's collection, so both directions
            // are in place once construction ends.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public FvRtSrcToCtxDef(ManagedObject pMo, string tDn) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        public override void MarkDirty()
        {
            // Replaces any earlier mask with exactly 0xf.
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
            // Appends only; the added object's parent link is left as it was.
            this.child.Add(((AciBase)(mo)));
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "fvRtSrcToCtxDef", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty a clean object emits nothing, and its children are not visited.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes appear only for All; with Dirty a dirty object writes a bare start tag,
            // its children, then the end tag.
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
                // With rn empty and dn set, the regex deletes everything up to the last '/'
                // outside square brackets, tracking bracket depth with a balancing group:
                // 'uni/tn-a/rtspanSrcToCtxDef-[uni/tn-a/ctx-b]' gives
                // 'rtspanSrcToCtxDef-[uni/tn-a/ctx-b]', and a dn with no such '/' comes back
                // whole.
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
            // Captured before attributes are visited, since IsEmptyElement is false while the
            // reader is on an attribute.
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
                    // Depends on dn having been read already, so the fallback works only when the
                    // dn attribute comes before rn.
                    case "rn": this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": this.status = r.Value; break;
                    case "tCl": this.tCl = r.Value; break;
                    case "tDn": this.tDn = r.Value; break;
                  // Unknown names are kept with a capitalised first letter.
                  default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; }
                }
                catch
                {
                    // Catches whatever the switch throws, for instance Add refusing a repeated
                    // key, and stores the value by indexer so the last one wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // No content follows an empty element, and reading on would eat the parent's next
            // nodes.
            if (isEmpty)
            {
                return;
            }
            // Text, comments and other non-element nodes are skipped; the loop ends at this
            // element's end tag, because every nested element is consumed by its own LoadFromXml.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the class from the element name; the child is listed before
                // it loads and receives the same handle.
                AciBase aobj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aobj);
                aobj.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn()
        {
            // tDn 'uni/tn-a/ctx-b' gives 'rtspanSrcToCtxDef-[uni/tn-a/ctx-b]'; a null tDn leaves
            // the brackets empty.
            return string.Format("rtspanSrcToCtxDef-[{0}]", (this.tDn));
        }
        
        public string MakePDn()
        {
            // Always the literal 'None', independent of the object's state.
            return string.Format("None");
        }


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "spanSrc", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Naming descriptor: tDn is the key filling {[TDn]} in Meta's rn pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Connects the class to its fvRtSrcToCtxDef tag, its rtspanSrcToCtxDef-{[TDn]} name
        /// pattern, the two privileges and all seven property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtSrcToCtxDef", "fvRtSrcToCtxDef", "rtspanSrcToCtxDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-connectivity-l3"},new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
