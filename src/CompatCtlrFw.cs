using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Controller firmware record with settable Descr, Name, Vendor and Version. Each setter marks
    /// its own dirty bit, so a Dirty write can send only the fields that changed.
    /// </summary>
    public class CompatCtlrFw : ManagedObject
    {
	private string childAction;
	protected internal string ChildAction
	{
		get { return childAction; }
	}
	/// <summary>
	/// <para>Description of the managed object. Read via API query/inspection.</para><para><b>Following property values are valid:</b></para><para><b>min size:</b>0 <b>max size:</b>128</para>
	/// </summary>
	/// 
	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string Descr
	{
	get
	{
		return descr;
	}

	set
	{
            // Validation runs first and throws on a bad value. In that case neither the dirty bit
            // nor the stored field changes, so keep this order.
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Descr" });
            this.dirtyMask0 |= CompatCtlrFw.FLD_MASK0_DESCR;
	    this.descr = value;
	}
	}
	/// <summary>
	/// <para>Information about locally managed state</para><para><b>Following property values are valid:</b></para><para><li><b>defaultValue(0):</b> Represents the Boolean value of false.</li><li><b>implicit(1):</b> User has modified a child or related managed object</li><li><b>local(2):</b> User has locally modified this managed object</li><li><b>policy(4):</b> User has requested configuration from a more global level, such as a policy controller</li><li><b>replica(8):</b> A new configuration value received via XML has been rejected based upon the single-writer-rule</li><li><b>resolveOnBehalf(16):</b> User has requested configuration from a more global level, such as a policy controller</li></para>
	/// </summary>
	/// 
	public string LcOwn
	{
		get { return lcOwn; }
	}
	/// <summary>
	/// <para>The timestamp of the last modification made to the object including changes to propagated relationships, inline relationships, and local properties. Note that this timestamp is updated with a new value only after an actual modification. Read via API query/inspection.</para><para><b>Following property values are valid:</b></para><para>defaultValue<ul><li><b>0:</b> 0x0000000000000000</li></ul></para><para>never<ul><li><b>0:</b> 0x0000000000000000</li></ul></para>
	/// </summary>
	/// 
	public string ModTs
	{
		get { return modTs; }
	}
	/// <summary>
	/// <para>Name of object</para><para><b>Following property values are valid:</b></para><para><b>min size:</b>1 <b>max size:</b>64</para>
	/// </summary>
	/// 
	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}$")]
	public string Name
	{
	get
	{
		return name;
	}

	set
	{
            // Name is the naming property, so changing it also changes the result of MakeRn.
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" });
            this.dirtyMask0 |= CompatCtlrFw.FLD_MASK0_NAME;
	    this.name = value;
	}
	}
	/// <summary>
	/// <para>Unique ID. It is a 32-bit hex value that is unique within an admin domain or a tenant.</para><para><b>Following property values are valid:</b></para><para><b>min size					: </b>0 <b>max size					: </b>4294967295</para>
	/// </summary>
	/// 
	public ushort Uid
	{
		// Loaded with XmlConvert.ToUInt16, so only 0 to 65535 can be stored here. Any other text
		// ends up in xtraProperty.
		get { return uid; }
	}
	/// <summary>
	/// <para>Controller vendor name</para><para><b>Following property values are valid:</b></para><para><b>min size:</b>0 <b>max size:</b>512</para>
	/// </summary>
	/// 
	[StringLength(512, MinimumLength = 0)]
	public string Vendor
	{
	get
	{
		return vendor;
	}

	set
	{
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Vendor" });
            this.dirtyMask0 |= CompatCtlrFw.FLD_MASK0_VENDOR;
	    this.vendor = value;
	}
	}
	/// <summary>
	/// <para>Version of controller</para><para><b>Following property values are valid:</b></para><para><b>min size:</b>0 <b>max size:</b>512</para>
	/// </summary>
	/// 
	[StringLength(512, MinimumLength = 0)]
	public string Version
	{
	get
	{
		return version;
	}

	set
	{
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Version" });
            this.dirtyMask0 |= CompatCtlrFw.FLD_MASK0_VERSION;
	    this.version = value;
	}
	}
	/// <summary>
	/// Add a new child in <b>CompatCtlrFw</b>
	/// </summary>
	/// <param name="mo">ManagedObject to add</param>
	public void AddChild (ManagedObject mo)
	{
		 child.Add((AciBase)mo);
	}
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "compatCtlrFw", option);
	}
	/// <summary>
	/// With Dirty, an element with no dirty bits is skipped completely, children included.
	/// Otherwise each settable attribute is written for All, and for Dirty only when
	/// its bit is set.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & CompatCtlrFw.FLD_MASK0_DESCR) != 0)) w.WriteAttributeString("descr", descr);
		// Bits 0x1 dn, 0x2 rn, 0x4 status and 0x8 extra attributes have no named constant. They
		// must not overlap 0x10 to 0x80 used by the field setters.
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00000001u) != 0)) w.WriteAttributeString("dn", dn);
		// lcOwn, modTs, uid and childAction are read-only values from the controller and are
		// written only for All.
		if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & CompatCtlrFw.FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);

		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00000002u) != 0))
            {
                // Derives rn from the last dn segment when rn is empty: "uni/x/ctlrfw-c1" gives
                // "ctlrfw-c1".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00000004u) != 0)) w.WriteAttributeString("status", status);
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & CompatCtlrFw.FLD_MASK0_VENDOR) != 0)) w.WriteAttributeString("vendor", vendor);
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & CompatCtlrFw.FLD_MASK0_VERSION) != 0)) w.WriteAttributeString("version", version);
		// Unknown attributes kept at load are written back with their first letter lowered again.
		// For example "FooBar" is written as "fooBar".
		if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00000008u) != 0))
			foreach(string s in xtraProperty.Keys)
				w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);

		// Children are written last, because attributes cannot follow child content.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// This must be captured before the attribute loop moves the reader off the element node.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while(r.MoveToNextAttribute())
		{
			try
			{
				switch(r.Name)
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
					case "lcOwn":
						lcOwn = r.Value;
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "name":
						name = r.Value;
						break;
					case "rn":
                        		// An empty rn is rebuilt from dn only if dn was read earlier in
                        		// the same element.
                        		rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "uid":
						// Non-numeric text or a value above 65535 throws here, and the catch below
						// moves it into xtraProperty.
						uid = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "vendor":
						vendor = r.Value;
						break;
					case "version":
						version = r.Value;
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;			
				}
			}
			catch
			{
				// Keeps the raw text of any attribute that failed to parse, so it can be written
				// back later.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no end tag, so this returns before the child loop.
		if(isEmpty) return;
		while(r.Read())
		{
			// Nested loads consume their own end tags, so this EndElement belongs to this element.
			if(r.NodeType == XmlNodeType.EndElement)
				return;

			if(r.NodeType != XmlNodeType.Element)
				continue;

			AciBase acic = ClassFactory.CreateObject(r.Name);
			child.Add(acic);
			acic.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn() 
	{
		// For example name "c1" gives "ctlrfw-c1". This must match the "ctlrfw-{name}" pattern in
		// Meta.
		return string.Format("ctlrfw-{0}",name);
	}

	public string MakePDn()
	{
		return string.Format("None");
	}
	public static string[] AccessPrivilege = new string[] { "admin" };
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Metadata lists the allowed child classes and the property set. Its naming pattern must stay
	/// in step with MakeRn.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("CompatCtlrFw", "compatCtlrFw", "ctlrfw-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"CompatRsFabRel","CompatRsNeighRel","CompatRsProtGRel","CompatRsSuppHw","CompatRsUpgRel","CompatRsVmmCtrlrVerRel","CompatRtFabFw","CompatRtFabRel","CompatRtNeighFw","CompatRtNeighRel","CompatRtProtGFw","CompatRtProtGRel","CompatRtUpgRel"}, new string[] {"admin"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta, VendorMeta, VersionMeta });
	private string descr;
	private string lcOwn;
	private string modTs;
	private string name;
	private ushort uid;
	private string vendor;
	private string version;
        /// <summary>
        /// Setter bits start at 0x10, above the four shared bits used for dn, rn, status and extra
        /// attributes.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x00000010u;
        private const uint FLD_MASK0_NAME = 0x00000020u;
        private const uint FLD_MASK0_VENDOR = 0x00000040u;
        private const uint FLD_MASK0_VERSION = 0x00000080u;
        /// <summary>
        /// Union of all eight bits: the four unnamed bits plus 0x10, 0x20, 0x40 and 0x80.
        /// </summary>
        private const uint FLD_MASK0 = 0x000000ffu;
        private static Dictionary<string, int> propertyIndex;

        public CompatCtlrFw()
        {
	}

        /// <summary>
        /// Records the parent and adds this object to the parent's managed objects in one step.
        /// </summary>
        public CompatCtlrFw(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Sets every bit, so a later Dirty write emits all attributes that have a mask check.
            dirtyMask0 = CompatCtlrFw.FLD_MASK0;
        }
    }
}
