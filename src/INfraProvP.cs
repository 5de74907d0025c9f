/*
 * Holds one infraProvP object read from or written to XML. LoadFromXml copies known attributes
 * into fields, keeps unknown or unconvertible ones in xtraProperty, and builds the child tree
 * through ClassFactory; WriteXml turns the object and its children back into an element. Each of
 * the four settable string properties checks its value against an anchored regular expression
 * before storing it. It then sets its own bit in the inherited dirtyMask0, which WriteXml reads in
 * Dirty mode to emit only changed attributes. The static meta fields describe each property and
 * the class, including the rn template that MakeRn fills from Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;


using System.Web;
using System.Net.Cache;
using System.Timers;






namespace Calranex.Aci
{
public class InfraProvP : ManagedObject
  {
    public InfraProvP() : base() 
    {
        
    }

    /// <summary>
    /// Links both ways: records pMo as the parent, then adds this object to pMo. pMo must not be
    /// null, since a method is called on it.
    /// </summary>
    public InfraProvP(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public static string[] AccessPrivilege = {"admin", "tenant-network-profile", };
    /// <summary>
    /// Descr allows 0 to 128 characters from this set. The same pattern, anchored with ^ and $,
    /// sits on the Descr property and is what its setter enforces.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}" , new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null , new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" , new string[]{"defaultValue", "never", },new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null , new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// Name is the naming property. Its value fills the rn template provp-{name}, and it must be 1
    /// to 64 letters, digits, '-', '.', ':' or '_'.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}" , new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}" , new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}" , new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null , new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// Accepts up to three comma-separated words from created, modified and deleted, e.g.
    /// "created,modified", and also the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" , new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// Uid is a ushort, so it holds 0 to 65535. LoadFromXml parses it with XmlConvert.ToUInt16.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null , new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// The template "provp-{name}" is the one MakeRn formats. The arrays list five child class
    /// names, the same two privileges as AccessPrivilege, and all eleven property metas above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
		"InfraProvP",
        "infraProvP",
        "provp-{name}",
		_VersionMeta.Version102j,
		AciMoMeta.AccessType.InputOutput,
		new string[]{"DhcpPRelPg", "FaultCounts", "FaultDelegate", "HealthInst", "InfraPEPg", },
		new string[]{"admin", "tenant-network-profile",},
		new AciPropertyMeta[]{  DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta, }
    );

    
	/// <summary>
	/// Fields without a setter are filled only by LoadFromXml. childAction, lcOwn, modTs, monPolDn
	/// and uid are written back only when WriteXml runs with WriteXmlOption.All.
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

    #region Managed Object properties

	public override void
	MarkDirty()
	{
		// Sets all eight bits, so a later Dirty-mode WriteXml may select dn, rn, status, the extra
		// properties and all four settable strings.
		dirtyMask0 = FLD_MASK0;
	}
    



    protected internal string ChildAction { get { return childAction; } }

	[System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
        get
        {
			return descr;
        }

        set
        {
            // ValidateProperty throws ValidationException when the value breaks the
            // RegularExpressionAttribute above. Because it runs first, a rejected value leaves
            // both the field and the dirty bit unchanged.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr" } );
            // Bit 16 lets Dirty-mode WriteXml emit descr. The bit is set even when the new value
            // equals the old one.
            this.dirtyMask0 |= FLD_MASK0_DESCR;
                        this.descr = value;
        }
    } 
        


    public string LcOwn { get { return lcOwn; } }
        


    public string ModTs { get { return modTs; } }
        


    public string MonPolDn { get { return monPolDn; } }
        


	[System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
        get
        {
			return name;
        }

        set
        {
            // For example, "web-01" passes, while "web 01" is rejected because a space is outside
            // the allowed set.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name" } );
            this.dirtyMask0 |= FLD_MASK0_NAME;
                        this.name = value;
        }
    } 
        

	[System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey
    {
        get
        {
			return ownerKey;
        }

        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerKey" } );
            this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                        this.ownerKey = value;
        }
    } 
        

	[System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag
    {
        get
        {
			return ownerTag;
        }

        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerTag" } );
            this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                        this.ownerTag = value;
        }
    } 
        


    public ushort Uid { get { return uid; } }
        
    #endregion
    
    #region Child managed objects

	/// <summary>
	/// Only appends mo to the child list. Unlike the parent constructor, it does not call
	/// SetParentManagedObject on mo.
	/// </summary>
	public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
    #endregion

	#region Write
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
        WriteXml(w, "infraProvP", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode an unchanged object writes nothing at all, not even its children.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
		{
			return;
		}
		w.WriteStartElement(localName);
            // Each attribute has three cases. All writes every attribute; Dirty writes only those
            // whose bit is set; any other option writes dn, rn, status, the settable strings and
            // extra properties, but skips the read-only ones guarded by option == All.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR)!=0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u)!=0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME)!=0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY)!=0))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG)!=0))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u)!=0))
            {
                // When rn is empty but dn is set, rn is derived by deleting everything through the
                // last '/' outside square brackets. The balancing group d counts open brackets,
                // and (?(d)(?!)) rejects a cut while one is open. Example: "uni/infra/provp-web"
                // gives "provp-web", and "a/b-[x/y]" gives "b-[x/y]".
                w.WriteAttributeString("rn", (System.String.IsNullOrEmpty(this.rn) && !System.String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u)!=0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // uid is skipped when xtraProperty already holds a "Uid" entry, so a uid kept there as
            // an extra property is not written twice. The UInt32 cast does not change the value.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString((UInt32)this.uid)); }
            // Every extra property collected by LoadFromXml is written, and all of them are gated
            // together by the single bit 8.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u)!=0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after this element's attributes and before it is closed, with
            // the same option.
            childWriteXml(w, option);
		w.WriteEndElement();
	}
    

    #endregion

	#region Read

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Read before moving to the attributes: on an attribute node IsEmptyElement is false, so a
		// later read would send an empty element into the child loop.
		bool isEmptyElement = r.IsEmptyElement;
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
						// Depends on attribute order: rn is derived from dn only if the dn
						// attribute came earlier in the element. Otherwise an empty rn stays
						// empty.
						rn = (System.String.IsNullOrEmpty(r.Value) && !System.String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "uid":
						// XmlConvert.ToUInt16 throws on non-numeric text or on values above 65535.
						// The catch below then keeps the raw text as an extra property, which
						// WriteXml checks before writing uid.
						uid = XmlConvert.ToUInt16(r.Value);
						break;
				default:
					// Unknown attributes are kept rather than dropped, so WriteXml can send them
					// back out.
					xtraProperty.Add(
						Utils.FirstCharUpper(r.Name),
						r.Value
					);
					break;
				}
		    }
			catch (Exception)
			{
				// Any failure in the switch, such as a bad uid or a failing Add, stores the value
				// by indexer assignment instead of Add. One bad attribute therefore does not stop
				// the load.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
        }
        // An empty element has no children or end tag, so reading on would consume nodes that
        // belong to the parent.
        if (isEmptyElement) return;
		// Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here is
		// this element's. Text, comments and whitespace are skipped.
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
			{
				return;
			}
			if (r.NodeType != XmlNodeType.Element)
			{
				continue;
			}
			// The child's type comes from the element name.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r,Acihandle);
	    }
    }

    #endregion

    #region MO Factory
    



    public override string MakeRn() 
    {
        // For example, Name "web" gives "provp-web", the form the rn regex takes back off a dn. A
        // null name gives "provp-".
        return string.Format("provp-{0}",name);
    }

    public string MakePDn()
    {
        // Always the literal text "None"; no parent dn is built from the object's state.
        return string.Format("None");
    }

    #endregion

	/// <summary>
	/// Bits of dirtyMask0, as WriteXml tests them: 1 = dn, 2 = rn, 4 = status, 8 = extra
	/// properties, then 16, 32, 64 and 128 for Descr, Name, OwnerKey and OwnerTag. 255 =
	/// 1+2+4+8+16+32+64+128 covers all eight.
	/// </summary>
	const uint FLD_MASK0 = 255;
    const uint FLD_MASK0_DESCR = 16;    
    const uint FLD_MASK0_NAME = 32;    
    const uint FLD_MASK0_OWNERKEY = 64;    
    const uint FLD_MASK0_OWNERTAG = 128;    
    #region meta data dictionary

	static Dictionary<string, int> metaDataDictionary;
    #endregion
  }
}
