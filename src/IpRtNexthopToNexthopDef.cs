using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	///<summary>
	/// An abstraction that represents a next-hop reachability dependency that is defined by specifying a destination to next-hop mapping.
	/// </summary>
	public class IpRtNexthopToNexthopDef : ManagedObject
	{
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string childAction;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string lcOwn;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string modTs;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string tCl;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string tDn;

        /// <summary>
        /// Empty instance for the class factory and XML loading. All fields stay null until
        /// LoadFromXml fills them.
        /// </summary>
        public IpRtNexthopToNexthopDef()
        {
        }

        /// <summary>
        /// Sets the parent link, then registers with pMo. pMo must not be null.
        /// </summary>
        public IpRtNexthopToNexthopDef(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This API marks the fields as changed or Dirty in ManagedObject.
        /// </summary>
        public override void MarkDirty()
        {
            // Sets bits 0 to 3, so the mask is 1+2+4+8 = 15. It replaces any earlier mask.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string TCl { get { return this.tCl; } }
        /// <summary>
        /// tDn has no setter here, so the dirty mask is changed only by MarkDirty and by base class
        /// code.
        /// </summary>
        public string TDn { get { return this.tDn; } }

        /// <summary>
        /// No tDn bit exists. Meta marks this class OutputOnly, and every attribute below is
        /// written in All mode only.
        /// </summary>
        private const uint FLD_MASK0 = 0 | (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3;

        /// <summary>
        /// This API used in Fluid Mo, to add child retreived from the Xml parser.
        /// </summary>
        /// <param name="mo">ManagedObject.</param> 
        /// <returns>void</returns>
        public void AddChild(ManagedObject mo)
        {
            // The cast requires mo to derive from AciBase.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// This API creates and xmlelement for IpRtNexthopToNexthopDef with defaul xml xmlns.
        /// </summary>
        /// <param name="w">XmlWriter</param> 
        /// <returns>void</returns>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The default tag matches Meta's XML name "ipRtNexthopToNexthopDef".
            this.WriteXml(w, "ipRtNexthopToNexthopDef", option);
        }

        /// <summary>
        /// This API creates and xmlelement for IpRtNexthopToNexthopDef.
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="localName">string. Local Xml tag</param>
        /// <returns>void</returns>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object writes nothing in Dirty mode.
            if (option == WriteXmlOption.Dirty && !IsDirty() )
                return;

            string tag = localName;
            w.WriteStartElement(tag);

            // Every attribute is guarded by All. In any other mode only the tag and its children
            // are written.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);

            // An empty rn is replaced by the text after the last slash in dn. For example, "a/b"
            // gives "b".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);

            // Children are written inside this element with the same option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// This API load IpRtNexthopToNexthopDef attributes from XmlReader.
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <returns>void</returns>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, which makes IsEmptyElement report false.
            bool isEmpty = r.IsEmptyElement;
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

                        case "dn":
                            this.dn = r.Value;

                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;

                            break;

                        case "modTs":
                            this.modTs = r.Value;

                            break;

                        // An empty rn is derived from dn only if dn was read earlier in attribute
                        // order.
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                            break;

                        case "status":
                            this.status = r.Value;

                            break;

                        case "tCl":
                            this.tCl = r.Value;

                            break;

                        case "tDn":
                            this.tDn = r.Value;

                            break;

                        // Unknown attributes are stored with an upper-case first letter. In this
                        // class they are not written back.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }

                }
                catch
                {
                    // If storing a known attribute throws, the raw value is kept as an extra
                    // attribute instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // A self-closing element has no content and no end tag to consume.
            if (isEmpty) return;
            // Reads until this element's end tag. Each child loads its own subtree, including its
            // end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)

                {
                    // The child type is chosen from the tag name. The child is added to the list
                    // before loading.
                    AciBase obj = ClassFactory.CreateObject(r.Name);
                     this.child.Add(obj);
                     obj.LoadFromXml(r, Acihandle);

                }

            }
        }

        /// <summary>
        /// This API will Give relative path for its Parent MO.
        /// </summary>
        /// <param >None</param> 
        /// <returns>String </returns>
        public string MakePDn()
        {
            // Always returns the literal text "None".
            return string.Format("None");
        }

        /// <summary>
        /// Class has no child 
        /// Class Belongs to below listed Previleges 
        /// admin 
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "ipNexthop", "ipv4Nexthop", "ipv4NexthopStub", "ipv6Nexthop", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has All the AciPropertyMeta 
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IpRtNexthopToNexthopDef", "ipRtNexthopToNexthopDef", "rtnexthopToNexthopDef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
		});
	}
}
