/*
 * Holds a read-only record named by collDn that is filled from XML and written back to XML.
 * LoadFromXml copies known attributes into private fields, keeps the rest in xtraProperty and
 * builds one child per nested element through ClassFactory. WriteXml emits the attributes, an rn
 * derived from dn when none is set, and then the children. The static metadata and MakeRn tie the
 * naming value collDn to the rn form cdef-[collDn].
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Getter-only properties over private fields, so within this class only the collDn constructor
    /// and LoadFromXml assign data.
    /// </summary>
    public class VzCollectionDef : ManagedObject
    {
        private string childAction;
        /// <summary>
        /// The naming value; MakeRn wraps it in square brackets, which lets the rn derivation skip
        /// any slashes inside it.
        /// </summary>
        private string collDn;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        internal protected string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Same mask as in VzCollectionContTask, and MarkDirty below likewise overwrites dirtyMask0
        /// rather than adding bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        public new static string[] AccessPrivilege = new string[] {
		"admin"
		};
        public string CollDn
        {
            get
            {
                return collDn;
            }
        }
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
        }
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
        }
        /// <summary>
        /// The one Naming property of this class, and the value inside cdef-{[CollDn]} in Meta; its
        /// numbers 0 and 256 are the same as those of Dn, MonPolDn and Rn.
        /// </summary>
        public static readonly AciPropertyMeta CollDnMeta = new AciPropertyMeta("CollDn", "collDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// ReadWrite, with a pattern of up to 128 characters drawn from letters, digits, space and
        /// the listed punctuation; OwnerKey uses the same pattern, and OwnerTag uses the same set
        /// capped at 64.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to 64 letters, digits, hyphens, dots, colons and underscores, and an empty
        /// name also matches.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Names four child classes, FaultCounts, FaultDelegate, HealthInst and VzCtrctEPgCont.
        /// LoadFromXml does not check against this list, so ClassFactory is asked for every element
        /// name the XML holds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzCollectionDef", "vzCollectionDef", "cdef-{[CollDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts","FaultDelegate","HealthInst","VzCtrctEPgCont" }, new string[] {
	"admin"
	}, new AciPropertyMeta[] {CollDnMeta,DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta});
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Same one-way append as in VzCollectionContTask: mo's parent link is not set.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        public VzCollectionDef()
        {
        }
        public VzCollectionDef(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// collDn is assigned only after pMo.AddManagedObject, so that call runs while collDn is
        /// still null.
        /// </summary>
        public VzCollectionDef(ManagedObject pMo,string collDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.collDn = collDn;
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzCollectionDef", option);
        }
        /// <summary>
        /// Dirty on an object where IsDirty is false writes nothing, and only option All writes
        /// attributes; any other option gives a bare element followed by its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("collDn", collDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            // When rn is empty and dn is set, the text after dn's last slash outside square
            // brackets is written instead, so slashes inside cdef-[...] are kept; if there is no
            // such slash, dn is written whole.
            if (option == WriteXmlOption.All)
            {
                // Example: a dn of "uni/tn-a/cdef-[x]" gives rn "cdef-[x]" when no rn is set.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement
            // reports false.
            var s = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "collDn":
                            this.collDn = r.Value;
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
                            // Relies on dn having been read earlier in this same attribute loop;
                            // otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
			    break;
                        case "status":
                            this.status = r.Value;
                            break;

                        // Unmatched attributes go to xtraProperty, and if Add throws, the catch
                        // stores the value through the indexer instead.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so continuing to read would pull in the parent's
            // following nodes as children.
            if (s) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The local child shadows the inherited list field, which is why this.child is
                // used; each child is added before it reads its own subtree.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
		    
            }
        }
        /// <summary>
        /// collDn "a/b" gives "cdef-[a/b]", and the brackets keep that slash from splitting the rn
        /// when it is later derived from a dn. A null collDn gives "cdef-[]".
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("cdef-[{0}]", collDn);
        }
        /// <summary>
        /// Returns an empty string, because String.Format with no arguments gives back its format
        /// text.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("");
        }
    }
}
