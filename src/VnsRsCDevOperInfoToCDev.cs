using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Aci - vnsRsCDevOperInfoToCDev helper class
    /// </summary>
    public class VnsRsCDevOperInfoToCDev : ManagedObject
    {
        private string childAction;

        /// <summary>
        ///  Property ChildAction 
        /// Delete or ignore the child objects.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        ///  Property ForceResolve 
        /// If the value is "yes" Object Model will resolve target dn 
        /// specified against fabric policies (Infra) instead of Tenant policy.
        /// Some important points about this usage.
        /// 1. This setting only applices in the Tenant->Application Profile->EPG->Consumed(Provided) Contracts paths
        /// 2. If target dn values is in the format of Uni/tn-common/[object-dn]. this setting will be honored and target dn will be resolved in Fabric Policy Domain
        /// instead of Tenant common domain 
        /// 
        ///   Type: string 
        ///     
        ///    Allowed values: 
        /// 	 "defaultValue", "false", "no", "true", "yes"
        /// 
        ///    Ranges: 
        /// 	 0-4294967295
        /// 
        ///    
        /// </summary>
        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }

        /// <summary>
        ///  Property LcOwn 
        /// Represents mechanism on how config of this attribute is acquired.
        /// 
        ///   Type: string 
        ///     
        ///    Allowed values: 
        /// 	 "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
        /// 
        ///    Ranges: 
        /// 	 0-4294967295
        /// 
        ///    
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        ///  Property ModTs 
        /// Modification timestamp
        /// 
        ///   Type: string 
        ///     
        ///    Allowed values: 
        /// 	 "defaultValue", "never"
        /// 
        ///    Ranges: 
        /// 	 0-4294967295
        /// 
        ///    
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        ///  Property RType 
        /// Target type(local/mo/service)
        /// 
        ///   Type: string 
        ///     
        ///    Allowed values: 
        /// 	 "defaultValue", "local", "mo", "service"
        /// 
        ///    Ranges: 
        /// 	 0-4294967295
        /// 
        ///    
        /// </summary>
        public string RType
        {
            get
            {
                return rType;
            }
        }

        /// <summary>
        ///  Property State 
        /// Represents the target resolution state of the
        /// relation.
        /// 
        ///   Type: string 
        ///     
        ///    Allowed values: 
        /// 	 "defaultValue", "formed", "invalid-target", "missing-target", "unformed"
        /// 
        ///    Ranges: 
        /// 	 0-4294967295
        /// 
        ///    
        /// </summary>
        public string State
        {
            get
            {
                return state;
            }
        }

        /// <summary>
        ///  Property StateQual 
        /// Represents the additional information to target resolution.
        /// Eg: In case of transitioning target from missing to formed  it represents the old state
        /// which was last known to the object.
        /// 
        ///   Type: string 
        ///     
        ///    Allowed values: 
        /// 	 "default-target", "defaultValue", "mismatch-target", "none"
        /// 
        ///    Ranges: 
        /// 	 0-4294967295
        /// 
        ///    
        /// </summary>
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        /// <summary>
        ///  Property TCl 
        /// An attribute which represents the Addressable type of the target Managed Object.
        /// 
        ///   Type: string 
        ///     
        ///    Allowed values: 
        /// 	 "defaultValue", "unspecified", "vnsCDev"
        /// 
        ///    Ranges: 
        /// 	 0-4294967295
        /// 
        ///    
        /// </summary>
        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        /// <summary>
        ///  Property TDn 
        /// Target domain - domain which this relation targets.
        /// For example, Fabric, Tenant.
        /// 
        ///   Type: string 
        ///     
        ///    Allowed values: 
        /// 	   
        /// 
        ///    Ranges: 
        /// 	 0-256
        /// 
        ///    
        /// </summary>
        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        /// <summary>
        ///  Property TType 
        /// Represents whether the target is Addressable using RN or a normal MO using
        /// DN.
        /// 
        ///   Type: string 
        ///     
        ///    Allowed values: 
        /// 	 "all", "defaultValue", "mo", "name"
        /// 
        ///    Ranges: 
        /// 	 0-4294967295
        /// 
        ///    
        /// </summary>
        public string TType
        {
            get
            {
                return tType;
            }
        }
        /// <summary>
        /// adds a child
        /// </summary>
        /// <param name="mo">managedobject to be added as child</param>
        public void AddChild(ManagedObject mo)
        {
            // Children must also be AciBase objects, because the cast here fails for any other
            // ManagedObject.
            this.child.Add((AciBase)mo);
        }

        private const uint FLD_MASK0 = (uint)0xf;
        private string forceResolve;

        private string lcOwn;

        private string modTs;

        private string rType;

        private string state;

        private string stateQual;

        private string tCl;

        private string tDn;

        private string tType;
        /// <summary>
        /// Marks this object as Dirty
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Generates xml using XML writer
        /// </summary>
        /// <param name="w"> xmlwriter object </param>
        /// <param name="option"> writeXmloption object </param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The default tag name for this class. The other overload accepts any element name.
            this.WriteXml(w, "vnsRsCDevOperInfoToCDev", option);
        }

        /// <summary>
        /// Generates xml using XML writer
        /// </summary>
        /// <param name="w"> xmlwriter object </param>
        /// <param name="localName"> input Type Rspec or ConfRoot </param>
        /// <param name="option"> writeXmloption object </param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode skips a clean object completely, including all of its children.
            if (option == WriteXmlOption.Dirty && this.IsDirty() == false)
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only in All mode, so Dirty mode writes a bare element around
            // the children.
            if (option == WriteXmlOption.All)
            {
                	w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                	w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                	w.WriteAttributeString("forceResolve", this.forceResolve);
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
                	w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All)
            {
                	// If rn is empty but dn is set, rn is derived from dn when writing too:
                	// "uni/x/rsCDevOperInfoToCDev" is written as "rsCDevOperInfoToCDev".
                	w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                	w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                	w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                	w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                	w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                	w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                	w.WriteAttributeString("tType", this.tType);
            }
            // Children must come after the attributes, because XmlWriter does not accept
            // attributes once element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public VnsRsCDevOperInfoToCDev()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VnsRsCDevOperInfoToCDev(ManagedObject pMo)
        {
            // The parent is linked before the object registers with it, so the parent-child link
            // is set in both directions.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// This method reads xmlreader object and converts xml into our
        /// auto-generated managed object helper classes.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read IsEmptyElement while still on the element node. After MoveToNextAttribute it is
            // always false, and a self-closing tag would then make the child loop read into the
            // following siblings.
            bool empty = r.IsEmptyElement;

            // The handle is set before the children are built, and it is passed down so every
            // nested object gets the same handle.
            SetHandle(Acihandle);
            // Attribute names are matched exactly. Any name not listed goes to xtraProperty, so
            // extra fields in a reply are kept.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "forceResolve": this.forceResolve = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "rType": this.rType = r.Value; break;
                        // When rn is blank it is taken from the last path segment of dn:
                        // "uni/x/rsCDevOperInfoToCDev" gives "rsCDevOperInfoToCDev". This only
                        // happens if dn appeared earlier in the same element.
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "state": this.state = r.Value; break;
                        case "stateQual": this.stateQual = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "tCl": this.tCl = r.Value; break;
                        case "tDn": this.tDn = r.Value; break;
                        case "tType": this.tType = r.Value; break;

                        // The key for an unknown attribute is its name with the first letter
                        // upper-cased, so "extraAttr" becomes "ExtraAttr".
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // A failure while assigning a known attribute falls back to storing the raw
                    // value, and loading carries on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            // Each child's LoadFromXml reads to the end of its own element, so an end element
            // reached here belongs to this object and ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Only element nodes become children. Whitespace, text and comments are passed
                // over.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child's class is picked from its tag name, so this relation accepts any
                // child type that ClassFactory can create.
                AciBase _ManagedObject = ClassFactory.CreateObject(r.Name);
                // The child is added before it is filled, which keeps the children in the order
                // they appear in the XML.
                child.Add(_ManagedObject);
                _ManagedObject.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Make Rn from non-naming properties
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// Two privileges only, unlike the three on VnsRsCDevAtt. This list must match the one
        /// given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new[] { "admin", "nw-svc-device" };


        /// <summary>
        /// dn may be 0 to 256 characters long and has no pattern or value list.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
        "Dn",
        "dn",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        256,
        null,
        new string[]{ },
        new string[]{ @"0-4294967295" }
        );

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
        "ForceResolve",
        "forceResolve",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new[] { "defaultValue", "false", "no", "true", "yes" },
        new[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
        "LcOwn",
        "lcOwn",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
        new[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        "ModTs",
        "modTs",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new[] { "defaultValue", "never" },
        new[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
        "RType",
        "rType",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new[] { "defaultValue", "local", "mo", "service" },
        new[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
        "Rn",
        "rn",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        256,
        null,
        new string[]{ },
        new[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
        "State",
        "state",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
        new[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
        "StateQual",
        "stateQual",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new[] { "default-target", "defaultValue", "mismatch-target", "none" },
        new[] { @"0-4294967295" }
        );

        /// <summary>
        /// Status is one of only two ReadWrite properties here; the other is TDn.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
        "Status",
        "status",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null,
        null,
        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] { },
        new[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
        "TCl",
        "tCl",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new[] { "defaultValue", "unspecified", "vnsCDev" },
        new[] { @"0-4294967295" }
        );

        /// <summary>
        /// tDn has the same 0 to 256 character limit as dn and rn and is writable.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
        "TDn",
        "tDn",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        0,
        256,
        null,
        new string[]{ },
        new[] { @"0-4294967295" }
        );

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
        "TType",
        "tType",
        typeof(String),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new[] { "all", "defaultValue", "mo", "name" },
        new[] { @"0-4294967295" }
        );

        /// <summary>
        /// It represents properties and child parent relationships of the vnsRsCDevOperInfoToCDev class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
        "VnsRsCDevOperInfoToCDev",
        "vnsRsCDevOperInfoToCDev",
        "rsCDevOperInfoToCDev",
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[] { },
        new[] { "admin", "nw-svc-device" },
        new[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

    }
}
