/*
 * Holds one record with a target dn (tDn), a target class (tCl) and some bookkeeping values, and
 * reads and writes it as XML; MakePDn gives uni/userext/tacacsext as its parent dn. LoadFromXml
 * takes the current element's attributes into fields and stores unknown ones in xtraProperty. It
 * then walks the nested elements, creates each one through ClassFactory and adds it to child
 * before loading it. WriteXml emits the fields as attributes and then the children, inside one
 * element named aaaRtResTacacsPlusEp unless a caller passes another name. The static metadata
 * records each attribute's access, length and allowed values, and MakeRn rebuilds the rn from tDn
 * as the Meta naming pattern describes.
 */
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
    public class AaaRtResTacacsPlusEp : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0. The new
        /// modifier hides the base member with the same name, so base code keeps using its own
        /// constant.
        /// </summary>
        private new const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> attributeMap = null;

        public AaaRtResTacacsPlusEp()
        {
        }

        /// <summary>
        /// Two-way link: the parent is set on this object first, and then this object is added to
        /// the parent.
        /// </summary>
        public AaaRtResTacacsPlusEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is stored only after the object has joined pMo, so code run by AddManagedObject sees
        /// tDn as null.
        /// </summary>
        public AaaRtResTacacsPlusEp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        /// <summary>
        /// Contains the same two privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };





        #region ' Meta '

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// ModTs takes the form YYYY-MM-DDTHH:MM:SS, with optional three-digit fractional seconds
        /// and an optional +HH:MM offset. It can also be one of the named values defaultValue or
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Rn is limited to 256 characters like Dn. An rn taken from dn keeps only the part after
        /// the last slash outside brackets.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Only Status is read-write. Its pattern allows up to three comma-separated words from
        /// created, modified and deleted, such as "created,deleted", and it also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricSecRelnHolder", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn names the object: its value goes into the {[TDn]} slot of the Meta pattern, and
        /// MakeRn does the same.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtResTacacsPlusEp", "aaaRtResTacacsPlusEp", "rtfabricResTacacsPlusEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "aaa", "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }); 

        #endregion


        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// All public properties have only getters. Their fields are set in LoadFromXml, and tDn
        /// can also be set by the two-argument constructor.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }


        /// <summary>
        /// Assigning rather than OR-ing leaves exactly the four low bits set and clears any others
        /// in dirtyMask0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The element name aaaRtResTacacsPlusEp matches the XML name declared in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaRtResTacacsPlusEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An object that is not dirty writes nothing in Dirty mode, and its children are
            // skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute depends on option All, so in any other mode the element carries no
            // attributes and holds only what childWriteXml writes.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // When rn is empty and dn is not, the pattern strips everything up to the last
            // slash outside brackets. For example, "p/q/rtfabricResTacacsPlusEp-[z]" gives
            // "rtfabricResTacacsPlusEp-[z]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // Children are written after the attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute leaves the element, because
            // on an attribute node it no longer describes the element.
            bool isempty = r.IsEmptyElement;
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
                            // This reads dn as it stands now, so it reflects the dn attribute only
                            // when dn appears before rn. With dn
                            // "uni/userext/tacacsext/rtfabricResTacacsPlusEp-[a/b]", an empty rn
                            // becomes "rtfabricResTacacsPlusEp-[a/b]", because the slash between a
                            // and b lies inside brackets.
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
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a known case or Add throws, the value is set by indexer under the same
                    // key, and the loop continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so the method stops before
            // reading into the nodes that follow it.
            if (isempty)
                return;
            // The loop ends at the first end tag and skips text and other non-element nodes. It
            // relies on each child's LoadFromXml reading through the child's own end tag, or that
            // tag would stop the loop early.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase ac = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads and stays there even if its loading
                // stops partway.
                child.Add(ac);
                ac.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            // For example, tDn "uni/c" gives "rtfabricResTacacsPlusEp-[uni/c]", and a null tDn is
            // formatted as empty, giving "rtfabricResTacacsPlusEp-[]".
            string rn = System.String.Format("rtfabricResTacacsPlusEp-[{0}]", tDn);
            return rn;
        }

        public string MakePDn()
        {
            // The format string has no placeholders and comes back unchanged, so every instance
            // has the same parent dn.
            string rn = System.String.Format("uni/userext/tacacsext");
            return rn;
        }    
    }
}
