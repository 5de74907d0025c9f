using System;
using System.Linq;
using System.Xml;
using System.Xml.XPath;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation record that links an import source to its target under the fixed relative name
    /// "rtImportSource". All attributes except status are read-only and come only from XML.
    /// </summary>
    public class FileRtImportSource : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Binary 1111; MarkDirty sets all four bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// read only property default constructor
        /// </summary>
        public FileRtImportSource()
        {
        }

       /// <summary>
        /// explicit constructor for FileRtImportSource
        /// </summary>
        public FileRtImportSource(ManagedObject pMo)
        {
            // The parent link is set first, then the object is added to the parent's collection.
            this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // A plain assignment, so any partial dirty bits are discarded.
            dirtyMask0 = FLD_MASK0;
        }


		/// <summary>
		/// Reachable only inside the assembly or from subclasses.
		/// </summary>
		protected internal string ChildAction
		{
		    get	{ return childAction;	}
		}
		public string LcOwn
		{
		    get { return lcOwn;	}
        }
		public string ModTs
		{
		    get { return modTs;	}
        }
		public string TCl
		{
		    get { return tCl;	}
        }
		public string TDn
		{
		    get { return tDn;	}
		}

        public void AddChild(ManagedObject mo)
        {
            // A cast failure throws before anything is added to the child list.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "fileRtImportSource", option);
        }
        /// <summary>
        /// A clean object in Dirty mode produces no output; a dirty one gets no attributes, because
        /// each attribute requires the All option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // WriteAttributeString with a null value still writes the attribute, empty.
                w.WriteAttributeString("childAction", childAction);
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
                 // An empty rn is taken as the last segment of dn. Example: dn "a/rtImportSource"
                 // gives "rtImportSource".
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            // Children are written inside the element, and each one checks its own dirty state.
            childWriteXml(w, option);
          	w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while still on the element, before the reader moves onto its
            // attributes.
            bool skipLoadFromXml = r.IsEmptyElement;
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
                        case "rn":
                            // Relies on dn having come earlier in the attribute order; if it has
                            // not, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                            // Unknown attributes are kept with their first letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element ends here; reading on would take the parent's nodes.
            if (skipLoadFromXml) // it is indicating empty xml - ex. <x />
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Reaching an end tag at this level means this element is finished, and the
                    // reader stays on that end tag.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The factory picks the child type from the tag, and the child is added before
                // loading.
                AciBase _childObj = ClassFactory.CreateObject(r.Name);
                this.child.Add(_childObj);
                _childObj.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // A constant result that does not depend on the object.
            return string.Format("None");
        }

        /// <summary>
        /// The set of access privileges required to work with this class or property.
        /// Each element represents a privilege.  Each array represents a role which
        /// is a set of privileges
        /// </summary>        
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// This property contains a name combining the name and value of the naming property.
        /// <para/>
        /// Name of the object.
        /// </summary>
        /// <para/>
        /// <para>
        /// Type: string.
        /// </para>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{@"0-4294967295"});
    
        /// <summary>
        /// This property describes owner of the configuration. Configuration can be modified for stabilization of the fabric dynamically, and such modifications become the 'local' owned.
        /// <para/>
        /// It describes owner of the configuration. The following constants can be used for value of this property. Note: Value may be a bitmask representing aggregation of multiple flags. Following are the valid values of the bitmask:
        /// <para/>
        /// "local" can be part of "policy," "replica'",  "resolveOnBehalf" and "implicit"
        /// <para/>
        /// "policy" can be part of "replica", "resolveOnBehalf" and "implicit"
        /// <para/>
        /// "replica" can be part of "resolveOnBehalf",  or "implicit"
        /// <para/>
        /// "resolveOnBehalf" can be part of "implicit".
        /// <para/>
        /// Constants         Description
        /// <para/>
        /// defaultValue      Default value.
        /// <para/>
        /// implicit          Implicit object - A object by default existing in the system.  For example, Rtctrl default policy.
        /// <para/>
        /// local             Local – Objects created for the stabilization of the system.  For example, HSRP configuration is a fabric contract that needs to be pushed to implement the fabric route peering.  That can be driven from the system, instead of the user.  In this case, HSRP configuration is local.
        /// <para/>
        /// policy            Configuration is pushed from user policy acquired from the central system (e.g. Calranex APIC Controller).
        /// <para/>
        /// replica           Replicated configuration.  When the user copies a full fabric configuration (VZAny set to enable all the communication between all EPGs without using contract) to a different fabric (Multi-Pod) for ease of configuration.
        /// <para/>
        /// resolveOnBehalf   Configuration is actively pushed by non-user agents, not via user or automatically by the system for the system to function besides per-device basis instantiation. One example is an vCenter or VM manager pushing configuration.
        /// <para/>
        /// <para>
        /// Type: string.
        /// </para>
        /// <para>
        /// Constants:
        /// </para>
        /// <para>
        /// * DefaultValue: "defaultValue"
        /// </para>
        /// <para>
        /// * Implicit: "implicit"
        /// </para>
        /// <para>
        /// * Local: "local"
        /// </para>
        /// <para>
        /// * Policy: "policy"
        /// </para>
        /// <para>
        /// * Replica: "replica"
        /// </para>
        /// <para>
        /// * ResolveOnBehalf: "resolveOnBehalf"
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{@"0-4294967295"});
    
        /// <summary>
        /// This property records the time of last modification of the managed object.
        /// <para/>
        /// It records the time of last modification of the managed object. If the object has not been modified after system start, it will return 'never'. 'defaultValue' indicates time is not set.
        /// <para/>
        /// Type: string.
        /// <para/>
        /// Range: 1970-01-01T00:00:00.000+00:00 - 2038-01-19T03:14:07.000+00:00
        /// <para/>
        /// Default value: "defaultValue"
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{@"0-4294967295"});
    
        /// <summary>
        /// This property describes name of the object.
        /// <para/>
        /// It describes name of the object. It is also commonly used to construct distinguish name (DN) of the object (with some exceptions). Value may contain '[', ']', ' '.
        /// <para/>
        /// Type: string.
        /// <para/>
        /// Range: 0 - 256 characters.
        /// </summary>
        /// <para/>
        /// <para>
        /// Type: string.
        /// </para>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{@"0-4294967295"});
    
        /// <summary>
        /// This property represents the admin provided configuration.
        /// <para/>
        /// This property is used to represent the admin provided configuration for the object. It is a bitmask of modified, created, or deleted, implying all the properties in the managed object when pushed against it are same.
        /// <para/>
        /// <para>
        /// Type: string.
        /// </para>
        /// <para>
        /// Constants:
        /// </para>
        /// <para>
        /// * Created
        /// </para>
        /// <para>
        /// <para>
        /// * Deleted
        /// </para>
        /// </para>
        /// <para>
        /// <para>
        /// * Modified
        /// </para>
        /// </para>
        /// <para>
        /// Bit mask:
        /// </para>
        /// <para>
        /// * Created(0)
        /// </para>
        /// <para>
        /// * Deleted(1)
        /// </para>
        /// <para>
        /// * Modified(2)
        /// </para>
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});
    
        /// <summary>
        /// This property holds the target class name.
        /// <para/>
        /// Type: string.
        /// <para/>
        /// Constants:
        /// <para/>
        /// * configImportP
        /// <para/>
        /// * DefaultValue: "defaultValue"
        /// <para/>
        /// * Unspecified: "unspecified"
        /// <para/>
        /// Default value: "defaultValue"
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "configImportP", "defaultValue", "unspecified" }, new string[]{@"0-4294967295"});
    
        /// <summary>
        /// This property holds the target distinguished name (DN).
        /// <para/>
        /// Type: string.
        /// <para/>
        /// Range: 0 - 256 characters.
        /// </summary>
        /// <para/>
        /// <para>
        /// Type: string.
        /// </para>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{@"0-4294967295"});
    
        /// <summary>
        /// The relative name is fixed with no naming property, so there is one such record per
        /// parent.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FileRtImportSource", "fileRtImportSource", "rtImportSource", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta} );

    }
}
