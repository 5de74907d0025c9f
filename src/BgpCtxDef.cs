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
public partial class BgpCtxDef : ManagedObject 
{
    /// <summary>
    /// Every field is a string, so interval values keep whatever text the controller sent and are
    /// never parsed here.
    /// </summary>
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
    /// Only bits 0 to 3 are used, so MarkDirty on this class sets just the dn, rn, status and
    /// extra-property bits that the base bits cover; the class has no per-field bits because none
    /// of its fields can be set.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0x0Fu;

    /// <summary>
    /// The one-argument constructor chains here.
    /// </summary>
    public BgpCtxDef(){}
    public BgpCtxDef(ManagedObject pMo):this() 
    {
        // The parent is set before the object is added to it, so the parent sees a child that
        // already points back to it.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty()
    {
        // This replaces the mask instead of OR-ing into it, so it marks every tracked bit at once
        // and clears nothing.
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction { get { return childAction; }}
    ///<summary>
    /// Information about this object.
    ///</summary>
    public string Descr { get {return descr;}  }
    ///<summary>
    /// Graceful Restart Control. Helper: Graceful Restart Helper Support.
    ///</summary>
    public string GrCtrl { get {return grCtrl;}  }
    ///<summary>
    /// Interval for which hold timer should hold before expiring to detect peer failure.
    ///</summary>
    public string HoldIntvl { get {return holdIntvl;}  }
    ///<summary>
    /// Keepalive interval.
    ///</summary>
    public string KaIntvl { get {return kaIntvl;}  }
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
    public string Name { get {return name;}  }
    ///<summary>
    /// Key used for authenticating protocol packets.
    ///</summary>
    public string OwnerKey { get {return ownerKey;}  }
    ///<summary>
    /// A tag to specify type of object like l3ctx/l2domain.
    ///</summary>
    public string OwnerTag { get {return ownerTag;}  }
    ///<summary>
    /// Stale Interval. Time for which the restarting BGP speaker will advertise itself to have restarted with routes till End-of-Routing Indication (EoR) marker is received or this interval expires.
    ///</summary>
    public string StaleIntvl { get {return staleIntvl;}  }


    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException if the object is not an AciBase; a null goes into
        // the list as it is.
        this.child.Add((AciBase)mo);
    }

    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">The writer.</param>
    /// <param name="option">Write option.</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "bgpCtxDef", option);
    }
    /// <summary>
    /// Writes the XML.
    /// </summary>
    /// <param name="w">The writer.</param>
    /// /// <param name="localName">The name to use instead of the class name for matching the class name in the schema</param>
    /// <param name="option">Write option.</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With the Dirty option a clean object writes nothing at all, not even an empty element or
        // its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
		// Every attribute below is written only for the All option, so a dirty write of this class
		// gives an element with no attributes, followed only by its children.
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("childAction", childAction);
		}
        if (option == WriteXmlOption.All)
        {
			w.WriteAttributeString("descr", descr);
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("dn", dn);
		}
        if (option == WriteXmlOption.All)
        {
			w.WriteAttributeString("grCtrl", grCtrl);
		}
        if (option == WriteXmlOption.All)
        {
			w.WriteAttributeString("holdIntvl", holdIntvl);
		}
        if (option == WriteXmlOption.All)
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
        if (option == WriteXmlOption.All)
        {
			w.WriteAttributeString("name", name);
		}
        if (option == WriteXmlOption.All)
        {
			w.WriteAttributeString("ownerKey", ownerKey);
		}
        if (option == WriteXmlOption.All)
        {
			w.WriteAttributeString("ownerTag", ownerTag);
		}
		if(option == WriteXmlOption.All)
		{
			// When rn is empty it is taken as the text after the last slash of dn; for example
			// "uni/fabric/bgpCtxP" gives "bgpCtxP". The stored rn field is left unchanged.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
        if (option == WriteXmlOption.All)
        {
			w.WriteAttributeString("staleIntvl", staleIntvl);
		}
		if(option == WriteXmlOption.All)
		{
			w.WriteAttributeString("status", status);
		}
// Children are written inside this element, so they must come before WriteEndElement.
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
        // This is read before moving through the attributes, because once the reader is on an
        // attribute, IsEmptyElement no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
				try
				{
            // Attribute values are stored unchecked; the patterns and ranges in the metadata below
            // are not applied on load.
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
                    // This is only right if dn has already been read, so it depends on the order
                    // of the attributes in the XML. If rn comes before dn, an empty rn stays
                    // empty.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "staleIntvl":
                    staleIntvl = r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                default:
						// An unknown attribute goes into xtraProperty under its name with the
						// first letter in upper case.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
        }
		// A self-closing element has no content or end tag, so reading on would run into the
		// siblings that follow it.
		if(isEmptyElement) return;
		while(r.Read())
		{
		// Stops at this element's own end tag. Each child's LoadFromXml is expected to consume its
		// own subtree, so the next EndElement seen here belongs to this element.
		if(r.NodeType == XmlNodeType.EndElement) return;
		if (r.NodeType != XmlNodeType.Element) continue;
		// Each child element becomes an object made from its tag name, and is added to the list
		// before its own attributes are loaded.
		AciBase ch = ClassFactory.CreateObject(r.Name);
		child.Add(ch);
		ch.LoadFromXml(r, Acihandle);
	}
    }

    public override string MakeRn()
    {
        // The fixed rn means there is a single instance of this class under its parent.
        return "bgpCtxP";
    }

    public string MakePDn()
    {
        return string.Format("None");
    }

    public static string[] AccessPrivilege = new string[] { "admin" };

    /// <summary>
    /// In this metadata the pattern has no anchors, while the validation attributes on the policy
    /// class use ^ and $.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta GrCtrlMeta = new AciPropertyMeta("GrCtrl", "grCtrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|helper),){0,1}(defaultValue|helper){0,1}", new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta HoldIntvlMeta = new AciPropertyMeta("HoldIntvl", "holdIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"},new string[] {"0-0", "3-3600"});
    public static readonly AciPropertyMeta KaIntvlMeta = new AciPropertyMeta("KaIntvl", "kaIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"},new string[] {"0-3600"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"},new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StaleIntvlMeta = new AciPropertyMeta("StaleIntvl", "staleIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"},new string[] {"1-3600"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  },new string[] {"0-4294967295"});

    /// <summary>
    /// OutputOnly: the controller returns this class but it is not meant to be posted, which
    /// matches the read-only properties above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("BgpCtxDef", "bgpCtxDef", "bgpCtxP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "FaultDelegate" }, new string[]{ "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, GrCtrlMeta, HoldIntvlMeta, KaIntvlMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StaleIntvlMeta, StatusMeta });

}

}
