using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    ///<summary>
    /// what ep group uses a given switch relay policy
    ///</summary>
///<remarks>
/// A target of relation, the relation instance created by the source of the relation to identify a managed object, its class, and distinguished name. This mo is an association of EPG and switch relay policy. EPG can be either application EPG, inband EPG, or management EPG. 
///</remarks>
    public class FvRsBDToRelayP : ManagedObject
    { 
    /// <summary>
    /// Parameterless constructor for loading from XML; the object is not attached to any parent
    /// until it is added as a child.
    /// </summary>
    public FvRsBDToRelayP() {}

    /// <summary>
    /// Constructor for FvRsBDToRelayP
    /// </summary>
    /// <param name="pMo">Parent ManagedObject.</param>
    public FvRsBDToRelayP(ManagedObject pMo)
    {
        // The parent is set before the object is registered with it, so the parent already sees a
        // linked child when AddManagedObject runs.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Marks every tracked field as changed, so a Dirty write then emits dn, rn, status, the extra
    /// properties and the relay policy name.
    /// </summary>
    public override void MarkDirty()
    {
        // Assignment rather than OR: the whole mask is replaced with all five bits, whatever was
        // set before.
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
    private string      tnDhcpRelayPName;
    private ushort      uid;
    /// <summary>
    /// Bit 4 of the dirty mask belongs to the relay policy name; bits 0 to 3 are dn, rn, status and
    /// the extra properties, matching the checks in WriteXml.
    /// </summary>
    private const uint FLD_MASK0_TNDHCPRELAYPNAME = 1u << 4;

    /// <summary>
    /// The five bits add up to 0x1F. A new writable field needs its own bit here, or MarkDirty will
    /// not cover it.
    /// </summary>
    private const uint FLD_MASK0 = 0u
        + (1u << 0)
        + (1u << 1)
        + (1u << 2)
        + (1u << 3)
        + FLD_MASK0_TNDHCPRELAYPNAME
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
    ///  Labels : [defaultValue, dhcpRelayP, unspecified]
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
    /// Dhcp Relay Policy. Name of the relay policy consumed by the epg.
    /// 
    ///  object information:
    ///   Get() : Yes
    ///   Set() : Yes
    ///  Labels : []
    ///  Cardinality: NATIVE
    /// </summary>
    ///
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
    public string TnDhcpRelayPName
    {
        set
        {
            // Checks the value against the RegularExpression attribute before anything changes; a
            // failing value throws and leaves both the field and the dirty mask as they were.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) 
            { 
                MemberName = "TnDhcpRelayPName" 
            });

            // Sets only this field's bit, so a Dirty write sends just this attribute and not the
            // read-only ones.
            dirtyMask0 |= FLD_MASK0_TNDHCPRELAYPNAME;
            tnDhcpRelayPName = value;
        }

        get
        {
            return this.tnDhcpRelayPName;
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
		// Adds straight to the child list without setting the child's parent, unlike the
		// constructor that takes a parent.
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
        WriteXml(w, "fvRsBDToRelayP", option);
    }


    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode an unchanged object writes nothing at all, not even an empty element, and
        // its children are skipped with it.
        if ((option == WriteXmlOption.Dirty) && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        // In Dirty mode dn goes out only when bit 0 is set; any other option writes it every time.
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
            // When rn is empty but dn is set, rn is taken from the last dn segment. For example,
            // dn "a/b/rsBDToRelayP" gives rn "rsBDToRelayP", and a dn with no slash gives the
            // whole dn.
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
        // Bit 4 is set either by the property setter or by MarkDirty.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNDHCPRELAYPNAME) != 0)
        {
            w.WriteAttributeString("tnDhcpRelayPName", this.tnDhcpRelayPName);
        }
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        }
        // Bit 3 controls all extra properties together, so they are written either all at once or
        // not at all.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u << 3) != 0)
        {
            foreach(string key in this.xtraProperty.Keys)
            {
                // Keys are stored with the first letter upper-cased on load and lowered again
                // here, so the attribute names match the input XML.
                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        // Children get the same option, so in Dirty mode only the changed children are written.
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
        // This is read before attributes are visited, because moving onto an attribute changes
        // what IsEmptyElement reports.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Attributes are applied in document order, so the rn fallback only works when dn comes
        // before rn.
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
                        // An empty rn is filled from the part of dn after the last slash, if dn
                        // has already been read.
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
                    case "tnDhcpRelayPName":
                        this.tnDhcpRelayPName = r.Value;
                        break;
                    case "uid":
                        // A uid that is not a valid 0 to 65535 number throws here and ends up in
                        // xtraProperty through the catch below.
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
                // A failed conversion stores the raw text as an extra property instead of dropping
                // it.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading on would move into the
        // parent's content.
        if (isEmpty)
        {
            return;
        }

        // Reads until this element's end tag. Each child loads its own subtree and stops on its
        // own end element, so nesting stays balanced.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                break;
            }
            // Text, whitespace and comments between the child elements are skipped.
            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }

            // The element name picks the concrete class, and the new object is added to the
            // children before its contents are loaded.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);            
        }
    }

    /// <summary>
    /// Always returns the literal "None"; no parent dn is built from the object's fields.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
    public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-l2" };


        
        /// <summary>
        /// The 0 and 256 arguments appear to be length bounds, and the last array, a range of
        /// 0-4294967295, is the same on every property here.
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
            new string[] { "defaultValue", "dhcpRelayP", "unspecified" },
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
        /// This pattern allows ':' and has no ^ or $ anchors, unlike the RegularExpression
        /// attribute on the property.
        /// </summary>
        public static readonly AciPropertyMeta TnDhcpRelayPNameMeta = new AciPropertyMeta("TnDhcpRelayPName", "tnDhcpRelayPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] {  },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  },
            new string[] { "0-4294967295" });

        /// <summary>
        /// The first array lists the child classes this class may contain; the privilege list
        /// repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsBDToRelayP", "fvRsBDToRelayP", "rsBDToRelayP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
            new string[] {"FaultCounts", "FaultInst", "HealthInst" },
            new string[] { "admin", "tenant-connectivity-l2" },
            new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnDhcpRelayPNameMeta, UidMeta});
    }
}
