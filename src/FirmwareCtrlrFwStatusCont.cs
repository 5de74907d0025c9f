/*
 * Models a read-only firmware status container that is written out in full only under
 * WriteXmlOption.All. It has no setters. Its four state fields are filled only by LoadFromXml,
 * which also keeps unknown or failing attributes in xtraProperty and builds child objects through
 * ClassFactory. Under any other option WriteXml emits the element with no attributes and only its
 * children.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FirmwareCtrlrFwStatusCont : ManagedObject {
        /// <summary>
        /// A single privilege, the same list passed to the Meta descriptor.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// OutputOnly access, and six descriptors against the fifteen of the policy class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareCtrlrFwStatusCont", "firmwareCtrlrFwStatusCont", "ctrlrfwstatuscont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","FirmwareCtrlrRunning","HealthInst","MaintUpgJob"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta});

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;

        /// <summary>
        /// Only bits 0 to 3 (0xF); the class declares no per-property bits because nothing here is
        /// settable.
        /// </summary>
        private const uint FLD_MASK0 = 0 | 1 << 3 | 1 << 0 | 1 << 1 | 1 << 2;

        /// <summary>
        /// WriteXml tests no individual bit here, so the mask can change its output only through
        /// the IsDirty call.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        public FirmwareCtrlrFwStatusCont():base() {
        }

        /// <summary>
        /// Sets the parent link and then registers with the parent; a null pMo fails no later than
        /// the AddManagedObject call.
        /// </summary>
        public FirmwareCtrlrFwStatusCont(ManagedObject pMo) : base() {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "firmwareCtrlrFwStatusCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so a dirty object written in Dirty mode yields a
            // bare firmwareCtrlrFwStatusCont element wrapping its children.
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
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
            if (option == WriteXmlOption.All) {
                    // An empty rn is derived from dn by removing everything up to the last '/'
                    // outside square brackets, so "sys/x-[a/b]" gives "x-[a/b]".
                    w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, while the reader is still on the element node.
            bool bEmpty = r.IsEmptyElement;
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
                            // Deriving rn works only if dn came earlier in the element; otherwise
                            // rn stays empty here.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored with their first character passed
                            // through Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from a case ends here, and the raw value is kept through the
                    // indexer instead of being lost.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (bEmpty) {
                return;
            }
            // Loops until this element's end tag, skips non-element nodes, and relies on each
            // child's LoadFromXml consuming up to its own end.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed parent DN "sys", independent of the object's fields.
        /// </summary>
        public string MakePDn() {
            return String.Format("sys");
        }
    }
}
