/*
 * Maps one named node record to and from XML, with static metadata that describes its nine
 * attributes and lists seven allowed child class names. LoadFromXml assigns fields from
 * attributes, keeps unknown or failing attributes in the inherited xtraProperty store, then
 * creates each nested element through ClassFactory and loads it in turn. WriteXml writes the
 * attributes and then the children. An empty rn is derived from dn on both paths, and MakeRn
 * builds the name from the name field.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    public class VnsStsVNode : ManagedObject
    {
        private const UInt32 FLD_MASK0 = 0x0fu;

        private static Dictionary<String, Int32> attributeIndex;


        /// <summary>
        /// Descr, OwnerKey and OwnerTag share one character set: space, letters, digits and the
        /// listed punctuation. Descr and OwnerKey allow up to 128 characters and OwnerTag up to 64.
        /// All three are ReadWrite in the metadata, yet their properties have only getters.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Name is the Naming attribute: 1 to 64 letters, digits, '-', '.', ':' or '_'. It fills
        /// {name} in the rn template. Neither MakeRn nor LoadFromXml checks the pattern.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The class metadata holds the rn template StsVNode-{name}, output-only access, seven
        /// allowed child class names, three privileges, and the nine property metas in alphabetical
        /// order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsStsVNode", "vnsStsVNode", "StsVNode-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultDelegate", "StsExtIn", "StsExtOut", "StsFabIn", "StsFabInRev", "StsFabOut", "StsFabOutRev"}, new string[]{"admin", "nw-svc-device", "nw-svc-policy"}, new AciPropertyMeta[]{DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta});

        /// <summary>
        /// This holds the same three privileges that Meta lists, as a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "nw-svc-device", "nw-svc-policy"};
        protected internal String ChildAction
        {
            get
            {
                return childAction;
            }

        }

        #region Managed Object properties
        #region  CLI PROPERTIES DECLARATION

        /// <summary>
        /// Only LoadFromXml assigns these fields in this class, so each getter returns null until a
        /// load supplies its attribute.
        /// </summary>
        private String childAction;

        private String descr;

        private String lcOwn;

        private String modTs;

        private String name;

        private String ownerKey;

        private String ownerTag;
        #endregion

        public String Descr
        {
            get
            {
                return descr;
            }

        }
        public String LcOwn
        {
            get
            {
                return lcOwn;
            }

        }
        public String ModTs
        {
            get
            {
                return modTs;
            }

        }
        public String Name
        {
            get
            {
                return name;
            }

        }
        public String OwnerKey
        {
            get
            {
                return ownerKey;
            }

        }
        public String OwnerTag
        {
            get
            {
                return ownerTag;
            }

        }
        #endregion

        #region Constructors
        public VnsStsVNode()
        {
        }

        /// <summary>
        /// The parent link is set before the parent's AddManagedObject call, so the parent receives
        /// an object that already points back to it.
        /// </summary>
        public VnsStsVNode(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }
        #endregion

        /// <summary>
        /// Replaces dirtyMask0 with all four bits of FLD_MASK0 rather than adding to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, without setting a parent link on
        /// mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #region Serializations
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsStsVNode", option);
        }

        /// <summary>
        /// With Dirty and a clean object, nothing is written. With Dirty and a dirty object, only
        /// the bare element and its children are written, because every attribute requires All.
        /// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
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
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is not, the tail of dn after the last '/' outside square
                // brackets is written. For example, "uni/tn-a/StsVNode-n1" gives "StsVNode-n1".
                // Without such a '/', dn is written whole, and the rn field is left as it was.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// IsEmptyElement is captured before moving to the attributes, since it reads false on
        /// attribute nodes. The handle is set before children are created and is passed on to each
        /// of them.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            var IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
            // A throwing assignment or Add affects only the current attribute: its value goes into
            // xtraProperty through the indexer, and the loop moves on to the next attribute.
            try 
            {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "descr":
                        descr = r.Value;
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

                    case "name":
                        name = r.Value;
                        break;

                    case "ownerKey":
                        ownerKey = r.Value;
                        break;

                    case "ownerTag":
                        ownerTag = r.Value;
                        break;

                    case "rn":
                        // This depends on dn having been read earlier in the attribute order. If
                        // rn comes first, the earlier dn value decides whether an empty rn is
                        // derived or stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    // The key is whatever Utils.FirstCharUpper makes from the attribute name. If
                    // Add throws, the catch writes the same key through the indexer.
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

            // A self-closing element has no content and no end tag, so the method returns before
            // reading any further nodes.
            if (IsEmpty)
            {
                return;
            }

            // Non-element nodes are skipped, and the first EndElement reached closes this element.
            // Each child is added to the list first and then loaded with the same handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase _dynobj;
                _dynobj = ClassFactory.CreateObject(r.Name);
                child.Add(_dynobj);
                _dynobj.LoadFromXml(r,Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// Fills the rn template with name: "n1" gives "StsVNode-n1", and a null name gives
        /// "StsVNode-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("StsVNode-{0}", this.name);
        }

        /// <summary>
        /// Returns the literal text "None", regardless of name or dn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
