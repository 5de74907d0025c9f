using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci
{
#pragma warning disable 219

    /// <summary>
    /// Relation to Destination EPG
    /// </summary>
    public class FvRtVsrcToEpg : ManagedObject
    {
        /// <summary>
        /// Fields are set only by XML loading or by the constructor that takes tDn; no setters
        /// exist.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// MarkDirty assigns this whole four-bit mask at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        /// <summary>
        /// readonly property
        /// </summary>
        public static string[] AccessPrivilege = {""};

        /// <summary>
        /// With no tDn, MakeRn yields "rtspanVsrcToEpg-[]".
        /// </summary>
        public FvRtVsrcToEpg()
        {
        }

        /// <summary>
        /// Links to the parent first, then registers with the parent.
        /// </summary>
        public FvRtVsrcToEpg(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is the naming value used by MakeRn; it is stored after the object has already been
        /// registered with the parent.
        /// </summary>
        public FvRtVsrcToEpg(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Replaces any existing dirty bits rather than merging with them.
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
            // Throws InvalidCastException if mo is not an AciBase.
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
            WriteXml(w, "fvRtVsrcToEpg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Dirty mode writes nothing for a clean object, including its subtree.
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
            // Child elements must follow the attributes inside the open element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Taken before moving to the attributes, because that move changes what IsEmptyElement
            // reports.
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
                            // The fallback depends on dn having been read before rn in the same
                            // element.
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
                            // Unknown attributes are stored with a capitalised first letter, for
                            // example "foo" becomes "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                { 
                      // A failure while reading one attribute keeps its raw value and the load
                      // goes on with the next attribute.
                      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag to wait for.
            if (isEmpty)
            {
                return;
            }
            // Non-element nodes are skipped; the first EndElement ends the child scan.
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
                // The child is added before its own load runs, so it stays listed even if that
                // load fails.
                AciBase element = ClassFactory.CreateObject(r.Name);
                child.Add(element);
                element.LoadFromXml(r, Acihandle);
            } 
        }

        public override string MakeRn()
        {
            // This prefix differs from the class name; it must match the "rtspanVsrcToEpg-{[TDn]}"
            // pattern in Meta.
            return string.Format("rtspanVsrcToEpg-[{0}]", tDn);
        }

        /// <summary>
        /// The distinguished name is made up of a hierarchy of multiple object relative names (RNs), below you can 
        /// grab the distinguished name of the parent object (PDn) from this, the parent Aux Policy distinguished name.
        /// </summary>
        /// <returns>Parent distinguished name.</returns>
        public string MakePDn()
        {
            // Always returns the literal "None".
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
            new string[] { "defaultValue", "spanVSrcDef", "unspecified" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// OutputOnly, and the property list mirrors the XML attributes this class handles.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtVsrcToEpg", "fvRtVsrcToEpg", "rtspanVsrcToEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta   });
    }


#pragma warning restore 219
}
