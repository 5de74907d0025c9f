/*
 * Models one fvRtNtpProvToEpp record that is loaded from XML and can be serialized again.
 * LoadFromXml fills the fields from the element's attributes and builds any nested children
 * through ClassFactory. WriteXml reproduces those attributes, then writes the children with the
 * same option. The two-argument constructor fixes tDn, and MakeRn uses tDn to form the relative
 * name matching the Meta naming pattern. The static metadata fields describe access kinds,
 * accepted values and text formats for each attribute.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Net.Sockets;
namespace Calranex.Aci
{
    public class FvRtNtpProvToEpp : ManagedObject
    {
        /// <summary>
        /// Read-only backing fields. Only LoadFromXml assigns them, except tDn, which the
        /// two-argument constructor can also set.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Binary 1111, stored whole by MarkDirty.
        /// </summary>
        const uint FLD_MASK0 = 15;
        public FvRtNtpProvToEpp()
        {
        }
        /// <summary>
        /// Stores pMo as the parent first, then registers this object in pMo's collection.
        /// </summary>
        public FvRtNtpProvToEpp(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Adds tDn to the parent linking. tDn is the naming value MakeRn formats, so leaving it
        /// unset yields "rtdatetimeNtpProvToEpp-[]".
        /// </summary>
        public FvRtNtpProvToEpp(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// One empty string, identical to the privilege array given to Meta.
        /// </summary>
        public static string[] AccessPrivilege  = new string[] { ""  };
        /// <summary>
        /// Overwrites the inherited mask with 15 rather than adding bits to it.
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
        /// Only appends mo to the child list; unlike the constructors it sets no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Fixed element name fvRtNtpProvToEpp.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtNtpProvToEpp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode is skipped entirely, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // All attributes depend on the All option, so with any other option the element
            // carries no attributes, only children written with that same option.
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
                // An empty rn is rebuilt from dn by stripping the longest prefix that ends in a
                // slash outside square brackets. Example: dn "uni/x/rtdatetimeNtpProvToEpp-[a/b]"
                // gives "rtdatetimeNtpProvToEpp-[a/b]".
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

            // Children go inside this element, before its end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read now: after MoveToNextAttribute the reader is on an attribute, where
            // IsEmptyElement returns false.
            bool bIsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order; the reader ends on the last one.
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
                            // The dn-based fallback sees dn only if the dn attribute came first or
                            // dn was set already.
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
                            // Unmatched attributes are stored by capitalised name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception e)
                {
                    // On any exception in the switch the value is still saved, through the indexer
                    // rather than Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing to read for a self-closing element; continuing would pull in the parent's
            // following nodes.
            if(bIsEmptyElement)
            {
                return;
            }
            // Child loads consume their own subtrees, so the first EndElement seen here belongs to
            // this element.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Skips text, whitespace and any node that is not an element.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The tag name selects the class to build; the child is listed before it loads
                // itself.
                AciBase childobject = ClassFactory.CreateObject(r.Name);
                child.Add(childobject);
                childobject.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// dn, rn and tDn share the 0 and 256 arguments; tDn is the one marked Naming.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The lcOwn metadata lists its accepted values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// modTs must look like a timestamp: year, month 01 to 12, day 00 to 31, 'T', hour 00 to
        /// 23, minutes, seconds, an optional three-digit fraction and an optional '+hh:mm' offset;
        /// defaultValue and never are also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property. Up to three of created, modified and deleted joined by
        /// commas match, e.g. "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// tCl may be datetimeNtpProv, defaultValue or unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"datetimeNtpProv","defaultValue","unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Wraps tDn in brackets after the fixed prefix: tDn "uni/tn-b" gives
        /// "rtdatetimeNtpProvToEpp-[uni/tn-b]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtdatetimeNtpProvToEpp-[{0}]", tDn);
        }

        /// <summary>
        /// With no format arguments the text is returned unchanged, so this returns "None" every
        /// time.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// The naming pattern matches MakeRn's output, access is OutputOnly, and all seven property
        /// metadata fields are listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtNtpProvToEpp", "fvRtNtpProvToEpp", "rtdatetimeNtpProvToEpp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta}
        );
    }
}
