/*
 * Models an output-only record keyed by a target dn, tDn, with its target class, owner, timestamp
 * and status, and converts it between objects and XML. Reading fills fields from attributes and
 * routes unknown ones to xtraProperty. It then creates and recursively loads a child per nested
 * element via ClassFactory. Writing emits the attributes only for the All option, hands the
 * children the same option and closes the element. MakeRn and the Meta descriptor both name an
 * instance as rtspanSrcToCtx-[tDn], and the other static descriptors record each property's
 * constraints.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;


namespace Calranex.Aci
{
    public class FvRtSrcToCtx : ManagedObject
    {
        
        
        private string childAction;
        
        
        private string lcOwn;
        
        
        private string modTs;
        
        
        private string tCl;
        
        
        /// <summary>
        /// Only the two-argument constructor or a tDn attribute in LoadFromXml assigns it; MakeRn
        /// depends on it.
        /// </summary>
        private string tDn;
        
        
        private const uint FLD_MASK0 = 0xfu;


        /// <summary>
        /// Two privileges, matching the list passed to Meta at the end.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-connectivity-l3"};

        public FvRtSrcToCtx() : base()
        {
        }
        
        public FvRtSrcToCtx(ManagedObject pMo) : base()
        {
            // Sets the parent link first, then adds itself to the parent's collection, so a new
            // child is reachable from both sides.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public FvRtSrcToCtx(ManagedObject pMo, string tDn) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Only tDn is set; tCl, lcOwn and the rest stay null until XML is loaded.
            this.tDn = tDn;
        }
        
        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with 0xf, the four lowest bits, instead of adding to it.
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
            // Appends the cast object without setting its parent, unlike the constructors; a value
            // that is not an AciBase makes the cast throw.
            this.child.Add(((AciBase)(mo)));
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "fvRtSrcToCtx", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object writes nothing under Dirty, children included.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // With any option other than All, each attribute is skipped, leaving an element that
            // holds only the children's output.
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
                // Falls back to the last segment of dn, where a '/' inside brackets does not split
                // it. For example, "uni/tn-a/rtspanSrcToCtx-[t]" gives "rtspanSrcToCtx-[t]".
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
            // Must be read first: after MoveToNextAttribute the reader is on an attribute node,
            // where IsEmptyElement is false.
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
                    // If rn precedes dn on the element, dn is not loaded yet, so an empty rn stays
                    // empty instead of taking the fallback.
                    case "rn": this.rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": this.status = r.Value; break;
                    case "tCl": this.tCl = r.Value; break;
                    case "tDn": this.tDn = r.Value; break;
                  // Unrecognised attributes land in xtraProperty under a capitalised key.
                  default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; }
                }
                catch
                {
                    // Any exception in the switch lands here, e.g. Add meeting a duplicate key;
                    // the indexer assignment replaces the earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Reaching an end tag means this element is done, as each child's own
                    // LoadFromXml has already consumed its whole element.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class; the child joins the list before loading and
                // shares this object's handle.
                AciBase aobj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aobj);
                aobj.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn()
        {
            // For tDn 'uni/tn-a/ctx-c' this yields 'rtspanSrcToCtx-[uni/tn-a/ctx-c]'; a null tDn
            // gives 'rtspanSrcToCtx-[]'.
            return string.Format("rtspanSrcToCtx-[{0}]", (this.tDn));
        }
        
        public string MakePDn()
        {
            return string.Format("None");
        }


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The one ReadWrite property; accepted forms are up to three comma-joined words from
        /// created, modified and deleted, such as 'modified,deleted'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "spanSrc", "unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the class to the fvRtSrcToCtx tag, the rn pattern MakeRn builds, the two
        /// privileges and the seven property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtSrcToCtx", "fvRtSrcToCtx", "rtspanSrcToCtx-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-connectivity-l3"},new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
