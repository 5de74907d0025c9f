/*
 * Holds an fvPolMod element's attributes as strings, among them arpFlood, unicastRoute and
 * unkMcastAct, and moves them between XML and the object. LoadFromXml fills the private fields and
 * the inherited dn, rn and status from the element's attributes. It keeps unknown attributes in
 * xtraProperty and builds one child per nested element through ClassFactory. WriteXml writes the
 * same set back under the tag fvPolMod and passes children to childWriteXml. The getters only
 * read, so loading is the only way values arrive. Meta ties the property metadata to the polMod rn
 * prefix, two child classes and two privileges.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    public class FvPolMod : ManagedObject {
        
        /// <summary>
        /// arpFlood, unicastRoute and unkMcastAct are marked ReadOnly in their metadata. Like every
        /// field declared here, they are assigned only in LoadFromXml.
        /// </summary>
        private string arpFlood;
        
        /// <summary>
        /// Has no AciPropertyMeta and no entry in Meta, yet it is loaded and written with the rest.
        /// </summary>
        private string childAction;
        
        private string descr;
        
        private string lcOwn;
        
        private string modTs;
        
        private string name;
        
        private string ownerKey;
        
        private string ownerTag;
        
        private string unicastRoute;
        
        private string unkMcastAct;
        
        /// <summary>
        /// MarkDirty assigns this whole, setting bits 0 to 3 of dirtyMask0 and clearing any others.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        public FvPolMod()
            : 
                base() {
        }

        /// <summary>
        /// Sets the parent before registering with it. pMo must not be null, since AddManagedObject
        /// is called on it directly.
        /// </summary>
        public FvPolMod(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 whatever bits were set before, so repeated calls change
        /// nothing further.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        public string ArpFlood {
            get {
                return this.arpFlood;
            }
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string Descr {
            get {
                return this.descr;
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

        public string Name {
            get {
                return this.name;
            }
        }

        public string OwnerKey {
            get {
                return this.ownerKey;
            }
        }

        public string OwnerTag {
            get {
                return this.ownerTag;
            }
        }

        public string UnicastRoute {
            get {
                return this.unicastRoute;
            }
        }

        public string UnkMcastAct {
            get {
                return this.unkMcastAct;
            }
        }

        /// <summary>
        /// Appends without setting mo's parent link, unlike the FvPolMod(ManagedObject)
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fvPolMod", option);
        }

        /// <summary>
        /// Returns before writing anything when the option is Dirty and IsDirty reports false.
        /// Otherwise the start tag is always written, but the thirteen attributes appear only for
        /// All. Dirty on a dirty object therefore emits a bare tag around the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("arpFlood", this.arpFlood);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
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
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty and dn is set, rn is cut from dn. A balancing group counts open
                // square brackets, so the match runs from the start to the last slash outside
                // brackets. For 'uni/tn-a/polMod' it removes 'uni/tn-a/', leaving 'polMod'. With
                // no such slash nothing matches and dn is written whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && string.IsNullOrEmpty(this.dn) == false) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRoute", this.unicastRoute);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unkMcastAct", this.unkMcastAct);
            }
            // Placed after the last attribute because XmlWriter throws if an attribute follows
            // element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Same two privileges Meta is built with, but held in a separate array, so changing one
        /// does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "tenant-connectivity-l2"};

        /// <summary>
        /// No pattern is given; the literals are defaultValue, false, no, true and yes.
        /// unicastRoute below uses the same list.
        /// </summary>
        public static readonly AciPropertyMeta ArpFloodMeta = new AciPropertyMeta("ArpFlood", "arpFlood", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "false", 
                        "no", 
                        "true", 
                        "yes"}, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "implicit", 
                        "local", 
                        "policy", 
                        "replica", 
                        "resolveOnBehalf"}, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// A timestamp pattern: the offset, if present, must start with a plus sign, and the
        /// fraction must have exactly three digits. defaultValue and never are listed as literals.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Up to 64 letters, digits, hyphens, dots, colons or underscores, with no spaces.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Same character set as descr and ownerKey, but capped at 64 characters instead of 128.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
                        }, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Up to three of created, modified and deleted joined by commas, for example
        /// 'created,deleted', or nothing at all.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta UnicastRouteMeta = new AciPropertyMeta("UnicastRoute", "unicastRoute", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "false", 
                        "no", 
                        "true", 
                        "yes"}, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// No pattern; the literals are defaultValue, flood and opt-flood.
        /// </summary>
        public static readonly AciPropertyMeta UnkMcastActMeta = new AciPropertyMeta("UnkMcastAct", "unkMcastAct", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "flood", 
                        "opt-flood"}, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Lists twelve property metas, all declared above it as textual static initialization
        /// order requires; moved higher, it would capture nulls. The child classes named are
        /// FaultDelegate and FvRtPolModAtt.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvPolMod", "fvPolMod", "polMod", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                        "FaultDelegate", 
                        "FvRtPolModAtt"}, new string[] {
                        "admin", 
                        "tenant-connectivity-l2"}, new AciPropertyMeta[] {
                        FvPolMod.ArpFloodMeta, 
                        FvPolMod.DescrMeta, 
                        FvPolMod.DnMeta, 
                        FvPolMod.LcOwnMeta, 
                        FvPolMod.ModTsMeta, 
                        FvPolMod.NameMeta, 
                        FvPolMod.OwnerKeyMeta, 
                        FvPolMod.OwnerTagMeta, 
                        FvPolMod.RnMeta, 
                        FvPolMod.StatusMeta, 
                        FvPolMod.UnicastRouteMeta, 
                        FvPolMod.UnkMcastActMeta});

        /// <summary>
        /// The reader must be on the fvPolMod start element. The attribute names matched below are
        /// case-sensitive, so an attribute spelled 'ArpFlood' would end up in xtraProperty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read first: once MoveToNextAttribute moves the reader onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "arpFlood":
                            this.arpFlood = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // Uses dn only if dn came earlier in the attribute list. If rn
                            // precedes dn, an empty rn stays empty.
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && string.IsNullOrEmpty(this.dn) == false) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "unicastRoute":
                            this.unicastRoute = r.Value;
                            break;
                        case "unkMcastAct":
                            this.unkMcastAct = r.Value;
                            break;
                        default:
                            // Unmatched names go to xtraProperty. Should Add throw, the catch
                            // below stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Keeps the value under the same key, so a failing attribute neither stops the
                    // loop nor is lost.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing belongs to an empty element, so the reader must not advance here.
            if (isEmptyElement) {
                return;
            }
            // Each nested element becomes a child. Returning on the first EndElement works only
            // because each child leaves the reader on its own end tag.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // Children get the same handle that was passed to this method.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal None regardless of dn, rn or parent.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
