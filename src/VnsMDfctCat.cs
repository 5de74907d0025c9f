/*
 * Models a dfctCat-{name} node as a ManagedObject that loads from and writes to a vnsMDfctCat XML
 * element. LoadFromXml copies recognised attributes into private fields and everything else into
 * xtraProperty, then builds nested elements into child objects through ClassFactory. WriteXml
 * writes those attributes back, followed by the children. Its identity comes from name, which
 * MakeRn turns into the rn. MakePDn returns the fixed "dfctCats" segment, which is the rn
 * VnsMDfctCats declares in its Meta.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class VnsMDfctCat : ManagedObject {
        public VnsMDfctCat() {}
        /// <summary>
        /// Records pMo as parent and then registers with it; a null pMo fails at the
        /// AddManagedObject call.
        /// </summary>
        public VnsMDfctCat(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string sev;

        /// <summary>
        /// MarkDirty assigns these four bits outright, replacing whatever dirtyMask0 held.
        /// </summary>
        private const uint FLD_MASK0 = 0x0FU;
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; } 
        protected internal string ChildAction { get { return childAction; } }
        public string Descr { get { return descr; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }
        public string Sev { get { return sev; } }


        /// <summary>
        /// Adds to the child list without setting the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsMDfctCat", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing, and a dirty one writes only its tag and
        /// whatever childWriteXml produces, since each attribute requires All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                // Without a stored rn, dn is trimmed up to its last slash outside brackets. For
                // example, "top/dfctCats/dfctCat-net1" gives "dfctCat-net1".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sev", sev);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured before MoveToNextAttribute moves the reader off the element node.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try
                {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only when dn appeared earlier among the
                            // attributes.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "sev":
                            sev = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are keyed by their name after
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;  
                    }
                }
                catch
                {
                    // No attribute here is converted, so an exception can come only from the rn
                    // fallback or from Add. Either way the raw value is then stored through the
                    // indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content, so returning here leaves the end-tag search to the
            // caller.
            if (IsEmpty) return;
            // Stops at the first EndElement; nested elements are consumed by their own
            // LoadFromXml.
            while (r.Read()) {
                switch(r.NodeType) {
                    case XmlNodeType.EndElement:
                        return;
                    case XmlNodeType.Element:
                        // ClassFactory picks the child's type from the element name, and the same
                        // handle is passed down.
                        AciBase loadedmo = ClassFactory.CreateObject(r.Name);
                        child.Add(loadedmo);
                        loadedmo.LoadFromXml(r, Acihandle);
                        break;  
                }
            }
        }
        
        public override string MakeRn() {
            // For example, name "net1" gives "dfctCat-net1", matching "dfctCat-{name}" in Meta.
            return string.Format("dfctCat-{0}", name);
        }

        public string MakePDn() {
            // Always the fixed text "dfctCats", independent of this object's fields.
            return string.Format("dfctCats");
        }
        public static string[] AccessPrivilege = new string[] {"admin"};

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name must be 1 to 16 characters from letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sev lists cleared, critical, info, major, minor, warning and defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta SevMeta = new AciPropertyMeta("Sev", "sev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {"cleared", "critical", "defaultValue", "info", "major", "minor", "warning"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Declares element vnsMDfctCat with rn pattern "dfctCat-{name}", the admin privilege, one
        /// related class name and the eight property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsMDfctCat", "vnsMDfctCat", "dfctCat-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"VnsRtDfctToCat"}, new string[] {"admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, SevMeta, StatusMeta});
    }
}
