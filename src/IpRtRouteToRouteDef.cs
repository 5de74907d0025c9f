using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	///<summary>
	/// This is an abstract managed object that represents a route-to-route dependency. A dependency of a route on another route is established by defining a reference to a destination prefix.
	/// </summary>
	public class IpRtRouteToRouteDef : ManagedObject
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
        public IpRtRouteToRouteDef()
        {
        }

        /// <summary>
        /// Sets the parent link, then registers with pMo. pMo must not be null.
        /// </summary>
        public IpRtRouteToRouteDef(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is the naming property, so MakeRn depends on it. Assigning the field directly sets
        /// no dirty bit.
        /// </summary>
        public IpRtRouteToRouteDef(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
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
        /// tDn can only be set through the constructor or LoadFromXml.
        /// </summary>
        public string TDn { get { return this.tDn; } }

        /// <summary>
        /// There is no bit for tDn. Meta marks this class OutputOnly, and all attributes are
        /// written only in All mode.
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
        /// This API creates and xmlelement for IpRtRouteToRouteDef with defaul xml xmlns.
        /// </summary>
        /// <param name="w">XmlWriter</param> 
        /// <returns>void</returns>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The default tag matches Meta's XML name "ipRtRouteToRouteDef".
            this.WriteXml(w, "ipRtRouteToRouteDef", option);
        }

        /// <summary>
        /// This API creates and xmlelement for IpRtRouteToRouteDef.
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

            // Each attribute is guarded by All. Other modes emit only the tag and children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);

            // An empty rn is taken from the text after the last slash in dn. For example, "a/b"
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
        /// This API load IpRtRouteToRouteDef attributes from XmlReader.
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <returns>void</returns>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk, which makes IsEmptyElement report false.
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

                        // Unknown attributes are stored with an upper-case first letter. This
                        // class does not write them back.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }

                }
                catch
                {
                    // A failure while storing a known attribute falls back to keeping the raw
                    // value as an extra attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // A self-closing element has no end tag, so stop here to avoid reading the parent's
            // following nodes.
            if (isEmpty) return;
            // Reads until this element's end tag. Nested elements are loaded by their own objects.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)

                {
                    // The child type comes from the tag name and is added before it loads.
                    AciBase obj = ClassFactory.CreateObject(r.Name);
                     this.child.Add(obj);
                     obj.LoadFromXml(r, Acihandle);

                }

            }
        }

        /// <summary>
        /// This API returns "rtrouteToRouteDef-[{0}]" naming convension for the class IpRtRouteToRouteDef.
        /// </summary>
        /// <param >None</param> 
        /// <returns>string </returns>
	    public override string MakeRn()
	    {
		    // tDn is placed in square brackets. For example, tDn "x" gives
		    // "rtrouteToRouteDef-[x]", matching Meta's "rtrouteToRouteDef-{[TDn]}".
		    return string.Format("rtrouteToRouteDef-[{0}]",this.tDn);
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
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "ipRoute", "ipv4Route", "ipv6Route", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has All the AciPropertyMeta 
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IpRtRouteToRouteDef", "ipRtRouteToRouteDef", "rtrouteToRouteDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
		});
	}
}
