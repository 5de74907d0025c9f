/*
 * Models one pod policy group as a managed object that reads itself from and writes itself to XML
 * elements named fabricPodPGrp. Static AciPropertyMeta entries and the Meta record describe each
 * attribute's XML name, access type and allowed pattern or constants, while instance fields hold
 * the values. Public setters validate a value and then set a bit in the inherited dirtyMask0, and
 * WriteXml tests those bits so a Dirty write emits only changed attributes. LoadFromXml fills
 * fields straight from attributes, and builds a child object through ClassFactory for each nested
 * element.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// This policy specifies the settings that define a specific type of POD.
	/// An administrator can apply different policies to different PODs the custom fit their specific needs.
	/// For example, an administrator can apply optional policies, such as BGP Route Reflector, and so forth.
	/// </summary>
	public class FabricPodPGrp : ManagedObject
	{
		public FabricPodPGrp() : base()
		{
		}
		
		/// <summary>
		/// <para>This policy specifies the settings that define a specific type of POD.
		/// An administrator can apply different policies to different PODs the custom fit their specific needs.
		/// For example, an administrator can apply optional policies, such as BGP Route Reflector, and so forth.
		/// </para>
		/// </summary>
		public FabricPodPGrp(ManagedObject pMo) : base()
		{
			// Links both ways: the child records its parent and the parent lists the child, so the
			// object is in the parent's tree from construction on.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Marks all the properties in this managed object as dirty.
		/// </summary>
		public override void MarkDirty()
		{
			// FLD_MASK0 is 255, bits 0 to 7: the inherited dn, rn, status and extra-property bits
			// (1, 2, 4, 8) that WriteXml tests, plus the four local bits, so the next Dirty write
			// emits all of them.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Same privilege names as are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[]
		{
			"admin", 
			"fabric-connectivity-l1", 
			"fabric-connectivity-l2", 
			"fabric-connectivity-l3", 
			"fabric-equipment", 
			"fabric-protocol-l1", 
			"fabric-protocol-l2", 
			"fabric-protocol-l3", 
		};
		
    /// <summary>
    /// These meta patterns have no ^ and $ anchors; the anchored forms on the property attributes
    /// are what the setters enforce.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
      @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
      new string[] {  }, 
      new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
      null,
      new string[] {  }, 
      new string[] { "0-4294967295" }
    );

    /// <summary>
    /// lcOwn is read-only and limited to these six constant names.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
      null,
      new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 
      new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Expects a date, a T, a 24-hour time with seconds, an optional three-digit fraction and an
    /// optional +hh:mm offset; defaultValue and never are the accepted constants.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
      @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
      new string[] { "defaultValue", "never" }, 
      new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
      null,
      new string[] {  }, 
      new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Naming property: its value fills the podpgrp-{name} rn template that MakeRn follows.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
      @"[\-\.:_a-zA-Z0-9]{1,64}",
      new string[] {  }, 
      new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
      @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
      new string[] {  }, 
      new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
      @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
      new string[] {  }, 
      new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
      null,
      new string[] {  }, 
      new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Accepts up to three comma-separated words from created, modified and deleted, such as
    /// "created,modified", and also the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
      @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
      new string[] {  }, 
      new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
      null,
      new string[] {  }, 
      new string[] { "0-4294967295" }
    );

		/// <summary>
		/// Joins the class name, XML element name, rn template, the class names listed as children,
		/// the required privileges and all eleven property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricPodPGrp", "fabricPodPGrp", "podpgrp-{name}", 
      _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricRsCommPol", "FabricRsPodPGrpBGPRRP", "FabricRsPodPGrpCoopP", "FabricRsPodPGrpIsisDomP", "FabricRsSnmpPol", "FabricRsTimePol", "FabricRtPodPGrp", "FabricRtPodPolGroup", "FaultCounts", "FaultDelegate", "HealthInst" }
    , new string[] 
        { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" }
    , new AciPropertyMeta[] {
        DescrMeta, 
        DnMeta, 
        LcOwnMeta, 
        ModTsMeta, 
        MonPolDnMeta, 
        NameMeta, 
        OwnerKeyMeta, 
        OwnerTagMeta, 
        RnMeta, 
        StatusMeta, 
        UidMeta, 
      }
    );


		#region "Non-Static Fields"
    /// <summary>
    /// Only Descr, Name, OwnerKey and OwnerTag have setters; the other fields change only through
    /// LoadFromXml.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;
    /// <summary>
    /// Bits 0 to 3 belong to the inherited dn, rn, status and extra-property flags, so local flags
    /// start at bit 4.
    /// </summary>
    private const UInt32 FLD_MASK0_DESCR = 1 << 4;
    private const UInt32 FLD_MASK0_NAME = 1 << 5;
    private const UInt32 FLD_MASK0_OWNERKEY = 1 << 6;
    private const UInt32 FLD_MASK0_OWNERTAG = 1 << 7;
    private const UInt32 FLD_MASK0 = (1 << 8) - 1;
		#endregion

		#region "Non-Static Cached Properties"
    /// <summary>
    /// Set only from loaded XML and written back only under WriteXmlOption.All.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
			get
			{
        return descr;
			}
			set
			{
        // Validation runs first, so a rejected value throws ValidationException and leaves both
        // the field and dirtyMask0 unchanged. RegularExpressionAttribute accepts null and empty
        // strings, so those are stored and marked dirty.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr"});
        dirtyMask0 |= FLD_MASK0_DESCR;
        descr = value;
			}
    }

    public string LcOwn { get { return lcOwn; } }

    public string ModTs { get { return modTs; } }

    public string MonPolDn { get { return monPolDn; } }

    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
			get
			{
        return name;
			}
			set
			{
        // Although the pattern asks for at least one character, an empty or null name passes here,
        // and MakeRn then yields just "podpgrp-".
        Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name"});
        dirtyMask0 |= FLD_MASK0_NAME;
        name = value;
			}
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey
    {
			get
			{
        return ownerKey;
			}
			set
			{
        Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerKey"});
        dirtyMask0 |= FLD_MASK0_OWNERKEY;
        ownerKey = value;
			}
    }

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag
    {
			get
			{
        return ownerTag;
			}
			set
			{
        Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerTag"});
        dirtyMask0 |= FLD_MASK0_OWNERTAG;
        ownerTag = value;
			}
    }

    public ushort Uid { get { return uid; } }

		#endregion

		#region "Child Management"
		/// <summary>
		/// Appends to the inherited child list only; unlike the parent constructor it sets no
		/// parent link on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		#endregion

		#region "XML API handling for Node"
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricPodPGrp", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing, not even its start tag, so its children
			// are left out too.
			if(option == WriteXmlOption.Dirty && !IsDirty()) return; 
			w.WriteStartElement(localName);
			// childAction, lcOwn, modTs, monPolDn and uid are written only under All; other
			// options consider only dn, rn, status, the settable attributes and extras.
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn));
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
			// Skipped when an extra property named Uid exists, such as raw text kept after a
			// failed uid parse, so uid is not written twice.
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
				foreach(string key in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			// Children are written before the end tag so they nest inside this element, with the
			// same option passed down.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to attributes, because on an attribute node IsEmptyElement
			// reports false.
			bool empty = r.IsEmptyElement ;
			SetHandle(Acihandle);
			// Values go straight into fields, bypassing the setters, so nothing is validated and
			// no dirty bit is set.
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
						case "monPolDn":
							monPolDn = r.Value;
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
							// The dn fallback depends on attribute order: if rn comes before dn,
							// dn is still unset and an empty rn stays empty.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// Throws for text that is not a whole number from 0 to 65535, e.g.
							// "70000" overflows; the catch below then keeps the raw text.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes are kept under a capitalised name so WriteXml can
							// echo them back.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					// Any failure in a case is absorbed: the raw text is stored or overwritten as
					// an extra property and loading goes on with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so reading on would consume the
			// parent's nodes.
			if(empty) return;
			// When each child, as here, reads up to its own end tag, the next EndElement met in
			// this loop is this element's.
			while(r.Read())
			{
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;
				// The element name selects the class; the child joins the list before it loads.
				AciBase obj = ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}
	
		#endregion

		#region "Naming Property"
		public override string MakeRn() 
		{
			// E.g. name "p1" gives "podpgrp-p1"; a null name gives "podpgrp-".
			return string.Format("podpgrp-{0}",name);
		}

		public string MakePDn() 
		{
			// Returns a fixed parent dn whatever the object's state.
			return string.Format("uni/fabric/funcprof");
		}
		#endregion
	
	}
}
