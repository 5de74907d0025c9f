using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    ///<summary>
    /// Represents the target to an epg.
    ///</summary>
///<remarks>
/// A target of relation, the relation instance created by the source of the relation to identify a managed object, its class, and distinguished name. This mo is an association of an EPG and its bridge domain. EPGs with the same name in different tenants may be mapped to different bridge domains. Similarly, tenants may map different names of the EPGs to different bridge domains. 
///</remarks>
    public class FvRsBd : ManagedObject
    { 
    /// <summary>
    /// Parameterless constructor for loading from XML; the object stays detached until it is added
    /// to a parent.
    /// </summary>
    public FvRsBd() {}

    /// <summary>
    /// Constructor for FvRsBd
    /// </summary>
    /// <param name="pMo">Parent ManagedObject.</param>
    public FvRsBd(ManagedObject pMo)
    {
        // The parent link is set first and the object is then registered in the parent's children.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets all five dirty bits, so the next Dirty write includes dn, rn, status, the extra
    /// properties and the bridge domain name.
    /// </summary>
    public override void MarkDirty()
    {
        // Replaces the mask outright; bits that were set before are not kept separately.
        dirtyMask0 = FLD_MASK0;
    }

    // Private Variables
    private string      childAction;
    private string      forceResolve;
    private string      lcOwn;
    private string      modTs;
    private string      monPolDn;
    private string      rType;
    private string      state;
    private string      stateQual;
    private string      tCl;
    private string      tContextDn;
    private string      tDn;
    private string      tRn;
    private string      tType;
    private string      tnFvBDName;
    private ushort      uid;
    /// <summary>
    /// Bit 4 is the bridge domain name; bits 0 to 3 belong to dn, rn, status and the extra
    /// properties in WriteXml.
    /// </summary>
    private const uint FLD_MASK0_TNFVBDNAME = 1u << 4;

    /// <summary>
    /// The mask equals 0x1F. Any new tracked field needs a bit added here too.
    /// </summary>
    private const uint FLD_MASK0 = 0u
        + (1u << 0)
        + (1u << 1)
        + (1u << 2)
        + (1u << 3)
        + FLD_MASK0_TNFVBDNAME
    ;


    /// object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : []
    ///  Cardinality: DAY_ONE_N
    ///
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }

    /// <summary>
    /// Resolve Behavior
    /// 
    ///  object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : [defaultValue, false, no, true, yes]
    ///  Cardinality: NATIVE
    /// </summary>
    public string ForceResolve
    {
        get
        {
            return this.forceResolve;
        }
    }

    /// <summary>
    /// Local owner
    /// 
    ///  object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : [defaultValue, implicit, local, policy, replica, resolveOnBehalf]
    ///  Cardinality: NATIVE
    /// </summary>
    public string LcOwn
    {
        get
        {
            return this.lcOwn;
        }
    }

    /// <summary>
    /// Timestamp
    /// 
    ///  object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : [defaultValue, never]
    ///  Cardinality: NATIVE
    /// </summary>
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }

    /// <summary>
    /// Monitoring Policy
    /// 
    ///  object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : []
    ///  Cardinality: NATIVE
    /// </summary>
    public string MonPolDn
    {
        get
        {
            return this.monPolDn;
        }
    }

    public string RType
    {
        get
        {
            return this.rType;
        }
    }

    /// <summary>
    /// State
    /// 
    ///  object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : [defaultValue, formed, invalid-target, missing-target, unformed]
    ///  Cardinality: NATIVE
    /// </summary>
    public string State
    {
        get
        {
            return this.state;
        }
    }

    /// <summary>
    /// State qualifier
    /// 
    ///  object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : [default-target, defaultValue, mismatch-target, none]
    ///  Cardinality: NATIVE
    /// </summary>
    public string StateQual
    {
        get
        {
            return this.stateQual;
        }
    }

    /// <summary>
    /// Target-class
    /// 
    ///  object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : [defaultValue, fvBD, unspecified]
    ///  Cardinality: NATIVE
    /// </summary>
    public string TCl
    {
        get
        {
            return this.tCl;
        }
    }

    /// <summary>
    /// Target-context
    /// 
    ///  object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : []
    ///  Cardinality: NATIVE
    /// </summary>
    public string TContextDn
    {
        get
        {
            return this.tContextDn;
        }
    }

    /// <summary>
    /// Target-dn
    /// 
    ///  object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : []
    ///  Cardinality: NATIVE
    /// </summary>
    public string TDn
    {
        get
        {
            return this.tDn;
        }
    }

    /// <summary>
    /// Target Rn
    /// 
    ///  object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : []
    ///  Cardinality: NATIVE
    /// </summary>
    public string TRn
    {
        get
        {
            return this.tRn;
        }
    }

    /// <summary>
    /// Target-type
    /// 
    ///  object information:
    ///   Get() : Yes
    ///  Set() : No
    ///  Labels : [all, defaultValue, mo, name]
    ///  Cardinality: NATIVE
    /// </summary>
    public string TType
    {
        get
        {
            return this.tType;
        }
    }

    /// <summary>
    /// Virtual Network Id. The bridge domain to which the EPG is connected.
    /// 
    ///  object information:
    ///   Get() : Yes
    ///   Set() : Yes
    ///  Labels : []
    ///  Cardinality: NATIVE
    /// </summary>
    ///
    [RegularExpression("^[\\-\\._a-zA-Z0-9]{0,64}$")]
    public string TnFvBDName
    {
        set
        {
            // Validation runs first; a name with characters outside the pattern, or longer than 64
            // characters, throws before the field or the mask changes.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) 
            { 
                MemberName = "TnFvBDName" 
            });

            // Only this bit is set, so a Dirty write carries the new name alongside only the other
            // fields that have changed.
            dirtyMask0 |= FLD_MASK0_TNFVBDNAME;
            tnFvBDName = value;
        }

        get
        {
            return this.tnFvBDName;
        }
    }

    public ushort Uid
    {
        get
        {
            return this.uid;
        }
    }

    /// 
    /// This method is used for building Parent-Child relationship. Child objects
    /// constructed from C# SDK should be added to their respective parent objects as children,
    /// hence defining containment. 
    /// Following code snippet illustrates how to build Child's and Parent's relationship:
    /// 
    ///     MoClass childObj = new MoClass();
	/// 	MoClass parentObj = new MoClass();
	/// 	parentObj.AddChild(childObj);
	/// 	System.Console.WriteLine( parentObj.toXml() );
	/// 
    public void AddChild(ManagedObject mo)
    {
		// The child is appended to the list with no parent link set on it.
		child.Add(mo);
    }

    /// <summary>
    /// WriteXml method is used for converting Mo to XML String
    /// Following code snippet illustrates WriteXml method:
    /// 
    ///	    MoClass tenant = new MoClass();
    ///	    should open the following # -- tenant.WriteXml(Console.Out);
    ///	
    ///	    StringWriter wr = new StringWriter();
    ///         
    ///	    using (XmlTextWriter xmlWriter = new XmlTextWriter(wr))
	///	    {
    ///	        pol.WriteXml(xmlWriter, false);
	///         Console.WriteLine(wr.ToString());
	///	    }    
    /// 
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "fvRsBd", option);
    }


    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // An object with no dirty bits is left out entirely in Dirty mode, and so are its
        // children.
        if ((option == WriteXmlOption.Dirty) && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        // dn is written for every option except Dirty, and for Dirty only when bit 0 is set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 0) != 0)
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
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("rType", this.rType);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 1) != 0)
        {
            // Derives rn from the last segment of dn when rn is empty. For example, dn "x/y/rsbd"
            // gives "rsbd".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) 
                && !string.IsNullOrEmpty(this.dn) ? 
                Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("state", this.state);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("stateQual", this.stateQual);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 2) != 0)
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tCl", this.tCl);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tContextDn", this.tContextDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tDn", this.tDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tRn", this.tRn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tType", this.tType);
        }
        // Written in Dirty mode only after the setter or MarkDirty has set bit 4.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNFVBDNAME) != 0)
        {
            w.WriteAttributeString("tnFvBDName", this.tnFvBDName);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        }
        // Bit 3 releases all the stored extra attributes together.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 3) != 0)
        {
            foreach(string key in this.xtraProperty.Keys)
            {
                // Undoes the upper-casing of the first letter done on load, so unknown attributes
                // go back out under their original names.
                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        // Children are written with the same option before this element is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// 
    /// This method is used to build MO hierarchy from given XML data. Given xml data can be nested 
    /// and for every child tag found in XML data - corresponding MO is build - and added to its Parent
    /// MO.
    /// Following code snippet illustrates LoadFromXml method:
    ///  
    ///    MoClass do = null;
    ///    XmlReader reader = XmlReader.Create(testxml);
    ///    reader.Read();
    ///    do = MoClass.LoadFromXml(reader);
    ///    System.Console.WriteLine(do.toXml());
    /// 
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before MoveToNextAttribute moves the reader off the element node.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Attribute order matters: dn has to appear before rn for the empty-rn fallback to apply.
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
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // An empty rn attribute is replaced by the last segment of any dn that has
                        // already been read.
                        this.rn = string.IsNullOrEmpty(r.Value)
                            && !string.IsNullOrEmpty(this.dn) ?
                            Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tContextDn":
                        this.tContextDn = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tRn":
                        this.tRn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    case "tnFvBDName":
                        this.tnFvBDName = r.Value;
                        break;
                    case "uid":
                        // A value outside the range 0 to 65535, or one that is not a number,
                        // throws; the catch below then keeps it as an extra property.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // This is custom property - XML has new property in it,
                        // which is not defined in C# - so saving this to xtraProperty
                        // maintains Write symmetry.

                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element ends here; reading on would consume the parent's following nodes.
        if (isEmpty)
        {
            return;
        }

        // The loop stops at the first end element, which is this element's own end tag, because
        // each child consumes its own subtree.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                break;
            }
            // Only element nodes become children; text and comments are ignored.
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }

            // The class is chosen from the tag name, and the child is linked to this object before
            // it parses its own content.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);            
        }
    }

    /// <summary>
    /// The return value is fixed as "None" and does not depend on the object's state.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
    public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };


        
        /// <summary>
        /// The 0 and 256 arguments look like length bounds; tRn uses 512 instead.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "false", "no", "true", "yes" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "local", "mo", "service" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "fvBD", "unspecified" },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
            new string[] {  },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "all", "defaultValue", "mo", "name" },
            new string[] { "0-4294967295" });

        /// <summary>
        /// The meta pattern is unanchored, while the property attribute uses ^ and $; unlike the
        /// relay policy name, neither pattern allows ':'.
        /// </summary>
        public static readonly AciPropertyMeta TnFvBDNameMeta = new AciPropertyMeta("TnFvBDName", "tnFvBDName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\._a-zA-Z0-9]{0,64}",
            new string[] {  },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  },
            new string[] { "0-4294967295" });

        /// <summary>
        /// The allowed child classes include FvSubnetBDDefCont as well as the fault and health
        /// classes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsBd", "fvRsBd", "rsbd", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
            new string[] {"FaultCounts", "FaultInst", "FvSubnetBDDefCont", "HealthInst" },
            new string[] { "admin", "tenant-epg", "tenant-network-profile" },
            new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFvBDNameMeta, UidMeta});
    }
}
