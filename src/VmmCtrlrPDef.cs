/*
 * Represents one node in a tree of managed objects, populated from an XML element and written back
 * to XML, with static metadata describing each property. LoadFromXml copies known attributes into
 * private fields, keeps unknown ones in xtraProperty, and then builds a child object for each
 * nested element so the subtree loads recursively. WriteXml writes the element and, only for the
 * All option, every attribute; childWriteXml then writes the children. The rn value can be derived
 * from dn by stripping everything up to the last slash that lies outside square brackets.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    public class VmmCtrlrPDef : ManagedObject
    {
        public VmmCtrlrPDef()
        {
        }

        /// <summary>
        /// Links the new object to its parent in both directions: the parent reference is stored on
        /// this object, and this object is registered in the parent's children.
        /// </summary>
        public  VmmCtrlrPDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Sets the four low bits of dirtyMask0, so IsDirty can report the object as changed
            // and a Dirty-mode WriteXml will write its element.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Lists the same two roles that Meta declares as its access privileges.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "vmm-policy" };



        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string ConfigIssues
        {
            get
            {
                return configIssues;
            }
        }

        public string HostOrIp
        {
            get
            {
                return hostOrIp;
            }
        }

        public string InventoryTrigSt
        {
            get
            {
                return inventoryTrigSt;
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

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string Port
        {
            get
            {
                return port;
            }
        }

        public string RootContName
        {
            get
            {
                return rootContName;
            }
        }

		public void AddChild(ManagedObject mo)
		{
			// The cast means any object that is not an AciBase throws InvalidCastException rather
			// than being added.
			this.child.Add ((AciBase)mo);	
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml (w, "vmmCtrlrPDef", option);	
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// The element is skipped only when the option is Dirty and the object is clean. A
			// dirty object written with Dirty gets its start and end tags and its children, but no
			// attributes, because each attribute below requires All.
			if ((!(option == WriteXmlOption.Dirty && !this.IsDirty()))) {
				w.WriteStartElement(localName);
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("childAction", this.childAction);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("configIssues", this.configIssues);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dn", this.dn);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("hostOrIp", this.hostOrIp);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("inventoryTrigSt", this.inventoryTrigSt);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("lcOwn", this.lcOwn);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("modTs", this.modTs);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("name", this.name);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("port", this.port);
				}
				if (option == WriteXmlOption.All)
				{
					// When rn is empty but dn is set, the balancing-group regex tracks bracket
					// depth and removes the longest prefix ending in a slash at depth zero. For
					// example, "uni/vmmp-x/dom-d/ctrlrD-[a/b]" becomes "ctrlrD-[a/b]", because the
					// slash inside the brackets is ignored.
					w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("rootContName", this.rootContName);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("status", this.status);
				}
				// Children are written inside this element, before the end tag closes it.
				childWriteXml(w,option);
				w.WriteEndElement();
			}
		}

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			// IsEmptyElement must be read before moving onto the attributes, because once the
			// reader sits on an attribute this property no longer describes the element.
			bool c = r.IsEmptyElement;
			SetHandle (Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "configIssues":
                            this.configIssues = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "hostOrIp":
                            this.hostOrIp = r.Value;
                            break;

                        case "inventoryTrigSt":
                            this.inventoryTrigSt = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "port":
                            this.port = r.Value;
                            break;

                        case "rn":
                            // The dn fallback works only if the dn attribute came earlier in the
                            // element. If rn appears first, dn may still be unset, and the raw,
                            // possibly empty, value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;

                        case "rootContName":
                            this.rootContName = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
							// Attribute names without a dedicated field are stored with their
							// first character upper-cased, matching the casing of the property
							// names.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name) , r.Value);
                            break;
                    }
                }
                catch
                {
					// Any exception raised while handling an attribute, including from the Add
					// above, leads to an indexer assignment instead. This way a repeated unknown
					// attribute does not abort the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			// A self-closing element has no content to read, so the reader is left on it.
			if (c) return;
			// Each child element is created by name and then reads its own subtree up to its own
			// end tag. The first EndElement seen here therefore belongs to this element, and text
			// or other non-element nodes are skipped.
			while (r.Read ()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
                AciBase cc = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(cc);
				// The same handle is passed down, so every object in the subtree shares it.
				cc.LoadFromXml(r,Acihandle);
			}
        }

		public override String MakeRn() 
		{
			// Builds the relative name from the naming property, as in Meta's "ctrlrD-{name}". For
			// example, name "vc1" gives "ctrlrD-vc1", and a null name gives "ctrlrD-".
			return string.Format("ctrlrD-{0}",(object)name);
		}

		public string MakePDn () 
		{
			// Returns the fixed text "None" and does not build anything from the object's fields.
			return string.Format (@"None");
		}

		private string childAction;
		private string configIssues;
		private string hostOrIp;
		private string inventoryTrigSt;
		private string lcOwn;
		private string modTs;
		private string name;
		private string port;
		private string rootContName;

        /// <summary>
        /// Has the value 15, so the four lowest bits are set.
        /// </summary>
        private const uint FLD_MASK0 = 0x000f; // 4 bits.

        private static System.Collections.Generic.Dictionary<string,int> propertyIndex;

        /// <summary>
        /// The pattern accepts a comma-separated list of up to ten of the listed flags: as many as
        /// nine comma-terminated entries followed by an optional last one.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|invalid-mcastAddr|invalid-usraccp|missing-ns-ctrlr-assoc|invalid-statsP|missing-infra-vlan|invalid-CtrlrAssoc|domain-not-deployable|invalid-vxlanNs),){0,9}(defaultValue|not-applicable|invalid-mcastAddr|invalid-usraccp|missing-ns-ctrlr-assoc|invalid-statsP|missing-infra-vlan|invalid-CtrlrAssoc|domain-not-deployable|invalid-vxlanNs){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta HostOrIpMeta = new AciPropertyMeta("HostOrIp", "hostOrIp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z0-9][a-zA-Z0-9_.-]+", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta InventoryTrigStMeta = new AciPropertyMeta("InventoryTrigSt", "inventoryTrigSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "triggered", "untriggered"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamps must match a year-month-dayThh:mm:ss form with optional milliseconds and an
        /// optional offset, or be one of the listed keywords.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Name is the naming property, limited to 1 to 64 letters, digits, hyphens, dots, colons
        /// or underscores, and it feeds the rn built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Port is the only property here whose numeric range is 0-65535; the others declare
        /// 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-65535"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RootContNameMeta = new AciPropertyMeta("RootContName", "rootContName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties together the class name, the XML element name, the rn format, the output-only
        /// access type, one related class name, the privileges and all property metadata. The
        /// property list includes Dn, Rn and Status, which this class reads and writes but does not
        /// declare as fields.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmCtrlrPDef", "vmmCtrlrPDef", "ctrlrD-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "VmmRsBaseCtrlrP" }, new[] { "admin", "vmm-policy" }, new[] { ConfigIssuesMeta, DnMeta, HostOrIpMeta, InventoryTrigStMeta, LcOwnMeta, ModTsMeta, NameMeta, PortMeta, RnMeta, RootContNameMeta, StatusMeta });
    }
}
