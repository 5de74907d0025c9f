/*
 * Holds one reference object, named by a context dn, that sits under a container with rn cont, and
 * moves it between XML and memory. LoadFromXml fills the private fields from attributes, derives
 * rn from dn when rn is empty, and builds nested elements as children through ClassFactory,
 * recursing into each. WriteXml writes the same attributes, then hands the children to
 * childWriteXml. Values are only readable, because no setters exist. The static meta fields give
 * each property's access, pattern and allowed values, and Meta ties them to the rn pattern
 * out-{[CtxDn]}.
 */
namespace Calranex.Aci {
    using System;
    using System.Linq;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    
    public class L3extOutRef : ManagedObject {
        
        /// <summary>
        /// These fields are assigned only by LoadFromXml, except ctxDn, which the two-argument
        /// constructor can also set; dn, rn and status are inherited.
        /// </summary>
        private string childAction;
        
        private string ctxDn;
        
        private string descr;
        
        private string lcOwn;
        
        private string modTs;
        
        private string name;
        
        private string ownerKey;
        
        private string ownerTag;

        /// <summary>
        /// This is the value MarkDirty writes to dirtyMask0: 15 is binary 1111, which sets the four
        /// low bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        public L3extOutRef() {
        }

        /// <summary>
        /// Links both ways: it records pMo as parent and adds this object to pMo's children, so a
        /// null pMo throws at AddManagedObject.
        /// </summary>
        public L3extOutRef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Does the same linking and also stores the naming value that MakeRn needs; with a null
        /// ctxDn, MakeRn yields out-[].
        /// </summary>
        public L3extOutRef(ManagedObject pMo, string ctxDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.ctxDn = ctxDn;
        }

        /// <summary>
        /// Replaces the whole mask rather than OR-ing bits into it, so any earlier mask value is
        /// discarded.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string CtxDn {
            get {
                return this.ctxDn;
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

        /// <summary>
        /// Appends to the child list without setting the child's parent, unlike the constructors
        /// that take pMo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name l3extOutRef, the same XML name passed as the second argument of
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l3extOutRef", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing, children included. A dirty one writes a bare
        /// element with no attributes, because every attribute below needs All, and then passes
        /// Dirty on to its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            //handle option
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
            
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ctxDn", this.ctxDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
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
                // When rn is unset but dn is known, rn is derived from dn. The pattern tracks
                // bracket depth and strips everything through the last slash outside brackets, so
                // a/cont/out-[x/y] gives out-[x/y] and the slash inside the brackets stays. With
                // no such slash, the dn is written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children go after all attributes because XmlWriter accepts attributes only before
            // any element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, since on an attribute node IsEmptyElement is
            // false and the self-closing case would be lost.
            bool isEmptyElt = r.IsEmptyElement;
            // Stored before any children load; the same handle is passed to each child below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctxDn":
                            this.ctxDn = r.Value;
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
                            // Derives rn from dn as WriteXml does, but only when the dn attribute
                            // came earlier in attribute order; otherwise the empty value is kept.
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes without a field are kept in xtraProperty, under the key
                            // that Utils.FirstCharUpper returns for the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception ex) {
                    // Any exception while handling one attribute, including one from Add, ends
                    // here. The value is then stored through the indexer instead, and loading goes
                    // on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            // A self-closing element has no content, and reading further would move past this
            // element into what follows it.
            if (isEmptyElt) return;            
            // Each nested element is consumed by the child created for it, which reads through its
            // own end tag as this method does. The first EndElement met here is therefore this
            // element's own, and it ends the load.
            while (r.Read()) {
                
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class, and the child is listed before its
                // attributes and content are loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Brackets keep the slashes of ctxDn inside a single rn segment, which is why the rn
        /// derivation tracks bracket depth; a ctxDn of uni/x gives out-[uni/x].
        /// </summary>
        public override string MakeRn() {
            return string.Format("out-[{0}]", this.ctxDn);
        }

        /// <summary>
        /// Returns the fixed rn of the parent container, matching the cont rn pattern in
        /// L3extPolRefCont.Meta.
        /// </summary>
        public string MakePDn() {
            return string.Format("cont");
        }
        #pragma warning disable 414
        /// <summary>
        /// These are the privilege names, the same list that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        #pragma warning restore 414
        /// <summary>
        /// This is the only Naming property; it fills the {[CtxDn]} slot of the rn pattern
        /// out-{[CtxDn]} in Meta.
        /// </summary>
        public static readonly AciPropertyMeta CtxDnMeta = new AciPropertyMeta("CtxDn", "ctxDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] { "0-4294967295" });

        

        /// <summary>
        /// Accepts a year-month-dayThour:minute:second stamp with an optional three-digit fraction
        /// and +hh:mm offset, or the listed constants defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, such as
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        

        /// <summary>
        /// Combines the class and XML names, the rn pattern, a class-name list, the privileges and
        /// all ten property metas; childAction has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3extOutRef", "l3extOutRef", "out-{[CtxDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultDelegate", "L3extCons", "L3extRtLbIfToOutRef"}, new string[] {"admin"}, new AciPropertyMeta[] {
            CtxDnMeta,
            
            DescrMeta,
            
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
