/*
 * Models an output-only managed object made of a few string properties. LoadFromXml fills these
 * properties from the attributes of the current XML element, then creates a child through
 * ClassFactory for each nested element and loads it recursively. WriteXml writes the same
 * attributes under the fabricRtResHIfPol tag and passes nested content to childWriteXml. In both
 * directions an empty rn is taken from the last bracket-aware segment of dn. The static metadata
 * describes each property's access and value rules, and MarkDirty sets dirtyMask0, which is used
 * with the Dirty write option.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRtResHIfPol : ManagedObject
    {
        public FabricRtResHIfPol(){}
        /// <summary>
        /// Sets the parent link first and then registers this object in pMo's collection, so one
        /// call both creates and attaches the object.
        /// </summary>
        public FabricRtResHIfPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // The mask is assigned, not OR-ed, so it becomes exactly 0x0000000F (bits 0 to 3 set)
            // and any higher bits set earlier are cleared.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string TCl
        {
            get { return tCl; }
        }
        public string TDn
        {
            get { return tDn; }
        }
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           WriteXml(w, "fabricRtResHIfPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an object that IsDirty rejects is skipped together with its
            // whole subtree, because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
             {
                    return;
             }
             w.WriteStartElement(localName);
             // Every attribute is guarded by option == All, so under any other option the element
             // is written bare and only its children can add content.
             if(option==WriteXmlOption.All){w.WriteAttributeString("childAction",childAction);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("dn",dn);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("lcOwn",lcOwn);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("modTs",modTs);}
             // When rn is empty but dn is set, the regex removes everything up to the last slash
             // outside square brackets, using balancing group d to count open brackets. For dn
             // uni/a/b-[x/y] it removes uni/a/ and yields b-[x/y]. If dn has no such slash,
             // nothing matches and the whole dn is written.
             if(option==WriteXmlOption.All){w.WriteAttributeString("rn",(string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("status",status);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("tCl",tCl);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("tDn",tDn);}
             childWriteXml(w,option);
             w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving onto the attributes, because while the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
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
                            // This fallback works only if the dn attribute appeared earlier in the
                            // element; otherwise dn is still unset and rn keeps the empty value
                            // that was read.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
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
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed assignment falls back to the extra-property table.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
           }
           // A self-closing element has no children and no end tag, so reading further would
           // consume nodes that belong to the parent.
           if (isEmptyElement)
                 return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes up to and including its own end tag, so the
                // first EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                       return;
                if (r.NodeType != XmlNodeType.Element)
                       continue;
                // The child type is picked by element name. The child is added to the list before
                // it is loaded and receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
            return string.Format("None");
        }
//The ACCESS PRIVILEGES of the class
        public static string[] AccessPrivilege = new string[] {"access-connectivity-l1","access-protocol-l1","admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null , new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null, null , new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern is a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to
        /// 23, minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
        /// offset, e.g. 2016-03-01T12:30:05.123+00:00.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null , new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of up to three of created, modified and deleted, such as
        /// created,modified; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null, null , new string[] {"defaultValue","infraInfra","unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null , new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtResHIfPol", "fabricRtResHIfPol","rtresHIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1","access-protocol-l1","admin"},new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0x0000000F;
        static private Dictionary<string, int> propertyMap = new Dictionary<string, int>();
    }
}
