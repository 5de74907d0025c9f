/*
 * Models an endpoint entry named by an endpoint dn, which its rn wraps in square brackets. Static
 * metadata describes the properties, and read-only getters expose fields that LoadFromXml fills
 * from attributes before loading child elements through ClassFactory. WriteXml emits those fields
 * as attributes only under the All option, then the children. Apart from LoadFromXml, only the
 * two-argument constructor sets a field, epDn, which MakeRn uses to build the rn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// A class for VnsEpInst
    /// </summary>
    public class VnsEpInst : ManagedObject
    {
        public VnsEpInst()
        {
        }
        public VnsEpInst(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Links to the parent as the one-argument form does, then sets epDn for MakeRn; a null
        /// epDn gives the rn ep-[].
        /// </summary>
        public VnsEpInst(ManagedObject pMo,string epDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.epDn = epDn;
        }

        /// <summary>
        /// Lists the two privileges that the Meta entry below repeats.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "nw-svc-device" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// epDn is the Naming property, and Meta's format ep-{[EpDn]} places its value in brackets,
        /// matching MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta EpDnMeta = new AciPropertyMeta("EpDn", "epDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
        /// <summary>
        /// Marked ReadWrite, though the class has no setter. The pattern allows up to 16 letters,
        /// digits, hyphens, dots, colons and underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the property metas to the naming format ep-{[EpDn]}, OutputOnly access and both
        /// privileges; childAction has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsEpInst", "vnsEpInst", "ep-{[EpDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "nw-svc-device" }, new AciPropertyMeta[] { DnMeta, EpDnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
        private string childAction = null;
        private string epDn = null;
        private string lcOwn = null;
        private string modTs = null;
        private string name = null;
   
        /// <summary>
        /// Bits 0 through 3 are set, giving 15, which MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3;
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public string EpDn
        {
            get { return epDn; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string Name
        {
            get { return name; }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "vnsEpInst", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A dirty write that finds nothing dirty skips the element and its children.
            if(option==WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("epDn", epDn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option==WriteXmlOption.All)
            {
                // The rn fallback takes the text after the last slash in dn.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute navigation, because IsEmptyElement is meaningful only on
            // the element node.
            var isEmpty = r.IsEmptyElement;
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
                        case "epDn":
                            this.epDn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // The bracket-aware pattern keeps slashes inside the brackets, so dn
                            // p/ep-[a/b] gives the rn ep-[a/b]. The dn is used only if it was set
                            // before this attribute.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes go to xtraProperty under the first-letter-upper
                            // name, as in the catch below.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose handling throws is kept as raw text in xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty)
            {
                return;
            }

            // Each child's LoadFromXml consumes through its own end tag, so the first EndElement
            // seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Wraps epDn in brackets, so an epDn of a/b gives ep-[a/b]; this is why the dn-to-rn
        /// pattern ignores slashes inside brackets.
        /// </summary>
        public override string MakeRn()
        {
            return "ep-[" + epDn + "]";
        }
        /// <summary>
        /// Returns the literal text None for every instance.
        /// </summary>
        public string MakePDn()
        {
            return "None";
        }
    }

}
