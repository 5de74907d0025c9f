/*
 * Holds a managed object that is only filled from XML and echoed back: nothing here has a setter,
 * and Meta marks it OutputOnly. LoadFromXml reads the attributes into private fields and builds
 * child objects through ClassFactory. MakeRn names the object from tDn. WriteXml writes every
 * attribute only for WriteXmlOption.All, so in Dirty mode the element carries no attributes of its
 * own, just its children.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    public class L2extRtL2InstPToDomP : ManagedObject {

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Bits 1, 2, 4 and 8 (15 in all); MarkDirty sets them, but WriteXml tests none of them,
        /// leaving IsDirty as the only Dirty-mode gate.
        /// </summary>
        const uint FLD_MASK0 = 1 | 2 | 4 | 8;
        public static string[] AccessPrivilege = new string[] { "admin","tenant-ext-connectivity-l2" };

        public L2extRtL2InstPToDomP() {
        }
        public L2extRtL2InstPToDomP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Writes the field directly, as TDn is read-only, so the dirty mask is not touched.
        /// </summary>
        public L2extRtL2InstPToDomP(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string TCl {
            get { return tCl; }
        }

        public string TDn {
            get { return tDn; }
        }

        /// <summary>
        /// Adds mo to the inherited child list only; no parent link is set on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Same element name as Meta's second argument.
            WriteXml(w, "l2extRtL2InstPToDomP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object, per IsDirty, writes nothing, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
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
                // With rn empty and dn set, the regex removes the longest prefix ending in a slash
                // outside brackets: dn "a/rtl2InstPToDomP-[x/y]" gives "rtl2InstPToDomP-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")   : rn);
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

            // Children follow all attributes, since XmlWriter takes attributes only before
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before the reader moves onto attributes, where this property no longer
            // reflects the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Document order matters: an empty rn is derived only from a dn already read.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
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

                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")    : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "tCl":
                            tCl = r.Value;
                            break;

                        case "tDn":
                            tDn = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are stored under a capitalised name, but
                            // nothing in this class writes them back out.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception from a case is swallowed and the raw value assigned under the
                    // capitalised name, overwriting an earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Self-closing element: no children and no end tag, so stop.
            if (isEmptyElement) return;

            // Reads up to this element's end tag, creating each child element by name, adding it
            // before it loads itself recursively, and skipping non-element nodes.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase acc = ClassFactory.CreateObject(r.Name);
                child.Add(acc);
                acc.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // tDn "x/y" gives "rtl2InstPToDomP-[x/y]", matching Meta's pattern
            // "rtl2InstPToDomP-{[TDn]}"; null gives "rtl2InstPToDomP-[]".
            return string.Format("rtl2InstPToDomP-[{0}]", tDn);
        }

        public string MakePDn() {
            // Always the literal "None"; the format has no placeholders.
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l2extInstP", "unspecified" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// OutputOnly class meta listing the seven property metas above; there is no meta for
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2extRtL2InstPToDomP", "l2extRtL2InstPToDomP", "rtl2InstPToDomP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin","tenant-ext-connectivity-l2" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }) ;

    }
}
