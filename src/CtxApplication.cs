/*
 * Holds one application entry as an XML-serializable managed object whose values are set only by
 * LoadFromXml, because every public property is get-only. Static AciPropertyMeta and AciMoMeta
 * fields give each attribute's XML name, type, access kind and limits. Id and Name are the naming
 * pair that MakeRn joins into the relative name. LoadFromXml reads the attributes and then builds
 * child objects recursively through ClassFactory, and WriteXml walks the same tree back out.
 * Values that fail to convert are kept in xtraProperty, so the load does not stop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class CtxApplication : ManagedObject {
        public CtxApplication() {
        }
        /// <summary>
        /// Links both ways: this object records its parent and is added to that parent, so it is
        /// part of the tree as soon as it is built.
        /// </summary>
        public CtxApplication(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public static string[] AccessPrivilege = {
            "admin","fabric-equipment",
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    "0-4294967295",
                });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                    "0-4294967295",
                });
        /// <summary>
        /// The relative-name template uses both Naming properties, and MakeRn builds the same shape
        /// from the name and id fields.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CtxApplication", "ctxApplication", "svc-{name}-id-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "AaaRbacEpRelnHolder","AaaSecRelnHolder","FabricCtrlrCont","FaultCounts","HealthInst","PolDefRelnHolder","PolUni","RelnSvcCont","StpAllocEncapCont", }, new string[] { "admin","fabric-equipment", }, new AciPropertyMeta[] {DnMeta, IdMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta});
        private static Dictionary<string, int> propertyIndex;
        private string childAction;
        private byte id;
        private string modTs;
        private string monPolDn;
        private string name;
        private const uint FLD_MASK0 = 0xFu;
        /// <summary>
        /// Sets all four FLD_MASK0 bits in dirtyMask0. WriteXml here tests no single bit, so in
        /// Dirty mode only the IsDirty check decides whether the element is written.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public byte Id {
            get {
                return id;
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
        public string Name {
            get {
                return name;
            }
        }

        /// <summary>
        /// Appends without setting a parent link, unlike the parent-taking constructor. The cast
        /// throws InvalidCastException for an object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "ctxApplication", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute here is written only for All. A Dirty write therefore emits the
            // element with no attributes and only what childWriteXml adds.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                // An unset rn is rebuilt from dn by removing everything through the last slash
                // outside square brackets. The balancing group d counts open brackets, so the
                // conditional rejects any slash that sits inside them. For example, dn
                // uni/tn-a/ap-[x/y] gives ap-[x/y]. A dn with no such slash is left unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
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
                        case "id":
                            // Non-numeric text or a value outside 0–255 throws here. The catch
                            // then keeps the raw text in xtraProperty and id keeps its earlier
                            // value. For example, id="300" leaves id untouched.
                            this.id = XmlConvert.ToByte(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // The derivation only works if dn came earlier among the attributes.
                            // An empty rn read before dn stays empty.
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
                    // The indexer adds or overwrites, so this fallback still records a key that
                    // Add rejected as already present.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (skip) {
                return;
            }
            // Each nested element becomes a child. A child's own LoadFromXml consumes its subtree,
            // so the first EndElement met here is this element's end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added before it loads, so it stays in the list even if its load
                // throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Fills svc-{name}-id-{id}: name web and id 7 give svc-web-id-7. string.Format writes a
        /// null name as empty, giving svc--id-7.
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"svc-{0}-id-{1}", name, id.ToString());
        }
        public string MakePDn() {
            return string.Format(@"None");
        }
    }
}
