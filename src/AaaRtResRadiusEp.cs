/*
 * Holds one record with a target dn (tDn), a target class (tCl) and some bookkeeping values, and
 * moves it to and from XML; MakePDn gives uni/userext/radiusext as its parent dn. LoadFromXml
 * copies the element's known attributes into fields and keeps unknown ones in xtraProperty. It
 * then creates each nested element through ClassFactory, adds it to child and loads it with the
 * same handle. WriteXml writes these fields back as attributes, followed by the children. The
 * static metadata gives each attribute's access, length and allowed values, and MakeRn rebuilds
 * the rn from tDn as the Meta naming pattern describes.
 */
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
    public class AaaRtResRadiusEp : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// 15 is binary 1111, the four lowest bits that MarkDirty puts into dirtyMask0. The new
        /// modifier hides the base member of that name, so base code keeps using its own value.
        /// </summary>
        private new const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> attributeMap = null;

        public AaaRtResRadiusEp()
        {
        }

        /// <summary>
        /// The parent is recorded on this object before this object is added to the parent, which
        /// links the two both ways.
        /// </summary>
        public AaaRtResRadiusEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned after AddManagedObject, so while the object is being added its tDn is
        /// still null.
        /// </summary>
        public AaaRtResRadiusEp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        /// <summary>
        /// Holds the same two privileges that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };





        #region ' Meta '

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// ModTs must match YYYY-MM-DDTHH:MM:SS, optionally followed by three fractional digits and
        /// a +HH:MM offset, unless it is one of the named values defaultValue or never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is read-write, unlike the other properties. Its pattern accepts up to three
        /// comma-separated words from created, modified and deleted, for example
        /// "modified,deleted", and it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricSecRelnHolder", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// As the naming property, TDn fills the {[TDn]} slot of the Meta pattern, which MakeRn
        /// follows when it builds the rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtResRadiusEp", "aaaRtResRadiusEp", "rtfabricResRadiusEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "aaa", "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }); 

        #endregion


        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// These properties are get-only. Only LoadFromXml fills their fields, and tDn can also be
        /// set by the two-argument constructor.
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
        /// Plain assignment clears any other bits in dirtyMask0 and leaves exactly the four low
        /// bits set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaRtResRadiusEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written only under option All. Any other mode writes a bare element
            // that holds only what childWriteXml adds.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // If rn is empty and dn is not, dn is cut after its last slash that lies outside
            // square brackets; the balancing group d counts the bracket depth.
            // "uni/userext/radiusext/rtfabricResRadiusEp-[uni/b]" gives
            // "rtfabricResRadiusEp-[uni/b]". If dn has no slash outside brackets, the pattern does
            // not match and dn is written as it is.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is taken before the attribute loop, because it describes the element
            // only while the reader is positioned on the element itself.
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
                            // This uses whatever dn holds at this moment, so it reflects the dn
                            // attribute only when dn comes earlier in the element.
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
                    // Whenever handling an attribute throws, in a known case or in Add, the value
                    // is written by indexer under the same key, so the loop can go on to the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading on would go into
            // the nodes that follow it.
            if (isempty)
                return;
            // The first end tag met ends the load, and non-element nodes are skipped. This relies
            // on each child's LoadFromXml consuming the child's own end tag.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase ac = ClassFactory.CreateObject(r.Name);
                // Adding the child before it loads keeps it in the list even if its loading stops
                // partway.
                child.Add(ac);
                ac.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            // For example, tDn "uni/b" gives "rtfabricResRadiusEp-[uni/b]", and a null tDn gives
            // "rtfabricResRadiusEp-[]".
            string rn = System.String.Format("rtfabricResRadiusEp-[{0}]", tDn);
            return rn;
        }

        public string MakePDn()
        {
            // Without placeholders, String.Format returns the text unchanged, so every instance
            // reports the same parent dn.
            string rn = System.String.Format("uni/userext/radiusext");
            return rn;
        }    
    }
}
