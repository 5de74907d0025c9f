/*
 * Holds a BGP context policy as string attributes and moves it between objects and XML. Each
 * validated setter checks the value against its RegularExpression attribute, then sets one bit in
 * dirtyMask0 before storing it. WriteXml reads those bits, so a Dirty write emits only changed
 * attributes, while All emits everything, read-only ones included. LoadFromXml fills the fields
 * from an element's attributes, keeps unknown or unconvertible ones in xtraProperty, and builds
 * child objects through ClassFactory, each loading itself in turn. MakeRn derives the relative
 * name from name, and the static meta fields describe each property's access, pattern and range.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci
{
///<summary>
/// Generic BGP parameters description.
///
/// The NX-OS BGP protocol is a robust and flexible implementation of BGP4 conforming to IETF RFC 4273. Calranex NX-OS supports multiple instances of the BGP protocol that runs within a VRF. BGP in Calranex NX-OS supports a wide range of features including key BGPv4 features:Multiprotocol BGPBGP authenticationConfederationsRoute reflectorsMultipath fast convergenc [truncated]
///</summary>
public partial class BgpCtxPol : ManagedObject 
{
    private string childAction;
    private string descr;
    private string grCtrl;
    private string holdIntvl;
    private string kaIntvl;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string staleIntvl;
    /// <summary>
    /// Has no setter, so only LoadFromXml changes it; text that does not convert to UInt16 is kept
    /// in xtraProperty as "Uid" instead.
    /// </summary>
    private UInt16 uid;
    /// <summary>
    /// Each writable attribute owns one bit from 0x10 upward, because WriteXml also tests bits 1,
    /// 2, 4 and 8 for dn, rn, status and the extra properties.
    /// </summary>
    private const UInt32 FLD_MASK0_DESCR = 0x10u;
    private const UInt32 FLD_MASK0_GRCTRL = 0x20u;
    private const UInt32 FLD_MASK0_HOLDINTVL = 0x40u;
    private const UInt32 FLD_MASK0_KAINTVL = 0x80u;
    private const UInt32 FLD_MASK0_NAME = 0x100u;
    private const UInt32 FLD_MASK0_OWNERKEY = 0x200u;
    private const UInt32 FLD_MASK0_OWNERTAG = 0x400u;
    private const UInt32 FLD_MASK0_STALEINTVL = 0x800u;
    /// <summary>
    /// 0xFFF is the union of the eight field bits 0x10 to 0x800 and the four low bits 1, 2, 4 and
    /// 8, so after MarkDirty a Dirty write emits every attribute that a Dirty write can emit.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xFFFu;

    public BgpCtxPol(){}
    /// <summary>
    /// pMo must not be null, since the second call dereferences it; the new object records pMo as
    /// parent and is also registered among pMo's managed objects.
    /// </summary>
    public BgpCtxPol(ManagedObject pMo):this() 
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty()
    {
        // Assigns rather than ORs, so any previous bits are replaced by the full set.
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction { get { return childAction; }}
    ///<summary>
    /// Information about this object.
    ///</summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
        get
        {
            return descr;
        }
        set
        {
            // Validation runs before the dirty bit and the field change, so a rejected value
            // throws ValidationException and leaves both untouched; null passes, because the
            // RegularExpression attribute does not test it.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr" });
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
        }
    }
    ///<summary>
    /// Graceful Restart Control. Helper: Graceful Restart Helper Support.
    ///</summary>
    [RegularExpression("^((defaultValue|helper),){0,1}(defaultValue|helper){0,1}$")]
    public string GrCtrl
    {
        get
        {
            return grCtrl;
        }
        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "GrCtrl" });
            dirtyMask0 |= FLD_MASK0_GRCTRL;
            grCtrl = value;
        }
    }
    ///<summary>
    /// Interval for which hold timer should hold before expiring to detect peer failure.
    ///</summary>
    [RegularExpression(@"^(0|[3-9]|[1-9][0-9]{1,2}|[1-2][0-9]{3}|3[0-5][0-9]{2}|3600|defaultValue)$")]
    public string HoldIntvl
    {
        get
        {
            return holdIntvl;
        }
        set
        {
            // The pattern accepts 0, 3 to 3600 or defaultValue, matching HoldIntvlMeta's ranges;
            // "2" fails every branch, "45" matches [1-9][0-9]{1,2}, and "3601" fails because
            // 3[0-5][0-9]{2} stops at 3599 and only the literal 3600 covers the top.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "HoldIntvl" });
            dirtyMask0 |= FLD_MASK0_HOLDINTVL;
            holdIntvl = value;
        }
    }
    ///<summary>
    /// Keepalive interval.
    ///</summary>
    [RegularExpression(@"^([0-9]|[1-9][0-9]{1,2}|[1-2][0-9]{3}|3[0-5][0-9]{2}|3600|defaultValue)$")]
    public string KaIntvl
    {
        get
        {
            return kaIntvl;
        }
        set
        {
            // Accepts 0 to 3600 or defaultValue, so unlike HoldIntvl the values 1 and 2 are
            // allowed here.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "KaIntvl" });
            dirtyMask0 |= FLD_MASK0_KAINTVL;
            kaIntvl = value;
        }
    }
    ///<summary>
    /// Indicates where the liveness of the object is determined by.
    ///</summary>
    public string LcOwn { get {return lcOwn;}  }
    ///<summary>
    /// Time when any of the attribute in this policy has been modified.
    ///</summary>
    public string ModTs { get {return modTs;}  }
    ///<summary>
    /// BGP Context Name. Prefix policy name with L2,L3_AD,L3_PD or L3_SD to depict Context for L2/L3_AD/L3_PD/L3_SD usage. NDv1/Auto-RT/ctx-nm takes this as their Context Name.
    ///</summary>
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            // Name feeds MakeRn, so setting it changes the relative name MakeRn returns; the
            // pattern needs at least one character, though null still passes the check.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name" });
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }
    ///<summary>
    /// Key used for authenticating protocol packets.
    ///</summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey
    {
        get
        {
            return ownerKey;
        }
        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerKey" });
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            ownerKey = value;
        }
    }
    ///<summary>
    /// A tag to specify type of object like l3ctx/l2domain.
    ///</summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag
    {
        get
        {
            return ownerTag;
        }
        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerTag" });
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            ownerTag = value;
        }
    }
    ///<summary>
    /// Stale Interval. Time for which the restarting BGP speaker will advertise itself to have restarted with routes till End-of-Routing Indication (EoR) marker is received or this interval expires.
    ///</summary>
    [RegularExpression(@"^([1-9]|[1-9][0-9]{1,2}|[1-2][0-9]{3}|3[0-5][0-9]{2}|3600|defaultValue)$")]
    public string StaleIntvl
    {
        get
        {
            return staleIntvl;
        }
        set
        {
            // Accepts 1 to 3600 or defaultValue: "0" matches no branch, since [1-9] excludes it
            // and the other numeric branches need at least two digits.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "StaleIntvl" });
            dirtyMask0 |= FLD_MASK0_STALEINTVL;
            staleIntvl = value;
        }
    }
    ///<summary>
    /// Instance identifier (for checking policy usage).
    ///</summary>
    public UInt16 Uid { get {return uid;}  }


    /// <summary>
    /// The cast throws InvalidCastException when mo is not an AciBase; unlike the parent
    /// constructor, this does not record a parent on mo.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((AciBase)mo);
    }

    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">The writer.</param>
    /// <param name="option">Write option.</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "bgpCtxPol", option);
    }
    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">The writer.</param>
    /// /// <param name="localName">The name to use instead of the class name for matching the class name in the schema</param>
    /// <param name="option">Write option.</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under Dirty, an object that reports no changes writes nothing, not even an empty
        // element, and its children are skipped with it.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
		// childAction, lcOwn, modTs and uid are written only with All; the other attributes are
		// written for any option other than Dirty, and under Dirty only when their bit is set.
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("childAction", childAction);
		}
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0u))
        { 
			w.WriteAttributeString("descr", descr);
		}
        // Bits 1, 2 and 4 stand for dn, rn and status, which have no named constant in this class.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) == 1))
        {
			w.WriteAttributeString("dn", dn);
		}
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_GRCTRL) != 0u))
        { 
			w.WriteAttributeString("grCtrl", grCtrl);
		}
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_HOLDINTVL) != 0u))
        { 
			w.WriteAttributeString("holdIntvl", holdIntvl);
		}
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_KAINTVL) != 0u))
        { 
			w.WriteAttributeString("kaIntvl", kaIntvl);
		}
        if (option == WriteXmlOption.All)
        {
			w.WriteAttributeString("lcOwn", lcOwn);
		}
        if (option == WriteXmlOption.All)
        {
			w.WriteAttributeString("modTs", modTs);
		}
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0u))
        {
			w.WriteAttributeString("name", name);
		}
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0u))
        {
			w.WriteAttributeString("ownerKey", ownerKey);
		}
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0u))
        {
			w.WriteAttributeString("ownerTag", ownerTag);
		}
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) == 2))
        {
			// When rn is empty but dn is set, rn is derived by removing everything up to the last
			// '/' not inside square brackets; the balancing group d counts open brackets and the
			// conditional refuses a '/' while any remain, so "uni/tn-a/bgpCtxP-[x/y]" gives
			// "bgpCtxP-[x/y]".
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STALEINTVL) != 0u))
        {
			w.WriteAttributeString("staleIntvl", staleIntvl);
		}
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) == 4))
        {
			w.WriteAttributeString("status", status);
		}
		// Skipped when xtraProperty already holds "Uid", which LoadFromXml leaves there when the
		// uid text could not be converted; the extra properties are written right after, so
		// writing both would put two uid attributes on one element.
		if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
		{
			w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		}
        // Bit 8 gates the extra properties under Dirty; keys are stored with an upper-case first
        // letter and lowered again here, so "Foo" is written as "foo".
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) == 8))
        {
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
// Children come after all attributes and before the end tag, since XmlWriter needs attributes to
// precede element content.
childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Loads the XML.
    /// </summary>
    /// <param name="r">The reader.</param>
    /// <param name="Acihandle">The Handle for communicating with the APIC</param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving onto the attributes, because IsEmptyElement reports false once
        // the reader sits on an attribute node.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Attributes go straight into the fields, bypassing the setters, so loaded values are
        // neither validated nor marked dirty.
        while (r.MoveToNextAttribute())
        {
				try
				{
            switch (r.Name)
            {
                case "childAction":
                    childAction = r.Value;
                    break;
                case "descr":
                    descr = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "grCtrl":
                    grCtrl = r.Value;
                    break;
                case "holdIntvl":
                    holdIntvl = r.Value;
                    break;
                case "kaIntvl":
                    kaIntvl = r.Value;
                    break;
                case "lcOwn":
                    lcOwn = r.Value;
                    break;
                case "modTs":
                    modTs = r.Value;
                    break;
                case "name":
                    name = r.Value;
                    break;
                case "ownerKey":
                    ownerKey = r.Value;
                    break;
                case "ownerTag":
                    ownerTag = r.Value;
                    break;
                case "rn":
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "staleIntvl":
                    staleIntvl = r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                case "uid":
                    // XmlConvert.ToUInt16 throws on text that is not a number from 0 to 65535,
                    // such as "70000"; the catch then keeps the raw text as "Uid" and uid keeps
                    // its previous value.
                    uid = XmlConvert.ToUInt16(r.Value);
                    break;
                default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
				}
				catch
				{
					// Any exception raised in a case lands here and stores the raw value by
					// indexer, which overwrites an existing key rather than adding a second one.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
        }
		// A self-closing element has no children and no end tag, so reading on would consume the
		// nodes that follow this element.
		if(isEmptyElement) return;
		// Each child's LoadFromXml reads through its own end tag, so the next EndElement seen here
		// belongs to this element and ends the load; text, whitespace and comments are skipped.
		while(r.Read())
		{
		if(r.NodeType == XmlNodeType.EndElement) return;
		if (r.NodeType != XmlNodeType.Element) continue;
		// The element name picks the child's type; the child is added to the list before it loads,
		// so it stays there even if its loading throws.
		AciBase ch = ClassFactory.CreateObject(r.Name);
		child.Add(ch);
		ch.LoadFromXml(r, Acihandle);
	}
    }

    public override string MakeRn()
    {
        // Builds the relative name from name, so "default" gives "bgpCtxP-default", the shape of
        // the "bgpCtxP-{name}" pattern in Meta; a null name gives "bgpCtxP-".
        return string.Format("bgpCtxP-{0}", name);
    }

    public string MakePDn()
    {
        // string.Format with no arguments returns the literal "None" unchanged.
        return string.Format("None");
    }

    public static string[] AccessPrivilege = new string[] { "admin", "tenant-ext-protocol-l3" };

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta GrCtrlMeta = new AciPropertyMeta("GrCtrl", "grCtrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|helper),){0,1}(defaultValue|helper){0,1}", new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta HoldIntvlMeta = new AciPropertyMeta("HoldIntvl", "holdIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"},new string[] {"0-0", "3-3600"});
    public static readonly AciPropertyMeta KaIntvlMeta = new AciPropertyMeta("KaIntvl", "kaIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"},new string[] {"0-3600"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StaleIntvlMeta = new AciPropertyMeta("StaleIntvl", "staleIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"},new string[] {"1-3600"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },new string[] {"0-4294967295"});

    /// <summary>
    /// Ties the class to the "bgpCtxPol" element name and lists all fourteen property descriptors;
    /// name is the only Naming property, matching its use in MakeRn, and the privileges repeat
    /// AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("BgpCtxPol", "bgpCtxPol", "bgpCtxP-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "BgpRtBgpCtxPol", "BgpRtEppBgpCtxPol", "FaultDelegate" }, new string[]{ "admin", "tenant-ext-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, GrCtrlMeta, HoldIntvlMeta, KaIntvlMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StaleIntvlMeta, StatusMeta, UidMeta });

}

}
