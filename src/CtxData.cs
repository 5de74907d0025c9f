/*
 * Holds one context-data record, named by its lri, as an XML-serializable managed object whose
 * values are set only by LoadFromXml. The static metadata makes lri the sole naming property and
 * gives ctx-{lri} as the relative-name template, which MakeRn fills. MakePDn returns mctx, the
 * fixed relative name that CtxMultiData declares. CtxMultiData's metadata also lists CtxData.
 * Reading and writing follow the same attribute-then-children walk as CtxApplication.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class CtxData : ManagedObject {
        public CtxData() {
        }
        /// <summary>
        /// Records the parent and registers with it, so both directions of the link exist after
        /// construction.
        /// </summary>
        public CtxData(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public static string[] AccessPrivilege = {
            "admin",
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        /// <summary>
        /// The metadata gives 1 and 512 as bounds for lri, but LoadFromXml stores whatever text it
        /// reads without checking it.
        /// </summary>
        public static readonly AciPropertyMeta LriMeta = new AciPropertyMeta("Lri", "lri", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {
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
        public static readonly AciMoMeta Meta = new AciMoMeta("CtxData", "ctxData", "ctx-{lri}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", }, new AciPropertyMeta[] {DnMeta, LriMeta, ModTsMeta, RnMeta, StatusMeta});
        private string childAction;
        private string lri;
        private string modTs;
        private const uint FLD_MASK0 = 0xFu;
        /// <summary>
        /// Sets dirtyMask0 to every FLD_MASK0 bit. WriteXml here never tests single bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string Lri {
            get {
                return lri;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }


        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "ctxData", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object is skipped whole. A dirty one gets an element with no
            // attributes, since every attribute below is limited to All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lri", this.lri);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                // As in CtxApplication, an unset rn is rebuilt from dn by cutting everything
                // through the last slash outside square brackets. For example, dn mctx/ctx-[a/b]
                // yields ctx-[a/b].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read first, because MoveToNextAttribute moves the reader off the element node, where
            // IsEmptyElement applies.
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
                        case "lri":
                            // Stored as read. An empty lri makes MakeRn return ctx- on its own.
                            this.lri = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Derives only when dn appeared earlier among the attributes. An empty
                            // rn read before dn stays empty.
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
                    // key is still recorded.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (skip) {
                return;
            }
            // Each nested element is created by name through ClassFactory, added, then loaded. The
            // child consumes its own end tag, so the EndElement that stops this loop is this
            // element's.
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
        /// Fills the ctx-{lri} template: lri abc gives ctx-abc.
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"ctx-{0}", lri);
        }
        public string MakePDn() {
            return string.Format(@"mctx");
        }
    }
}
