/*
 * Holds the container object with the constant rn cont, which L3extOutRef.MakePDn returns as its
 * parent, and converts it between XML and memory. LoadFromXml copies known attributes into fields,
 * keeps unknown ones in xtraProperty, derives rn from dn when rn is empty, and then loads nested
 * elements as children through ClassFactory. WriteXml writes the same attributes followed by the
 * children. Values are set only by loading and can only be read. The static metas describe each
 * property, and Meta names the rn cont and the class L3extOutRef.
 */
namespace Calranex.Aci {
    using System;
    using System.Linq;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    
    public class L3extPolRefCont : ManagedObject {
        
        /// <summary>
        /// These fields are assigned only by LoadFromXml; dn, rn and status are inherited. Unlike
        /// L3extOutRef there is no naming field, since the rn is the constant cont.
        /// </summary>
        private string childAction;
        
        private string lcOwn;
        
        private string modTs;
        
        private string name;
        
        private string ownerKey;
        
        private string ownerTag;

        /// <summary>
        /// The same 15 (binary 1111) mask as in L3extOutRef, written whole by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        public L3extPolRefCont() {
        }

        /// <summary>
        /// Sets pMo as parent and registers this object among pMo's children; a null pMo throws at
        /// AddManagedObject.
        /// </summary>
        public L3extPolRefCont(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0, so bits set before are not kept separately.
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

        /// <summary>
        /// Only appends; the child's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the element name l3extPolRefCont, the same XML name given in Meta.
            WriteXml(w, "l3extPolRefCont", option);
        }

        /// <summary>
        /// In Dirty mode, nothing is written for a clean object. For a dirty one, only the element
        /// tag and the children's dirty output appear, since every attribute needs All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            //handle option
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
            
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
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All) {
                // When rn is unset, falls back to the last dn segment outside brackets: a dn of
                // a/cont yields cont, and a dn with no top-level slash is written as it is.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children must follow the attributes, as XmlWriter rejects attributes after element
            // content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, because once the reader sits on an attribute, IsEmptyElement no
            // longer describes the element.
            bool isEmptyElt = r.IsEmptyElement;
            // The handle is kept here and handed to every child loaded below.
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
                            // rn can only be derived if dn was read earlier in the same attribute
                            // list; otherwise the empty value stays.
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes without a field go to xtraProperty, under the name
                            // Utils.FirstCharUpper makes from them.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception ex) {
                    // Catches any failure for this attribute, including a failed Add, and stores
                    // the value through the indexer so the remaining attributes still load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            // A self-closing container has no content, and reading further would step outside this
            // element.
            if (isEmptyElt) return;            
            // Loops over this element's content. Each child's own load consumes its element
            // through the end tag, so the EndElement met here closes this container.
            while (r.Read()) {
                
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                // Whitespace, text and comments between children are ignored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Creates the child by element name and adds it to the list before loading its
                // data.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns an empty parent dn, unlike L3extOutRef.MakePDn, which returns cont.
        /// </summary>
        public string MakePDn() {
            return string.Format("");
        }
        #pragma warning disable 414
        /// <summary>
        /// This is the privilege list, the same one passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        #pragma warning restore 414
        /// <summary>
        /// Dn and Rn are ReadOnly, and no property here has Naming access, which fits the constant
        /// rn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        

        /// <summary>
        /// Gives lcOwn six listed constants and no pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        

        /// <summary>
        /// Allows up to three of created, modified and deleted, comma-separated, for example
        /// modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        

        /// <summary>
        /// The rn pattern is the constant cont, the class-name list holds only L3extOutRef, and
        /// eight property metas are attached.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3extPolRefCont", "l3extPolRefCont", "cont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"L3extOutRef"}, new string[] {"admin"}, new AciPropertyMeta[] {
            DnMeta,
            
            LcOwnMeta,
            
            ModTsMeta,
            
            NameMeta,
            
            OwnerKeyMeta,
            
            OwnerTagMeta,
            
            RnMeta,
            
            StatusMeta,
            });
    }
}
