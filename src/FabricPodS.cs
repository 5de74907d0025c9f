/*
 * Represents a pod selector, fabricPodS, whose rn is built from two naming values, name and type,
 * and which round-trips through XML. Static AciPropertyMeta entries and Meta record each
 * attribute's XML name, access type and allowed pattern or constants, and the instance fields hold
 * current values. Public setters validate a value and then set a bit in the inherited dirtyMask0,
 * and WriteXml reads those bits to emit only changed attributes in Dirty mode. LoadFromXml copies
 * attributes into fields without checks and recursively builds a child object for each nested
 * element through ClassFactory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// Mo doc not defined in model
	/// </summary>
	public class FabricPodS : ManagedObject
	{
		public FabricPodS() : base()
		{
		}
		
		/// <summary>
		/// <para>Mo doc not defined in model</para>
		/// </summary>
		public FabricPodS(ManagedObject pMo) : base()
		{
			// Records the parent and registers with it, so the new selector is part of the
			// parent's tree immediately.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Marks all the properties in this managed object as dirty.
		/// </summary>
		public override void MarkDirty()
		{
			// FLD_MASK0 is 511, bits 0 to 8: the inherited dn, rn, status and extra-property bits
			// plus the five local ones, including type at bit 8.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Holds the same two privilege names that Meta below receives.
		/// </summary>
		public static string[] AccessPrivilege = new string[]
		{
			"admin", 
			"fabric-equipment", 
		};
		
    /// <summary>
    /// Patterns here are unanchored; the setters enforce the anchored copies on the property
    /// attributes.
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

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
      null,
      new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 
      new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Accepts a date, a T, a 24-hour time with seconds, an optional three-digit fraction and an
    /// optional +hh:mm offset, or the constants defaultValue and never.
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
    /// Up to three comma-separated words from created, modified and deleted, e.g.
    /// "modified,deleted", or an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
      @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
      new string[] {  }, 
      new string[] { "0-4294967295" }
    );

    /// <summary>
    /// Second naming property, limited to the constants ALL and range; with name it fills the
    /// pods-{name}-typ-{type} template.
    /// </summary>
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
      null,
      new string[] { "ALL", "range" }, 
      new string[] { "0-4294967295" }
    );

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),
      _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
      null,
      new string[] {  }, 
      new string[] { "0-4294967295" }
    );

		/// <summary>
		/// Combines the class and XML names, the two-part rn template, permitted child class names,
		/// privileges and twelve property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricPodS", "fabricPodS", "pods-{name}-typ-{type}", 
      _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FabricPodBlk", "FabricRsPodPGrp", "FaultCounts", "FaultDelegate", "HealthInst" }
    , new string[] 
        { "admin", "fabric-equipment" }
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
        TypeMeta, 
        UidMeta, 
      }
    );


		#region "Non-Static Fields"
    /// <summary>
    /// Only Descr, Name, OwnerKey, OwnerTag and Type have setters; the remaining fields are set
    /// only by LoadFromXml.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string type;
    private ushort uid;
    /// <summary>
    /// Local flags start at bit 4 because bits 0 to 3 are the inherited dn, rn, status and
    /// extra-property flags.
    /// </summary>
    private const UInt32 FLD_MASK0_DESCR = 1 << 4;
    private const UInt32 FLD_MASK0_NAME = 1 << 5;
    private const UInt32 FLD_MASK0_OWNERKEY = 1 << 6;
    private const UInt32 FLD_MASK0_OWNERTAG = 1 << 7;
    private const UInt32 FLD_MASK0_TYPE = 1 << 8;
    private const UInt32 FLD_MASK0 = (1 << 9) - 1;
		#endregion

		#region "Non-Static Cached Properties"
    /// <summary>
    /// Filled only from XML and emitted only when writing with WriteXmlOption.All.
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
        // ValidationException from a failing value is thrown before the mask or field changes;
        // null and empty strings pass RegularExpressionAttribute and are stored as dirty.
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

    [RegularExpression(@"^(ALL|range)$")]
    public string Type
    {
			get
			{
        return type;
			}
			set
			{
        // Any value other than exactly ALL or range is rejected, except null or empty, which the
        // attribute lets through.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Type"});
        dirtyMask0 |= FLD_MASK0_TYPE;
        type = value;
			}
    }

    public ushort Uid { get { return uid; } }

		#endregion

		#region "Child Management"
		/// <summary>
		/// Only adds mo to the child list; mo's parent link is not set here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		#endregion

		#region "XML API handling for Node"
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricPodS", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under Dirty produces no element at all, so its children are skipped
			// as well.
			if(option == WriteXmlOption.Dirty && !IsDirty()) return; 
			w.WriteStartElement(localName);
			// Server-side fields are emitted only under All; other options emit dn, rn, status,
			// the settable attributes and extras, filtered by dirty bits under Dirty.
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
			// An empty rn is derived from dn by dropping everything up to the last slash at
			// bracket depth zero: "uni/fabric/x/pods-a-typ-ALL" gives "pods-a-typ-ALL".
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn));
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
			// Type is a naming value, so a Dirty write carries it only when its setter has flagged
			// bit 8.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0) w.WriteAttributeString("type", type);
			// Left out when an extra property Uid exists, as after an unparsable uid, to avoid a
			// duplicate uid attribute.
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
				foreach(string key in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			// Nested inside this element, children get the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read while the reader is still on the element; on an attribute node
			// IsEmptyElement is false.
			bool empty = r.IsEmptyElement ;
			SetHandle(Acihandle);
			// Each attribute value is assigned directly, skipping setter validation and dirty
			// tracking.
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
							// Works only if dn appeared earlier in the attribute list; otherwise
							// an empty rn is kept as is.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						case "type":
							type = r.Value;
							break;
						case "uid":
							// FormatException or OverflowException, e.g. for "-1", routes the text
							// into xtraProperty through the catch.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unrecognised attribute names are kept with a capitalised first
							// letter and written back by WriteXml.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception)
				{
					// Overwrites through the indexer, so an attribute whose handling failed still
					// survives as an extra property.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// No child nodes or end tag follow a self-closing element, so stop before reading
			// further.
			if(empty) return;
			while(r.Read())
			{
				// The first EndElement reached here closes this element, provided each child
				// consumed its own subtree.
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;
				// The XML element name decides which class is instantiated; the child is listed
				// before it loads.
				AciBase obj = ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}
	
		#endregion

		#region "Naming Property"
		public override string MakeRn() 
		{
			// E.g. name "default" and type "ALL" give "pods-default-typ-ALL"; a null value leaves
			// its slot empty.
			return string.Format("pods-{0}-typ-{1}",name,type);
		}

		public string MakePDn() 
		{
			// Always returns the literal text "None".
			return string.Format("None");
		}
		#endregion
	
	}
}
