using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci
{
#pragma warning disable 219

    /// <summary>
    /// Virtual source node search result
    /// </summary>
    public class FvRtVNode : ManagedObject
    {
        /// <summary>
        /// Every field is filled only from XML in LoadFromXml or from a constructor argument; there
        /// are no setters, matching the output-only access type in Meta.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Four low bits set; MarkDirty copies this whole value into dirtyMask0, so every tracked
        /// field counts as dirty at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        /// <summary>
        /// readonly property
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Leaves the object detached with a null tDn, so MakeRn would give "rtvNode-[]" until
        /// LoadFromXml fills tDn.
        /// </summary>
        public FvRtVNode()
        {
        }

        /// <summary>
        /// The parent link is set before registering with the parent, so the parent already sees
        /// this object's back-reference when it is added.
        /// </summary>
        public FvRtVNode(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is the naming property, so this is the constructor that yields a usable relative
        /// name; it is assigned after the object is already registered with the parent.
        /// </summary>
        public FvRtVNode(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any earlier per-field bits are replaced by the full
            // mask.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// [get] The attribute indicates changes are to made to the object.The value is encoded as per the childAction value.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        /// <summary>
        /// [get] A state that indicates ownership of the object. 
        /// <br/>Defined bits are: 
        /// local - The object is in a local state and has not been exported from the policy repository, and is not intended to be resolved on behalf of another object. 
        /// policy - The object has been exported from the policy repository. 
        /// replica - The object cannot be modified locally. If it was exported from a policy repository, it cannot be re-exported. 
        /// resolveOnBehalf - The object was directly resolved by one of the service devices, not by using inheritance (metadata). 
        /// implicit - This code indicates that the containment object is automatically created, and that it can be either inherited from the parent node or resolved using naming resolution.
        /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }
        /// <summary>         * [get] Last Modification time. This is the time that should be set on every MIT object change. * This is different from updTs.         */
        public string ModTs
        {
            get { return modTs; }
        }
        /// <summary>
        /// [get] Specifies the object this class is pointing to.
        /// </summary>
        public string TCl
        {
            get { return tCl; }
        }
        /// <summary>
        /// [get] Contains the target object of this relation.
        /// </summary>
        public string TDn
        {
            get { return tDn; }
        }

        public void AddChild(ManagedObject mo)
        { 
            // The cast throws InvalidCastException if mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Serialize the object into XML.
        /// Private properties are not serialized as WriteAttribute API are private.
        /// </summary>
        /// <param name="w">XmlWriter.</param>
        /// <param name="option">WriteXmlOption.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fvRtVNode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing, not even its element or its children;
            // with All, every attribute is written whether or not it changed.
            if (option == WriteXmlOption.Dirty && ! IsDirty()) return;

            w.WriteStartElement(localName);
            
            // Under any option other than All, each attribute is skipped and the element is
            // written bare apart from its children.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", tCl);

            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", tDn);
            // Children go inside the element, after all attributes, because attributes cannot
            // follow child content in an XmlWriter.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before the attribute loop, because moving onto attributes changes what
            // IsEmptyElement reports.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are taken in document order, so the rn fallback only sees dn if dn came
            // first in the element.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                            // An empty rn is filled from dn only when dn was already read;
                            // otherwise the empty value is kept.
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
                            // Unknown attributes go into xtraProperty under a name with its first
                            // letter upper-cased, for example "foo" becomes "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                { 
                      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the following sibling.
            if (isEmpty)
            {
                return;
            }
            // Only element nodes become children; text, comments and whitespace are skipped, and
            // the first end tag at this level ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Each child is added before it loads, so it stays in the child list even if its
                // own load throws.
                AciBase element = ClassFactory.CreateObject(r.Name);
                child.Add(element);
                element.LoadFromXml(r, Acihandle);
            } 
        }

        public override string MakeRn()
        {
            // The target dn is wrapped in square brackets, for example tDn "uni/x" gives
            // "rtvNode-[uni/x]"; this matches the "rtvNode-{[TDn]}" pattern in Meta.
            return string.Format("rtvNode-[{0}]", tDn);
        }

        /// <summary>
        /// The distinguished name is made up of a hierarchy of multiple object relative names (RNs), below you can 
        /// grab the distinguished name of the parent object (PDn) from this, the parent Aux Policy distinguished name.
        /// </summary>
        /// <returns>Parent distinguished name.</returns>
        public string MakePDn()
        {
            // Always returns the literal text "None" whatever the object's position.
            return string.Format("None");
        }

        /// <summary>
        /// Model information.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Allowed lcOwn values; the last array is a numeric range shared by every property here.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "fvVDEp", "unspecified" }, new string[] {"0-4294967295"});

        /// <summary>
        /// TDn has Naming access, which marks it as the value that builds the relative name in
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// OutputOnly, and the listed properties must stay in step with the attributes handled in
        /// LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtVNode", "fvRtVNode", "rtvNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta   });
    }


#pragma warning restore 219
}
