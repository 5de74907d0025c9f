/*
 * Holds an object whose properties can only be read from outside, and converts it to and from XML.
 * LoadFromXml fills the private fields from the current element's attributes and keeps unknown
 * attributes in xtraProperty. It then creates a child for every nested element through
 * ClassFactory and lets each child parse itself. WriteXml emits the element again, but every
 * attribute is gated on WriteXmlOption.All, so a Dirty write of a dirty object is a bare element
 * holding only its children. MakeRn and the Meta naming pattern both put the owner DN inside
 * owner-[...].
 */
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;

namespace Calranex.Aci
{

    //The class is used to represent Mo.
    //</summary>
    public class VzGraphDef : ManagedObject
    {
        //Bit mask to indicate which property is set. Each bit corresponds to a property.
        const uint FLD_MASK0 = ((uint)1 << 0) | ((uint)1 << 1) | ((uint)1 << 2) | ((uint)1 << 3);
        private static Dictionary<string, int> propertyIndex;

        //Private member variables
        private string childAction;
        /// <summary>
        /// These fields are filled only by LoadFromXml, except ownerDn, which the two-argument
        /// constructor can also set; with no setters, only MarkDirty changes the dirty bits here.
        /// </summary>
        private string descr;
        private string graphTermDn;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerDn;
        private string ownerKey;
        private string ownerTag;

        //Constructor
        public VzGraphDef()
        {
        }

        /// <summary>
        /// Links the parent first and then registers this object in the parent's collection; a null
        /// pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public VzGraphDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public VzGraphDef(ManagedObject pMo, string ownerDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // The naming value is stored after registration and is what MakeRn formats, so ownerDn
            // uni/x gives the RN owner-[uni/x].
            this.ownerDn = ownerDn;
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs; FLD_MASK0 holds bits 0 to 3, that is 0xF.
            dirtyMask0 = FLD_MASK0;
        }

        //Property accesors
        protected internal string ChildAction { get { return childAction; } }

        public string Descr { get { return descr; } }

        public string GraphTermDn { get { return graphTermDn; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string Name { get { return name; } }

        public string OwnerDn { get { return ownerDn; } }

        public string OwnerKey { get { return ownerKey; } }

        public string OwnerTag { get { return ownerTag; } }

        //Method to add child managed object
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase; the list is the same
            // one LoadFromXml appends parsed children to.
            child.Add((AciBase)mo);
        }

        //The method is used to generate a xml string which will be used by an aci handle to configure Mo
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzGraphDef", option);
        }

        //The method is used to generate a xml string which will be used by an aci handle to configure Mo
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                {
                    return;
                }

            w.WriteStartElement(localName);

            // A null field passed to WriteAttributeString comes out as an empty attribute value.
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
                w.WriteAttributeString("graphTermDn", graphTermDn);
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
                w.WriteAttributeString("ownerDn", ownerDn);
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
                // When rn is unset but dn is known, the RN is cut from dn by removing everything
                // up to the last slash outside square brackets; the balancing group d counts open
                // brackets, so a slash inside [...] cannot end the match, and
                // uni/tn-a/graphcont/owner-[uni/tn-a/x] gives owner-[uni/tn-a/x].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        //The method is used to parse the xml node and set the values into the properties.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute, and a self-closing element could no longer be told
            // apart.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed unchanged to every child parsed below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
        {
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
                    case "graphTermDn":
                        graphTermDn = r.Value;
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
                    case "ownerDn":
                        ownerDn = r.Value;
                        break;
                    case "ownerKey":
                        ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        ownerTag = r.Value;
                        break;
                    case "rn":
                        // This depends on attribute order: rn is derived only if the dn attribute
                        // was read earlier in the element, otherwise rn keeps the empty value.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                            {
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            }
                            break;
                }
            }
                catch (Exception)
            {
                    // If any step in the switch throws, the value is stored by indexer assignment
                    // instead, which replaces an entry under the same name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                    }
            // A self-closing element has no content and no end tag, so the reader is left on its
            // last attribute.
            if (isEmptyElement)
            {
                    return;
            }

            // Each child reads up to its own end tag before returning, so the first EndElement met
            // here belongs to this element.
            while(r.Read())
        {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                    // Text, whitespace and comments are skipped; only elements become children.
                    if (r.NodeType != XmlNodeType.Element)
            {
                        continue;
                    }

                    // The child is added to the list before it parses, so it stays there even if
                    // its own parsing throws.
                    AciBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, Acihandle);
                }
        }

        //This method is used to generate the relative name (RN) of the Mo from its naming property.
        //The RN of VzGraphDef is built from OwnerDn as "owner-[" + OwnerDn + "]".
        public override string MakeRn()
        {
            // Has the same shape as the Meta pattern owner-{[OwnerDn]}; a null ownerDn formats as
            // empty, giving owner-[].
            return string.Format("owner-[{0}]", ownerDn);
        }

        //Absolute parent dn of VzGraphDef.
        //This method returns the parent distinguished name(PDn) of the Mo VzGraphDef
        //return string. Parent Distinguished name of VzGraphDef
        public string MakePDn()
        {
            // Without arguments string.Format returns the text unchanged, so the parent name is
            // graphcont for every instance.
            return string.Format("graphcont");
        }

        //Array of infra and user privilege types of the Mo that can be used in aaaModLR.priv and aaaModTemplate.priv
        public static string[] AccessPrivilege = { "admin" };

        //
        //This meta defines the properties of VzGraphDef
        //
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta GraphTermDnMeta = new AciPropertyMeta("GraphTermDn", "graphTermDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// OwnerDn is the only property marked Naming, which matches the field MakeRn builds the RN
        /// from.
        /// </summary>
        public static readonly AciPropertyMeta OwnerDnMeta = new AciPropertyMeta("OwnerDn", "ownerDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Lists eleven property metas, including dn, rn and status, which are written but not
        /// declared here; the privilege list equals AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzGraphDef", "vzGraphDef", "owner-{[OwnerDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate", "VzRsGraphDefToGraph" }, new string[] { "admin" }, new AciPropertyMeta[] { VzGraphDef.DescrMeta, VzGraphDef.DnMeta, VzGraphDef.GraphTermDnMeta, VzGraphDef.LcOwnMeta, VzGraphDef.ModTsMeta, VzGraphDef.NameMeta, VzGraphDef.OwnerDnMeta, VzGraphDef.OwnerKeyMeta, VzGraphDef.OwnerTagMeta, VzGraphDef.RnMeta, VzGraphDef.StatusMeta });

    }
}
