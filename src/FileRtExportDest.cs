using System;
using System.Linq;
using System.Xml;
using System.Xml.XPath;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation record that links an export destination to its target object; one instance stands
    /// for one XML element from a controller reply. All fields except status and the inherited
    /// names are filled only by LoadFromXml, so the public accessors stay null until a reply has
    /// been read.
    /// </summary>
    public class FileRtExportDest : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Four low bits set (15 is binary 1111); MarkDirty copies this whole value, so a dirty
        /// object reports every masked field as changed rather than one at a time.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// read only property default constructor
        /// </summary>
        public FileRtExportDest()
        {
        }

       /// <summary>
        /// explicit constructor for FileRtExportDest
        /// </summary>
        public FileRtExportDest(ManagedObject pMo)
        {
            // The parent link is set before the object joins the parent's collection, so code that
            // reacts to AddManagedObject already sees a parent on this object.
            this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same as the parent-only constructor but also sets tDn, the naming value MakeRn reads, so
        /// the relative name can be built without loading from XML.
        /// </summary>
        public FileRtExportDest(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
            // tDn is assigned after the object joins the parent, so anything AddManagedObject does
            // with the name sees tDn as null at that moment.
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Overwrites the mask rather than OR-ing bits into it, so any narrower mask set
            // earlier is replaced.
            dirtyMask0 = FLD_MASK0;
        }


		/// <summary>
		/// Not public, unlike the other accessors, so childAction can be read inside the assembly
		/// and by subclasses only.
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

        /// <summary>
        /// The argument is cast to AciBase; a ManagedObject that is not an AciBase throws
        /// InvalidCastException here and is never added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "fileRtExportDest", option);
        }
        /// <summary>
        /// Dirty mode writes nothing at all for an object that is not dirty, children included. For
        /// a dirty object it writes only the bare element and its children, because every attribute
        /// below is guarded by the All option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Any option other than Dirty and All still gets the start element and the children,
            // but no attributes.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // A null value passed to WriteAttributeString still writes the attribute, with an
                // empty value, so a fresh object emits every attribute as an empty string.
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
                 // When rn is empty it is taken from the last segment of dn, since the regex
                 // removes everything up to the final slash. Example: dn
                 // "a/b/rtdbgexpExportDest-[x]" gives rn "rtdbgexpExportDest-[x]".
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
            // Children are written before the end element so they nest inside this element; in
            // Dirty mode each child applies its own dirty check.
            childWriteXml(w, option);
          	w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first and then child elements, stopping at this element's end tag, so
        /// the reader is left on that end tag for the caller.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before the attribute loop, because MoveToNextAttribute moves the
            // reader onto attributes and IsEmptyElement would then no longer describe the element.
            bool skipLoadFromXml = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed down to
            // every child below.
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
                            // Falls back to the last dn segment only when dn was already read.
                            // This depends on attribute order: if rn comes before dn in the reply,
                            // an empty rn stays empty.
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
                            // Attributes without a field here are kept under their name with the
                            // first letter upper-cased, so newer controller attributes survive the
                            // load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception while assigning, for example from the regex, stores the raw
                    // value as an extra property instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no content and no end tag, so reading on would consume
            // the parent's following nodes.
            if (skipLoadFromXml) // it is indicating empty xml - ex. <x />
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end tag met belongs to this element, because each child's
                    // LoadFromXml consumes its own subtree up to its own end tag.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comments between children are skipped; only elements
                    // become child objects.
                    continue;
                }
                // The child type is chosen by element name through the factory, so unknown names
                // depend on how the factory handles them.
                AciBase _childObj = ClassFactory.CreateObject(r.Name);
                // The child is attached before it loads, so a failure during its load leaves a
                // partly filled child in the collection.
                this.child.Add(_childObj);
                _childObj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // The format follows the naming pattern in Meta with tDn in brackets. Example: tDn
            // "uni/x" gives "rtdbgexpExportDest-[uni/x]". A null tDn yields
            // "rtdbgexpExportDest-[]".
            return string.Format("rtdbgexpExportDest-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // Returns the fixed text "None" for every instance and does not use any field.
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
        /// * dbgexpCoreP
        /// <para/>
        /// * dbgexpExportP
        /// <para/>
        /// * dbgexpTechSupOnD
        /// <para/>
        /// * dbgexpTechSupP
        /// <para/>
        /// * DefaultValue: "defaultValue"
        /// <para/>
        /// * Unspecified: "unspecified"
        /// <para/>
        /// Default value: "defaultValue"
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "dbgexpCoreP", "dbgexpExportP", "dbgexpTechSupOnD", "dbgexpTechSupP", "defaultValue", "unspecified" }, new string[]{@"0-4294967295"});
    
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
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{@"0-4294967295"});
    
        /// <summary>
        /// Marked output-only, with a naming pattern that includes TDn; TDnMeta is the only
        /// property in this class with the Naming access type.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FileRtExportDest", "fileRtExportDest", "rtdbgexpExportDest-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta} );

    }
}
