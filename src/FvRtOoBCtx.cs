/*
 * Models one fvRtOoBCtx record, filled from XML and serialized back. LoadFromXml reads the
 * element's attributes into private fields and recursively loads nested elements as children
 * through ClassFactory. WriteXml writes those attributes and then the children under the name
 * fvRtOoBCtx. The two-argument constructor fixes tDn, from which MakeRn builds the relative name
 * matching the Meta naming pattern. The static metadata fields describe each attribute, and the
 * class needs the admin or tenant-connectivity-l3 privilege.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Net.Sockets;
namespace Calranex.Aci
{
    public class FvRtOoBCtx : ManagedObject
    {
        /// <summary>
        /// No setters exist, so only LoadFromXml assigns these fields, plus tDn in the two-argument
        /// constructor.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// 15, binary 1111; MarkDirty copies it into the inherited mask.
        /// </summary>
        const uint FLD_MASK0 = 15;
        public FvRtOoBCtx()
        {
        }
        /// <summary>
        /// Sets pMo as parent, then adds this object to pMo's collection so the link runs both
        /// ways.
        /// </summary>
        public FvRtOoBCtx(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Also records tDn. MakeRn formats tDn, so without it the name comes out as
        /// "rtmgmtOoBCtx-[]".
        /// </summary>
        public FvRtOoBCtx(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// The same two privileges are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege  = new string[] { "admin",  "tenant-connectivity-l3"  };
        /// <summary>
        /// Replaces the mask with 15 instead of combining it with earlier bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = (FLD_MASK0);
        }
        
        protected internal string ChildAction{
            get
            {
                return childAction;
            }
        }
        
        public string LcOwn{
            get
            {
                return lcOwn;
            }
        }
        
        public string ModTs{
            get
            {
                return modTs;
            }
        }
        
        public string TCl{
            get
            {
                return tCl;
            }
        }
        
        public string TDn{
            get
            {
                return tDn;
            }
        }
        
        /// <summary>
        /// Appends only; mo's parent is not set here, unlike in the constructors.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Always uses the element name fvRtOoBCtx.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtOoBCtx", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When writing only dirty objects, a clean one emits nothing, and its children are not
            // visited.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Each attribute is guarded by the All option, so any other option writes an
            // attribute-free element wrapping the children, which get the same option.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // If rn is empty and dn is not, the regex drops the longest prefix ending in a
                // slash outside square brackets. For dn "uni/tn-a/rtmgmtOoBCtx-[uni/tn-mgmt/x]"
                // the result is "rtmgmtOoBCtx-[uni/tn-mgmt/x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            // Children are nested inside this element, before it is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved first, since IsEmptyElement is false once the reader stands on an attribute
            // node.
            bool bIsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Walks the attributes in document order; the reader is left on the last one.
            while( r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                            // Deriving rn from dn only works when dn was read earlier in the
                            // attribute order or was already set.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Unknown attributes are kept in xtraProperty under a capitalised key.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception e)
                {
                    // If the switch throws for any reason, the value is kept through the indexer
                    // instead of Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing more to read, and reading on would take nodes
            // from the parent.
            if(bIsEmptyElement)
            {
                return;
            }
            // Since each child consumes its own subtree, the first EndElement reached here is this
            // element's end tag.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Non-element nodes such as text and whitespace are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name chooses the class; the child is added to the list before
                // loading itself.
                AciBase childobject = ClassFactory.CreateObject(r.Name);
                child.Add(childobject);
                childobject.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// dn, rn and tDn share the 0 and 256 arguments; only tDn has Naming access, which MakeRn
        /// relies on.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The accepted lcOwn values are listed in the array.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// modTs pattern: four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional offset starting
        /// with '+'; defaultValue and never are also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The one ReadWrite property. Its pattern matches up to three comma-separated words from
        /// created, modified and deleted, such as "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// tCl values accepted here are defaultValue, mgmtOoB and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","mgmtOoB","unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// tDn "uni/tn-mgmt" yields "rtmgmtOoBCtx-[uni/tn-mgmt]"; a null tDn yields
        /// "rtmgmtOoBCtx-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtmgmtOoBCtx-[{0}]", tDn);
        }

        /// <summary>
        /// The format string has no placeholders, so the result is always "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// The naming pattern mirrors MakeRn, access is OutputOnly, the privileges match
        /// AccessPrivilege, and all seven property metadata fields are listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtOoBCtx", "fvRtOoBCtx", "rtmgmtOoBCtx-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin",  "tenant-connectivity-l3"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta}
        );
    }
}
