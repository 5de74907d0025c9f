/*
 * Represents the container whose fixed relative name is mctx, the same text that CtxData.MakePDn
 * returns, as an XML-serializable managed object filled only by LoadFromXml. Its metadata lists
 * CtxData and names no naming property, which matches the placeholder-free rn template. Reading
 * and writing follow the attribute-then-children walk shared by the Ctx classes. Attributes are
 * written only for the All option.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class CtxMultiData : ManagedObject {
        public CtxMultiData() {
        }
        /// <summary>
        /// Records the parent and registers with it, linking the tree both ways.
        /// </summary>
        public CtxMultiData(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public static string[] AccessPrivilege = {
            "admin",
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciMoMeta Meta = new AciMoMeta("CtxMultiData", "ctxMultiData", "mctx", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "CtxData", }, new string[] { "admin", }, new AciPropertyMeta[] {DnMeta, ModTsMeta, RnMeta, StatusMeta});
        private string childAction;
        private string modTs;
        private const uint FLD_MASK0 = 0xFu;
        /// <summary>
        /// Sets every FLD_MASK0 bit. WriteXml here tests no single bit, so only the IsDirty check
        /// matters in Dirty mode.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Appends without a parent link. The cast throws InvalidCastException for an object that
        /// is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "ctxMultiData", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object is skipped whole, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is limited to All, so a dirty write emits only the bare element and
            // its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                // An unset rn is rebuilt from dn by cutting through the last slash outside square
                // brackets, so a/[b/c]/mctx gives mctx.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because IsEmptyElement only describes the element
            // node.
            bool skip = r.IsEmptyElement;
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
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Derives only if dn was read earlier in this loop. An empty rn seen
                            // before dn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // The indexer adds or overwrites, so an attribute whose Add hit an existing
                    // key is still kept.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (skip) {
                return;
            }
            // Nested elements become children created by name. Each consumes its own end tag, so
            // the EndElement that stops this loop is this element's.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns an empty string, since the format has no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"");
        }
    }
}
