/*
 * Models a read-only relation record identified by a target DN. It can be created empty, attached
 * to a parent managed object, or attached with its tDn already set. LoadFromXml fills the fields
 * from an XmlReader's attributes and builds child objects recursively through ClassFactory.
 * WriteXml emits the fields as attributes and then hands the children to childWriteXml. MakeRn
 * derives the relative name from tDn, and the static metadata describes seven properties, of which
 * only tDn has Naming access.
 */
using System;

namespace Calranex.Aci {
    
    
    public class RtctrlRtSubnetToProfile : ManagedObject {
        
        private string childAction;
        
        private string lcOwn;
        
        private string modTs;
        
        private string tCl;
        
        private string tDn;
        
        /// <summary>
        /// Sets the four low bits (1, 2, 4 and 8). MarkDirty copies this value into dirtyMask0
        /// rather than OR-ing it in.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)(15));
        
        public RtctrlRtSubnetToProfile() {
        }
        
        /// <summary>
        /// Links both ways: the parent reference is set first, then pMo registers this object as
        /// one of its children.
        /// </summary>
        public RtctrlRtSubnetToProfile(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Links to the parent in the same way as the one-argument constructor, then stores tDn,
        /// which MakeRn needs to build the relative name.
        /// </summary>
        public RtctrlRtSubnetToProfile(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// Assigns the full mask, so all four bits are set whatever bits were there before.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = RtctrlRtSubnetToProfile.FLD_MASK0;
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
        
        public string TCl {
            get {
                return this.tCl;
            }
        }
        
        public string TDn {
            get {
                return this.tDn;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. Unlike the pMo
        /// constructors, no parent link is set here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Writes under the element name rtctrlRtSubnetToProfile; the overload below does the
        /// actual work.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            this.WriteXml(w, "rtctrlRtSubnetToProfile", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // With the Dirty option, an object that is not dirty writes nothing at all, neither
            // its element nor its children.
            if ((option == WriteXmlOption.Dirty && !this.IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute in this method is gated on All. For any other option that gets past
            // the check above, the element is written with no attributes and only its children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived by deleting the longest prefix of
                // dn that ends in a slash outside square brackets. The balancing group d counts
                // open brackets, and the conditional fails the match while any remain open. For
                // example, dn uni/tn-a/rtl3extSubnetToProfile-[uni/x/y] gives
                // rtl3extSubnetToProfile-[uni/x/y], because the slashes inside the brackets are
                // skipped.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Children come after all attributes because an XmlWriter cannot add attributes to an
            // element once its content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle= null) {
            // Captured before moving to the attributes, because IsEmptyElement reports false while
            // the reader sits on an attribute. It decides whether any child content follows.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // If an assignment throws, the catch stores the raw value in xtraProperty by
                // indexer assignment, which replaces an existing entry instead of failing again.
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
                            // The fallback only works when dn appeared earlier in the attribute
                            // list. If rn precedes dn, an empty rn stays empty because dn is still
                            // null at that point.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                            // Unknown attribute names are kept as extra properties with their
                            // first letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // here closes this element. Text, whitespace and other non-element nodes are skipped.
            while (r.Read()) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element name chooses the class to create. The child joins the list before it
                // is loaded, so it stays there even if loading throws.
                AciBase c = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Places tDn in square brackets after the fixed prefix, matching the naming pattern in
        /// Meta. A null tDn yields empty brackets, because String.Format formats null as an empty
        /// string.
        /// </summary>
        public override string MakeRn() {
            return String.Format("rtl3extSubnetToProfile-[{0}]", this.tDn);
        }
        
        /// <summary>
        /// Always returns the literal text None, whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "tenant-ext-connectivity-l3"};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), null, new string[] {}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), null, new string[] {}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "l3extAInstPSubnet", "l3extException", "l3extSubnet", "l3extSubnetDef", "unspecified"}, new string[] {@"0-4294967295"});
        
        /// <summary>
        /// This is the only property with Naming access, which is why tDn alone feeds MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, ((uint)(0)), ((uint)(256)), null, new string[] {}, new string[] {@"0-4294967295"});
        
        /// <summary>
        /// Marked OutputOnly and lists no child class names. Its pattern
        /// rtl3extSubnetToProfile-{[TDn]} is the template that MakeRn fills.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlRtSubnetToProfile", "rtctrlRtSubnetToProfile", "rtl3extSubnetToProfile-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
                    "admin",
                    "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {
                    RtctrlRtSubnetToProfile.DnMeta,
                    RtctrlRtSubnetToProfile.LcOwnMeta,
                    RtctrlRtSubnetToProfile.ModTsMeta,
                    RtctrlRtSubnetToProfile.RnMeta,
                    RtctrlRtSubnetToProfile.StatusMeta,
                    RtctrlRtSubnetToProfile.TClMeta,
                    RtctrlRtSubnetToProfile.TDnMeta});
    }
}
