// ---------------------------------------------
// WARNING: this is a generated file.
// ---------------------------------------------

using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
/// <summary>
///@brief Concrete model class for vnsRtLdevIfToLDev.<br/>Target MO Class: vnsRtLdevIfToLDev<br/>Label: None
/// <p>
/// Required, Naming properties:  tDn
/// </p>
/// </summary>
    public class VnsRtLdevIfToLDev:ManagedObject {
        /// <summary>
        /// Parameterless constructor so the class factory can build an empty instance by class
        /// name. LoadFromXml fills every field afterwards.
        /// </summary>
        public VnsRtLdevIfToLDev() {
        }

        /// <summary>
        /// The parent link is set first, then the parent registers this object as a child, so the
        /// parent is known once it is attached.
        /// </summary>
        public VnsRtLdevIfToLDev(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is the only naming property. MakeRn builds the relative name from it, so it should
        /// be set before the name is computed.
        /// </summary>
        public VnsRtLdevIfToLDev(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Sets the whole field mask in one step rather than one bit per property, so every tracked
        /// field counts as changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        ///Child objects make use of this to schedule themselves for deletion or attachment based on childAction value..
        ///If missing deep replaces existing children if mentioned (for containment reln only).  
        ///	else merge only. DeleteNonPresent will delete similar children not in. Others will be priority merged. 
        ///none_Never allowed if no parent delete.
        ///deleteNonPresent_Invalid without parent delete
        ///created modified_Same as none
        ///replaced_cant be at top level. Delete existing, add new. 
        ///Cannot contain "deleted" without "created"
        ///</summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        ///Property for lcOwn.<br/>
        ///###Local ownership state of the managed object had this not been replicated.
        ///local-the managed object instance has not been replicated; it was either created locally (whilst in this state this will be the only value returned in this instance) or the system had attempted to delete it
        ///policy-the managed object instance has been replicated and had this not been replicated it would have policy ownership
        ///replicated-this instance of the managed object has been replicated either from the admin-ower replica or from an existing policy-owner replica.
        ///</summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        ///Property for modTs.<br/>
        ///###Note: that this property is used as the default sort key for queries wrt to a specific object type - hence the default property value is such that instances of this type will always appear last..
        ///This is a create only property...
        ///</summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        ///Property for tCl.<br/>
        ///The class of target of the relation..
        ///</summary>
        public string TCl {
            get {
                return tCl;
            }
        }

        /// <summary>
        ///Property for tDn.<br/>
        ///Target object<br/>
        ///This is a naming property
        ///</summary>
        public string TDn {
            get {
                return tDn;
            }
        }

        /// <summary>
        /// Appends without any check, so adding the same object twice stores it twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { 
            WriteXml(w, "vnsRtLdevIfToLDev", option);
        }

        /// <summary>
        /// With Dirty, an object that is not dirty writes nothing at all, not even its element. A
        /// dirty one writes the element and its children but no attributes, because every attribute
        /// below is written only for All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) { 
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            
       
            if (option == WriteXmlOption.All) {
                // XmlWriter writes a null value as an empty attribute, so unset fields still
                // appear as empty attributes under All.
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
                   
            if (option == WriteXmlOption.All) { // naming
                // When rn is empty, everything up to the last slash of dn is cut off. For example,
                // dn "uni/tn-a/rtldevIfToLDev-[b]" gives rn "rtldevIfToLDev-[b]".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
                
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
                
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
                
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
                    
            // Children must be written after all attributes, because XmlWriter accepts no
            // attribute once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes. On an attribute node IsEmptyElement is false,
            // so reading it later would lose whether the element is self-closing.
            bool is_element = r.IsEmptyElement;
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
                    // The dn fallback only works if the dn attribute came earlier in the element.
                    // If rn is listed first, dn is still unset and the empty value is kept.
                    case "rn":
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
                    // Unknown attributes are kept with their first letter upper-cased instead of
                    // being dropped.
                    default:
                       this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no children and no end tag. Reading on would consume
            // nodes that belong to the following siblings.
            if (is_element) {
                return;
            }
            
            // Stops at this element's end tag and skips text and whitespace. Each child element is
            // built by name, attached, then left to read its own subtree up to its end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        
        /// <summary>
        /// A null tDn formats as empty. For example, tDn "uni/x" gives "rtldevIfToLDev-[uni/x]",
        /// and null gives "rtldevIfToLDev-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtldevIfToLDev-[{0}]", tDn);
        }
        
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Same privilege list as the one given to Meta below; the two are separate arrays and have
        /// to be kept equal by hand.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","nw-svc-device"};

        /// <summary>
        /// dn and rn are limited to a length of 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts values such as "2016-03-04T05:06:07.123+01:00". The fraction and the offset are
        /// optional, and "never" is listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only writable property here. It allows up to three comma-separated words
        /// from created, modified and deleted, such as "created,modified", and the pattern also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The target class is limited to the listed names.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta =
            new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","unspecified","vnsLDevIf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta =
            new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The naming pattern must agree with MakeRn. The output-only access type matches
        /// properties that only have getters.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtLdevIfToLDev", "vnsRtLdevIfToLDev", "rtldevIfToLDev-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","nw-svc-device"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
    }
}
