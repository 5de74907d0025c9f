/*
 * Models an output-only managed object named by its tDn. MakeRn wraps tDn in brackets after
 * rtspCardP-, and the extra constructor sets tDn at creation. LoadFromXml fills the string
 * properties from the current element's attributes and builds nested children through
 * ClassFactory. WriteXml writes those attributes under the fabricRtSpCardP tag and recurses into
 * the children. Static metadata marks TDn as the naming property, and MarkDirty sets the dirty
 * mask used with the Dirty write option.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRtSpCardP : ManagedObject
    {
        public FabricRtSpCardP(){}
        public FabricRtSpCardP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// tDn is assigned after the object has been attached to pMo, and it feeds MakeRn.
        /// </summary>
        public FabricRtSpCardP(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn=tDn;
        }
        public override void MarkDirty()
        {
            // Sets exactly bits 0 to 3 (0x0F) and clears any other bits that were set before.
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
            // Appends mo to the child collection without calling SetParentManagedObject on it.
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           WriteXml(w, "fabricRtSpCardP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object is skipped along with all its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
             {
                    return;
             }
             w.WriteStartElement(localName);
             // Attributes are written only under option All; any other option emits the bare
             // element and its children.
             if(option==WriteXmlOption.All){w.WriteAttributeString("childAction",childAction);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("dn",dn);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("lcOwn",lcOwn);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("modTs",modTs);}
             // If rn is empty and dn is set, the last segment of dn after a slash outside square
             // brackets is used. For uni/s/rtspCardP-[t/u] this gives rtspCardP-[t/u], because the
             // slash inside the brackets is skipped.
             if(option==WriteXmlOption.All){w.WriteAttributeString("rn",(string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("status",status);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("tCl",tCl);}
             if(option==WriteXmlOption.All){w.WriteAttributeString("tDn",tDn);}
             childWriteXml(w,option);
             w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, since on an attribute node IsEmptyElement
            // does not describe the element.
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
                            // Falls back to dn only if the dn attribute came earlier in the
                            // element; otherwise rn keeps the empty value read.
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
                            // Unknown names are stored in xtraProperty under Utils.FirstCharUpper
                            // of the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
           }
           // A self-closing element ends here, since it has no end tag for the loop below to stop
           // on.
           if (isEmptyElement)
                 return;
            while (r.Read())
            {
                // Children consume their own end tags, so the first EndElement here belongs to
                // this element.
                if (r.NodeType == XmlNodeType.EndElement)
                       return;
                if (r.NodeType != XmlNodeType.Element)
                       continue;
                // The element name picks the child type, and the child is listed before it loads
                // with the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Builds the relative name from tDn alone. For example, tDn uni/x gives
            // rtspCardP-[uni/x], and a null tDn formats as empty, giving rtspCardP-[].
            return string.Format("rtspCardP-[{0}]",tDn);
        }
        public string MakePDn()
        {
            // A format with no placeholders comes back unchanged, so this returns the literal
            // None.
            return string.Format("None");
        }
//The ACCESS PRIVILEGES of the class
        public static string[] AccessPrivilege = new string[] {"admin","fabric-equipment"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null , new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null, null , new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamp pattern: yyyy-MM-ddTHH:mm:ss with an optional .fff fraction and an optional
        /// +hh:mm offset, e.g. 2016-03-01T12:30:05.123+00:00.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0, 256, null , new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Matches up to three comma-separated values from created, modified and deleted, e.g.
        /// created,deleted, and also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null, null, null , new string[] {"defaultValue","fabricSpineP","unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Unlike the two other relationship classes, TDn here is marked Naming rather than
        /// ReadOnly, matching its use in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,0, 256, null , new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The rn format rtspCardP-{[TDn]} names the TDn property, which agrees with MakeRn's
        /// output. The privilege names are listed again in a separate array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtSpCardP", "fabricRtSpCardP","rtspCardP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","fabric-equipment"},new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0x0000000F;
        static private Dictionary<string, int> propertyMap = new Dictionary<string, int>();
    }
}
