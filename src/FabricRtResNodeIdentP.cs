/*
 * Models an output-only managed object whose state is a set of strings, read from and written to
 * XML under the fabricRtResNodeIdentP tag. LoadFromXml reads the element's attributes into fields
 * and keeps unknown names in xtraProperty. It then walks the nested elements, building each child
 * through ClassFactory and loading it with the same handle. WriteXml writes the attributes back
 * and recurses through childWriteXml, and an empty rn is derived from dn in both directions. The
 * static AciPropertyMeta and AciMoMeta fields describe the properties and the class's OutputOnly
 * access.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRtResNodeIdentP : ManagedObject
    {
        public FabricRtResNodeIdentP(){}
        public FabricRtResNodeIdentP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Overwrites the whole mask with 0x0F, the low four bits, instead of adding to it.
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
        /// <summary>
        /// Only appends to the inherited child collection; unlike the pMo constructor, it does not
        /// call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           WriteXml(w, "fabricRtResNodeIdentP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing at all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
             {
                    return;
             }
             w.WriteStartElement(localName);
             if(option==WriteXmlOption.All){w.WriteAttributeString("childAction",childAction);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("dn",dn);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("lcOwn",lcOwn);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("modTs",modTs);}
             // With rn empty and dn set, the balancing-group regex strips the prefix up to the
             // last slash that is not inside brackets. For example, dn a/p-[q/r] gives p-[q/r],
             // and a dn with no such slash is written whole.
             if(option==WriteXmlOption.All){w.WriteAttributeString("rn",(string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("status",status);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("tCl",tCl);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("tDn",tDn);}
             // Children are written inside this element, before its end tag, with the same option.
             childWriteXml(w,option);
             w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement no longer reports the element's form.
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
                            // dn is only available here if its attribute came earlier in the
                            // element; if not, rn stays as the empty value read.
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
                            // Unknown attributes are kept rather than dropped, keyed by
                            // Utils.FirstCharUpper of the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
           }
           // There is nothing further to read for a self-closing element, and a Read here would
           // step into the parent's content.
           if (isEmptyElement)
                 return;
            while (r.Read())
            {
                // Nested children consume their own end tags, so this EndElement is the one that
                // closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                       return;
                // Text, whitespace and comment nodes between child elements are ignored.
                if (r.NodeType != XmlNodeType.Element)
                       continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn()
        {
            // string.Format with no placeholders returns its format text unchanged, so the result
            // is always the literal None.
            return string.Format("None");
        }
//The ACCESS PRIVILEGES of the class
        public static string[] AccessPrivilege = new string[] {"admin","fabric-equipment"};
        /// <summary>
        /// Dn, Rn and TDn pass 0 and 256 where the other properties pass null, and StatusMeta is
        /// the only ReadWrite entry.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null , new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null, null , new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null , new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Allowed values here include fabricInst where FabricRtResHIfPol lists infraInfra.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null, null , new string[] {"defaultValue","fabricInst","unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null , new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The rn argument rtresNodeIdentP is fixed, with no naming property. The privilege names
        /// are repeated in their own array, separate from the AccessPrivilege field.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtResNodeIdentP", "fabricRtResNodeIdentP","rtresNodeIdentP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","fabric-equipment"},new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0x0000000F;
        static private Dictionary<string, int> propertyMap = new Dictionary<string, int>();
    }
}
