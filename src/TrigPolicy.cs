/*
 * Models a trigger-policy container object that holds only inherited identity fields and read-only
 * state, serialized as a "trigPolicy" XML element. Every attribute in WriteXml is guarded by
 * option == All, so a Dirty write of a dirty object emits a bare element wrapping its children,
 * and a clean one emits nothing. LoadFromXml assigns fields directly, routes unknown or failing
 * attributes to xtraProperty, and recursively loads child elements through ClassFactory. Meta
 * names this object "pol" under the fixed parent path from MakePDn and lists TrigMeta and
 * TrigSched as children.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Has no writable properties of its own, so its state changes only through LoadFromXml or
    /// inherited members.
    /// </summary>
    public class TrigPolicy : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;

        public TrigPolicy() {}

        /// <summary>
        /// Registers itself with pMo as well as pointing back to it, so pMo must be non-null.
        /// </summary>
        public TrigPolicy(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets bits 0 to 3 (0xF), which makes IsDirty-based Dirty writes proceed even though no
        /// attribute here checks individual bits.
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

        /// <summary>
        /// Appends without setting the child's parent or checking for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w,"trigPolicy", option);
        }

        /// <summary>
        /// Unlike TrigMeta, even dn, rn and status are written only under All, so any other option
        /// yields an element with no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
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
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn is derived from dn by dropping everything up to the last '/' outside
                // square brackets. For example, "trigcont/pol" gives "pol".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn );
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the cursor moves onto the attributes, where IsEmptyElement would report
            // false.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Load Attributes
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = (string)r.Value;
                        break;
                    case "dn":
                        this.dn = (string)r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = (string)r.Value;
                        break;
                    case "modTs":
                        this.modTs = (string)r.Value;
                        break;
                    case "rn":
                        // Depends on dn having been read earlier in the same element; otherwise an
                        // empty rn is stored as is.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : (string)r.Value);
                        break;
                    case "status":
                        this.status = (string)r.Value;
                        break;
                    default: // Deal with unknown properties generically
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Covers a duplicate key from Add by overwriting through the indexer.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Without this return, the read loop would consume the following sibling nodes.
            if (isEmptyElement) {
                return;
            }
            // Each child reads through its own end tag, so the first EndElement seen here belongs
            // to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase acoChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(acoChild);
                acoChild.LoadFromXml(r, Acihandle);
            }
        }
        // Parent DN where RN can be plugged in
        public string MakePDn() {
            return string.Format("trigcont");
        }
        public static string[] AccessPrivilege = new string[] {"admin"};

        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, 
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The relative name "pol" is fixed because this class has no naming property, and
        /// OutputOnly together with the lack of setters leaves nothing for a client to change.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta(
            "TrigPolicy", "trigPolicy", "pol",
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "TrigMeta", "TrigSched" },
            new string[] { "admin" },
            new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta}
        );

        
        /// <summary>
        /// Only the inherited fields have bits, at positions 0 to 3.
        /// </summary>
        private const uint FLD_MASK0_DN = (1 << 0);               // (1 << 0)
        private const uint FLD_MASK0_RN = (1 << 1);               // (1 << 1)
        private const uint FLD_MASK0_STATUS = (1 << 2);           // (1 << 2)
        private const uint FLD_MASK0_XTRAPROPERTY = (1 << 3);     // (1 << 3)
        private const uint FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY;
    }
}
