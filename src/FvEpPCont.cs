/*
 * Holds one container object's attributes as plain strings and converts it to and from XML
 * elements named fvEpPCont. LoadFromXml copies the current element's attributes into fields and
 * keeps unknown ones in xtraProperty. It then creates a child object for each nested element
 * through ClassFactory and lets that child read its own subtree with the same handle. WriteXml
 * runs the other way: it writes attributes only for WriteXmlOption.All, then hands the children to
 * childWriteXml inside the same element. The static AciPropertyMeta fields give each property's
 * XML name, access type and allowed values or pattern, and Meta gathers them.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    public class FvEpPCont : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// MarkDirty writes this value, so marking dirty sets the low four bits of dirtyMask0
        /// together and replaces any bits that were set before.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;
        private static Dictionary<string, int> propertyIndex = null;
        public FvEpPCont(): base() {}
        /// <summary>
        /// The parent link is set first and then the object registers itself with pMo, so pMo must
        /// be non-null because AddManagedObject is called on it directly.
        /// </summary>
        public FvEpPCont(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return childAction;} }
        public string LcOwn { get { return lcOwn;} }
        public string ModTs { get { return modTs;} }
        public string MonPolDn { get { return monPolDn;} }
        public string Name { get { return name;} }
        public string OwnerKey { get { return ownerKey;} }
        public string OwnerTag { get { return ownerTag;} }
        /// <summary>
        /// Appends mo to the child list only; unlike the constructor that takes a parent, it does
        /// not call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        public static string[] AccessPrivilege = { "admin", };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295",  });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[] { "0-4294967295",  });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295",  });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// The pattern allows up to 64 characters from letters, digits, '-', '.', ':' and '_', so
        /// "ep-1" fits while a space is outside the set.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295",  });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295",  });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295",  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// The pattern takes up to three of created, modified and deleted, joined by commas, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Combines the nine property metas above with ten class names and the single "admin"
        /// privilege, under AccessType.OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("FvEpPCont", "fvEpPCont", "epp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FvBrEpP", "FvEpP", "FvFailedEpPCont", "FvInBEpP", "FvInstPEpP", "FvOoBEpP", "FvRtdEpP", "FvSvcEpP", "HealthInst",  }, new string[] { "admin",  }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta,  });
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { this.WriteXml(w, "fvEpPCont", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty on an object that is not dirty, nothing is written at all, not even the
            // start tag or the children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute write is gated on All, so a Dirty call on a dirty object emits a
            // bare element that holds only its children.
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
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is the text after the last '/' that sits
                // outside square brackets; for example "uni/tn-a/ap-[x/y]" yields "ap-[x/y]",
                // because the slash inside the brackets leaves a group open and the balance test
                // rejects it.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written before WriteEndElement so they nest inside this element, and
            // they receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is read before moving to the attributes, because on an attribute node
            // it reports false; the saved value tells whether the element has a body.
            bool presence_old = r.IsEmptyElement;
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
                        // Deriving rn needs dn to be set already, so this only works when the dn
                        // attribute comes before rn; an empty rn that arrives first stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept with their first letter upper-cased, for
                        // example "fooBar" is stored as "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the nodes that follow it.
            if (presence_old) return;
            while (r.Read()) {
                // This element's end tag ends the load. The check assumes each child's LoadFromXml
                // stops at its own end tag, as this method does.
                if (r.NodeType==XmlNodeType.EndElement) return;
                if (r.NodeType!=XmlNodeType.Element) continue;
                // The child is added to the list before it loads, so it stays in the list even if
                // its own loading throws partway.
                AciBase cmo = ClassFactory.CreateObject(r.Name);
                child.Add((AciBase)cmo);
                cmo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// string.Format with no placeholders returns "uni" unchanged, so the result never depends
        /// on any field.
        /// </summary>
        public string MakePDn() { return string.Format("uni"); }
    }
}
