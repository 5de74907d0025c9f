/*
 * Models a single output-only managed object named by the target dn in tDn, which can be linked
 * under a parent object, loaded from XML and serialized back. Static metadata declares its seven
 * properties and its naming template, and private fields hold what LoadFromXml reads. Loading
 * walks the attributes and parks unknown ones in xtraProperty, then creates each nested element
 * through ClassFactory and recurses into it. Writing emits the attributes only in the All mode and
 * then passes the children to childWriteXml. The relative-name prefix rtinfraProtGroup differs
 * from the element name fabricRtProtGroup.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Nothing outside the class can change the field values, because only the tDn constructor and
    /// LoadFromXml assign them.
    /// </summary>
    public class FabricRtProtGroup : ManagedObject {
        // Privileges for accessing this managed object
        public static string[] AccessPrivilege = new string[]{""};
        // Properties
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
        );
        
        /// <summary>
        /// The listed words are not checked here; any lcOwn text is stored as read.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
        );
        
        /// <summary>
        /// Expects a date, then T and a time with hours 00-23, optionally three fractional digits
        /// and a +HH:MM offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
        );
        
        /// <summary>
        /// rn can come from dn when it is empty, both on loading and on writing.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
        );
        
        /// <summary>
        /// Writable, unlike the other properties; the pattern takes up to three of created,
        /// modified and deleted separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
        );
        
        /// <summary>
        /// Apart from defaultValue, this object's tCl list names infraNodeCfg and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "infraNodeCfg", "unspecified" }, new string[] { "0-4294967295" }
        );
        
        /// <summary>
        /// tDn is the naming property that fills the brackets in the relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
        );
        
        /// <summary>
        /// The naming template rtinfraProtGroup-{[TDn]} is what MakeRn follows, while the XML
        /// element name stays fabricRtProtGroup.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtProtGroup", "fabricRtProtGroup", "rtinfraProtGroup-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }
        );
        
        /// <summary>
        /// Written only by LoadFromXml and exposed as protected internal.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        
        /// <summary>
        /// 15 sets the bottom four bits, binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        // Constructor(s)
        public FabricRtProtGroup() {
        }
        
        /// <summary>
        /// Calls AddManagedObject on pMo, so pMo has to be non-null.
        /// </summary>
        public FabricRtProtGroup(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// tDn is stored after the object has been added to its parent.
        /// </summary>
        public FabricRtProtGroup(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        public override void MarkDirty() {
            // Replaces the mask outright rather than combining it with earlier bits.
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction { get { return childAction; } }
        
        public string LcOwn { get { return lcOwn; } }
        
        public string ModTs { get { return modTs; } }
        
        public string TCl { get { return tCl; } }
        
        public string TDn { get { return tDn; } }
        
        // Constructor Helpers
        public void AddChild(ManagedObject mo) {
            // Appends mo only; its parent link is not set here.
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element is always named fabricRtProtGroup, not with the rn prefix.
            WriteXml(w, "fabricRtProtGroup", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty mode with a clean object returns before the start tag, so the whole subtree is
            // left out.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            // Every mode except All yields a bare element holding only children.
            w.WriteStartElement(localName);
            
            if (WriteXmlOption.All == option) {
                // A null field is written as an empty value, and the attributes follow Meta's
                // alphabetical property order, with childAction first.
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
                // With an empty rn, dn loses everything through its last slash outside brackets:
                // r/s/rtinfraProtGroup-[u/v] becomes rtinfraProtGroup-[u/v]. A dn without such a
                // slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tDn", tDn);
            }
            
            // Children are written with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Returns positioned on the end tag, or on the last attribute for an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Once the reader moves onto an attribute this flag would read false, so it is saved
            // first.
            bool c = r.IsEmptyElement;
            // Children reuse this same handle.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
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
                        // Works only when dn has already been read from an earlier attribute.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Unmatched attribute names land in xtraProperty under the key from
                        // Utils.FirstCharUpper.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // When a case throws, including Add, the value is set through the indexer
                    // instead and loading continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element ends here, since reading on would take nodes from the enclosing
            // element.
            if (c) {
                return;
            }
            
            // Loops until an end tag or the end of input; each child must stop on its own end tag
            // for this to end on the right one.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Non-element nodes between children are ignored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the child type by element name.
                AciBase d = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(d);
                d.LoadFromXml(r, Acihandle);
            }
            return;
        }
        
        public override string MakeRn() {
            // tDn u/v gives rtinfraProtGroup-[u/v].
            return string.Format("rtinfraProtGroup-[{0}]", tDn);
        }

        public string MakePDn() {
            // Returns the constant None whatever the object holds.
            return string.Format("None");
        }
    }
}
