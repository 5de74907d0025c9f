/*
 * Represents the local context node, whose relative-name template is the fixed text local, as an
 * XML-serializable managed object filled by LoadFromXml. Unlike the other Ctx classes shown, its
 * WriteXml supports partial writes. In Dirty mode, four bits of dirtyMask0 select dn, rn, status
 * and the extra attributes one by one, and xtraProperty is written back out. LoadFromXml keeps an
 * attribute it cannot convert, such as a non-numeric uid, in xtraProperty. WriteXml then skips the
 * typed uid, so that attribute is not written twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class CtxLocal : ManagedObject {
        public CtxLocal() {
        }
        /// <summary>
        /// Records the parent and registers with it, so the node is in the tree once constructed.
        /// </summary>
        public CtxLocal(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public static string[] AccessPrivilege = {
            "admin","fabric-equipment",
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf", }, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        /// <summary>
        /// The rn template has no placeholders, so it always yields the same relative name, local.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CtxLocal", "ctxLocal", "local", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CtxApplication","FaultCounts","HealthInst", }, new string[] { "admin","fabric-equipment", }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta, UidMeta});
        private static Dictionary<string, int> propertyIndex;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private ushort uid;
        private const uint FLD_MASK0 = 0xFu;
        /// <summary>
        /// Sets all four bits, so a later Dirty write emits dn, rn, status and the extra
        /// attributes. Bits 1, 2, 4 and 8 gate those four, in that order, in WriteXml.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        public ushort Uid {
            get {
                return uid;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "ctxLocal", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Written for any option other than Dirty, and in Dirty mode only when bit 1 is set.
            // For example, dirtyMask0 = 5 (bits 1 and 4) writes dn and status but not rn or the
            // extra attributes.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
                // An unset rn is derived from dn by removing everything through the last slash
                // outside square brackets, so a/b-[c/d]/local gives local.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when the key Uid is already in xtraProperty. A uid that failed to parse sits
            // there, and the loop below writes it, so writing the typed field too would put two
            // uid attributes on one element.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extra attributes go out with names passed through Utils.FirstCharLower; loading
            // stored them under Utils.FirstCharUpper names.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop moves the reader off the element node.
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rn":
                            // Derives only if dn was read earlier in this loop. An empty rn seen
                            // before dn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Non-numeric text or a value outside 0–65535 throws here, and the
                            // catch keeps the raw text in xtraProperty. For example, uid="70000"
                            // leaves uid unchanged and is written back later as an extra
                            // attribute.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (skip) {
                return;
            }
            // Each nested element is created by name, added, then loaded. Each child consumes its
            // own end tag, so the EndElement that stops this loop is this element's.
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
        /// Returns the fixed text None; the format has no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"None");
        }
    }
}
