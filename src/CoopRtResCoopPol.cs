/*
 * Holds one output-only managed object whose relative name is the fixed text "rtresCoopPol", with
 * string attributes that round-trip through XML. LoadFromXml copies known attributes into fields,
 * puts the rest in xtraProperty, and recurses into child elements built by ClassFactory. WriteXml
 * writes attributes and then children from the same child list that AddChild extends. The static
 * metadata lists the property rules and the privileges "admin" and "fabric-protocol-l3".
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class CoopRtResCoopPol : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty writes this value into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0Fu;
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-protocol-l3",
        };

        public CoopRtResCoopPol() : base() {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: it sets the parent reference, then
        /// registers with the parent's list.
        /// </summary>
        public CoopRtResCoopPol(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The target class may be only "defaultValue", "fabricInst" or "unspecified".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricInst", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Here TDn is ReadOnly rather than a naming property, because the rn pattern in Meta
        /// contains no placeholder.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The fixed rn "rtresCoopPol" means no field takes part in naming this object.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoopRtResCoopPol", "coopRtResCoopPol", "rtresCoopPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string TCl { get { return this.tCl; } }
        public string TDn { get { return this.tDn; } }

        public void AddChild(ManagedObject mo) {
            // Shares the child list with LoadFromXml. No parent link is set on mo.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "coopRtResCoopPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // For Dirty, a clean object is skipped entirely, subtree included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is written only when option is All. Any other option yields an
            // element holding only children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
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
                // An empty rn is rebuilt from dn by cutting everything up to the last '/' outside
                // square brackets. For example, "p/q/rtresCoopPol" gives "rtresCoopPol".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Stored before the attribute loop moves the reader off the element node.
            bool m = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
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
                    // This uses dn as already loaded, which depends on dn coming before rn in the
                    // attribute list.
                    this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    // Attributes with no matching field are kept under the key
                    // Utils.FirstCharUpper makes from the name.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch {
                    // If Add throws, the indexer stores the value under the same key instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // An empty element has no children and no end tag to read past, so loading ends here.
            if (m) {
                return ;
            }

            // Reading stops at the first EndElement, because each nested LoadFromXml reads past
            // its own end tag first.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
				if (r.NodeType != XmlNodeType.Element) {
    				continue;
				}
				// ClassFactory picks the object type from the element name. The new object is
				// appended, then loaded with the same handle.
				AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
				o.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Always returns the literal "None".
            return String.Format("None");
        }

    }
}
