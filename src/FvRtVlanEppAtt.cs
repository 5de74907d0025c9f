using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci
{
#pragma warning disable 219

    /// <summary>
    /// Attachment towards VLAN in VPC scenario
    /// </summary>
    public class FvRtVlanEppAtt : ManagedObject
    {
        /// <summary>
        /// All fields are read-only from outside; they are filled only by LoadFromXml or by the tDn
        /// constructor.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Defaults to 0 when the tSKey attribute is absent, which is outside the 1-4096 range
        /// given in TSKeyMeta.
        /// </summary>
        private uint tSKey;

        /// <summary>
        /// Four low bits; MarkDirty sets all of them at once, so dirty-only output treats every
        /// field as changed.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        /// <summary>
        /// readonly property
        /// </summary>
        public static string[] AccessPrivilege = {""};

        /// <summary>
        /// tDn stays null, so MakeRn gives "rtvlanVlanEppAtt-[]" until the object is loaded.
        /// </summary>
        public FvRtVlanEppAtt()
        {
        }

        /// <summary>
        /// The parent reference is set before this object is added to the parent's children.
        /// </summary>
        public FvRtVlanEppAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Supplies the naming value tDn, which MakeRn needs to build a meaningful relative name.
        /// </summary>
        public FvRtVlanEppAtt(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with the full mask instead of adding bits.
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
        /// <summary>
        /// [get] VLAN encapsulation ID
        /// </summary>
        public uint TSKey
        {
            get { return tSKey; }
        }

        public void AddChild(ManagedObject mo)
        { 
            // Throws InvalidCastException for a ManagedObject that is not an AciBase.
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
            WriteXml(w, "fvRtVlanEppAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Dirty output of a clean object emits nothing, its children included.
            if (option == WriteXmlOption.Dirty && ! IsDirty()) return;

            w.WriteStartElement(localName);
            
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

            // XmlConvert writes the number in invariant culture, so LoadFromXml can parse it back
            // with ToUInt32.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("tSKey", XmlConvert.ToString(tSKey));
            // Children are written after all attributes, since an XmlWriter cannot add attributes
            // once content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before attribute navigation, because the reader's position changes what
            // IsEmptyElement returns.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                            // The dn fallback only works if the dn attribute appeared earlier in
                            // the element.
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

                        case "tSKey":
                            // Text that is not a valid unsigned 32-bit number, such as "-1" or
                            // "abc", throws here; the catch then keeps the raw text in
                            // xtraProperty and tSKey keeps its previous value.
                            tSKey = XmlConvert.ToUInt32(r.Value);
                            break;

                        default:
                            // Unknown attribute names are kept with a capitalised first letter,
                            // for example "foo" becomes "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                { 
                      // A conversion failure is kept as an extra property rather than stopping the
                      // load.
                      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here; reading on would take content that belongs to the
            // parent.
            if (isEmpty)
            {
                return;
            }
            // Only Element nodes become children; the first EndElement returns and leaves the
            // reader on this element's end tag.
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
                // The child is added before it loads, so a partially read child still remains in
                // the list.
                AciBase element = ClassFactory.CreateObject(r.Name);
                child.Add(element);
                element.LoadFromXml(r, Acihandle);
            } 
        }

        public override string MakeRn()
        {
            // Uses the "rtvlanVlanEppAtt-[...]" form from Meta, for example tDn "uni/v" gives
            // "rtvlanVlanEppAtt-[uni/v]".
            return string.Format("rtvlanVlanEppAtt-[{0}]", tDn);
        }

        /// <summary>
        /// The distinguished name is made up of a hierarchy of multiple object relative names (RNs), below you can 
        /// grab the distinguished name of the parent object (PDn) from this, the parent Aux Policy distinguished name.
        /// </summary>
        /// <returns>Parent distinguished name.</returns>
        public string MakePDn()
        {
            // Returns the fixed text "None".
            return string.Format("None");
        }

        /// <summary>
        /// Model information.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] {"0-4294967295"});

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
            new string[] { "defaultValue", "unspecified", "vlanCktEp" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Only this property is typed uint; its range is 1-4096 instead of the 0-4294967295 shared
        /// by the others.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta(
            "TSKey", "tSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { }, new string[] {"1-4096"});

        /// <summary>
        /// The property list includes TSKeyMeta and must match the attributes this class reads and
        /// writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtVlanEppAtt", "fvRtVlanEppAtt", "rtvlanVlanEppAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta   });
    }


#pragma warning restore 219
}
