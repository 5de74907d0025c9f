/*
 * Models a filter container managed object whose descr, name, ownerKey and ownerTag can be set by
 * callers. Each setter validates against its regular expression and sets its own bit in
 * dirtyMask0. WriteXml reads those bits: in Dirty mode only attributes whose bits are set are
 * emitted, and read-only values appear only in a full write. LoadFromXml fills every field from
 * XML attributes without validation, parses txId and uid as numbers, and keeps anything unknown or
 * unparseable in xtraProperty, which WriteXml writes back. MakeRn builds the relative name "flt-"
 * plus name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// This is VzFilter class.  
	/// This class is the base for network filter containers. 
	/// Its parent is any tenant. 
	/// </summary>

	public class VzFilter : ManagedObject
	{
		/// <summary>
		/// Leaves every field unset and the object unattached; LoadFromXml or the setters fill it.
		/// </summary>
		public VzFilter()
		{
		}

		#region snippet

		/// <summary>
		/// Sets the parent reference and adds the object to pMo's managed objects; pMo must be
		/// non-null.
		/// </summary>
		public VzFilter(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		#region conformance

/// <summary>
/// Covers all eight bits used by this class. In WriteXml, 0x1, 0x2, 0x4 and 0x8 gate dn, rn, status
/// and the extra attributes, and 0x10 to 0x80 are the four setter bits. After MarkDirty, a Dirty
/// write therefore emits every bit-gated attribute.
/// </summary>
const uint FLD_MASK0 = 0xFFu;

		/// <summary>
		/// Marks all the properties dirty/modified generally for update API call
		/// </summary>
		public override void MarkDirty()
		{
			// Plain assignment, so it also sets bits that no setter has touched; nothing in this
			// class clears bits.
			this.dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region properties

		#region childaction

		private string childAction;

		/// <summary>
		/// Reference to the child-action attribute for this managed object instance
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		#endregion 
		#region Descr property
		private string descr;

/// <summary>
/// Bit for descr; the setter ORs it into dirtyMask0 and WriteXml tests it in Dirty mode.
/// </summary>
const uint FLD_MASK0_DESCR = 0x10u;
		
		/// <summary>
		/// The ^ and $ anchors make Validator test the whole value: up to 128 characters from the
		/// listed set. A double quote, a square bracket or a letter outside a-z and A-Z fails.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		
		public string Descr
		{
		
			get
			{
				return this.descr;
			}

			set
			{
				// Validation runs first and throws ValidationException on a mismatch, so a
				// rejected value leaves both descr and dirtyMask0 unchanged.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}

		#endregion
		#region FwdId property

		private string fwdId;
		
		public string FwdId
		{
			get
			{
				return this.fwdId;
			}
		}

		#endregion
		#region Id property

		private string id;
		
		public string Id
		{
			get
			{
				return this.id;
			}
		}

		#endregion
		#region LcOwn property

		private string lcOwn;
		
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		#endregion
		#region ModTs property

		private string modTs;
		
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		#endregion
		#region MonPolDn property

		private string monPolDn;
		
		public string MonPolDn
		{
			get
			{
				return this.monPolDn;
			}
		}

		#endregion
		#region Name property
		private string name;

const uint FLD_MASK0_NAME = 0x20u;
		
		/// <summary>
		/// Anchored pattern for 1 to 64 letters, digits, '-', '.', ':' or '_'. For example,
		/// "web-80" passes and "web 80" fails on the space.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		
		public string Name
		{
		
			get
			{
				return this.name;
			}

			set
			{
				// Only the name field changes here, so a new name changes what MakeRn returns but
				// not the stored dn or rn fields.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		#endregion
		#region OwnerKey property
		private string ownerKey;

const uint FLD_MASK0_OWNERKEY = 0x40u;
		
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		
		public string OwnerKey
		{
		
			get
			{
				return this.ownerKey;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
				this.ownerKey = value;
			}
		}

		#endregion
		#region OwnerTag property
		private string ownerTag;

/// <summary>
/// Bit for ownerTag. The four setter bits sit above the low four bits that WriteXml uses for dn,
/// rn, status and the extra attributes.
/// </summary>
const uint FLD_MASK0_OWNERTAG = 0x80u;
		
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		
		public string OwnerTag
		{
		
			get
			{
				return this.ownerTag;
			}

			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
				this.ownerTag = value;
			}
		}

		#endregion
		#region RevId property

		private string revId;
		
		public string RevId
		{
			get
			{
				return this.revId;
			}
		}

		#endregion
		#region TxId property

		/// <summary>
		/// Parsed with XmlConvert.ToUInt64 in LoadFromXml and formatted back with XmlConvert in
		/// WriteXml; stays 0 when the attribute is absent or fails to parse.
		/// </summary>
		private ulong txId;
		
		public ulong TxId
		{
			get
			{
				return this.txId;
			}
		}

		#endregion
		#region Uid property

		/// <summary>
		/// Held as a ushort, so LoadFromXml accepts only 0 to 65535; larger or non-numeric text
		/// ends up in xtraProperty instead.
		/// </summary>
		private ushort uid;
		
		public ushort Uid
		{
			get
			{
				return this.uid;
			}
		}

		#endregion
		#region UsesIds property

		private string usesIds;
		
		public string UsesIds
		{
			get
			{
				return this.usesIds;
			}
		}

		#endregion



    #endregion

	
	#region meta
	/// <summary>
	/// These patterns are regular C# string literals, so each doubled backslash stands for a single
	/// backslash in the expression.
	/// </summary>
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta FwdIdMeta = new AciPropertyMeta("FwdId", "fwdId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default","defaultValue","implicit"}, new string[] {"1-4294967295"});

	public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default","implicit"}, new string[] {"1-65535"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Name is the only Naming property, matching MakeRn, which builds the relative name from name
	/// alone.
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RevIdMeta = new AciPropertyMeta("RevId", "revId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default","defaultValue","implicit"}, new string[] {"1-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TxIdMeta = new AciPropertyMeta("TxId", "txId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta UsesIdsMeta = new AciPropertyMeta("UsesIds", "usesIds", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});


	/// <summary>
	/// Class descriptor with the template "flt-{name}", InputOutput access, the child class names,
	/// the privileges and the property list. Each of the sixteen descriptors above appears in that
	/// list exactly once.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("VzFilter", "vzFilter", "flt-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VzEntry", "VzRsFiltGraphAtt", "VzRsFwdRFltPAtt", "VzRsRevRFltPAtt", "VzRtBdFloodTo", "VzRtConnToFlt", "VzRtConnToFltInst", "VzRtCtxMcastTo", "VzRtDenyRule", "VzRtERFltPOwner", "VzRtFiltAtt", "VzRtFwdRFltPAtt", "VzRtRFltAtt", "VzRtRFltPOwner", "VzRtRevRFltPAtt", "VzRtSubjFiltAtt", "VzRtTabooRFltAtt", "VzRtTnDenyRule", "VzRtToRemoteRFltAtt", "VzRtToRemoteRFltP"}, new string[] {"admin", "tenant-security"}, new AciPropertyMeta[] {DescrMeta, DnMeta, FwdIdMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RevIdMeta, RnMeta, StatusMeta, TxIdMeta, UidMeta, UsesIdsMeta});
	#endregion

	#region AccessPrivilege
	public static string[] AccessPrivilege = { "admin", "tenant-security" };
	#endregion





    #region XML Utility methods

    /// <summary>
    /// Appends mo to the same child list that LoadFromXml fills, without setting mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }



    #endregion

    #region Xml methods

    /// <summary>
    /// Writes the object of type VzFilter to the writer on XmlWriteOption.All
    /// </summary>
    /// <param name="XmlWriter"></param>
 public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses vzFilter, the XML name given in Meta, as the element name.
            WriteXml(w, "vzFilter", option);
        }

    /// <summary>
    /// Writes the object of type VzFilter to the Writer as an XML element.
    /// </summary> 
    /// <param name="XmlWriter"></param>
    /// <param name="localName">Top level tag name</param>
    /// <param name="option">XmlWriteOption type - All</param>

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode a clean object writes nothing, children included.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
            return;

        w.WriteStartElement(localName);
       // Two kinds of guard follow. "== All" guards read-only values, written only in a full
       // write; "!= Dirty || bit" guards values that a Dirty write sends only when their bit is
       // set. An option other than All or Dirty therefore writes the bit-gated attributes but none
       // of the All-only ones.
       if (option == WriteXmlOption.All )
        {
w.WriteAttributeString("childAction", this.childAction);
        }
        // For example, after only Descr is set, dirtyMask0 is 0x10, so a Dirty write emits descr
        // alone among the bit-gated attributes. dn, rn and status need bits 1, 2 and 4, which in
        // this class only MarkDirty sets.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
        {
w.WriteAttributeString("descr", this.descr);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
        {
w.WriteAttributeString("dn", this.dn);
        }
       if (option == WriteXmlOption.All )
        {
w.WriteAttributeString("fwdId", this.fwdId);
        }
       if (option == WriteXmlOption.All )
        {
w.WriteAttributeString("id", this.id);
        }
       if (option == WriteXmlOption.All )
        {
w.WriteAttributeString("lcOwn", this.lcOwn);
        }
       if (option == WriteXmlOption.All )
        {
w.WriteAttributeString("modTs", this.modTs);
        }
       if (option == WriteXmlOption.All )
        {
w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
        {
w.WriteAttributeString("name", this.name);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
        {
w.WriteAttributeString("ownerKey", this.ownerKey);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
        {
w.WriteAttributeString("ownerTag", this.ownerTag);
        }
       if (option == WriteXmlOption.All )
        {
w.WriteAttributeString("revId", this.revId);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0)
        {
// Uses the same fallback as on load: an empty rn with a set dn becomes dn minus everything up to
// its last slash outside brackets. For example, "uni/tn-a/flt-web" gives "flt-web".
w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0)
        {
w.WriteAttributeString("status", this.status);
        }
       // A txId that failed to parse on load is kept in xtraProperty under "TxId". Skipping the
       // typed attribute here means the element carries that raw text from the loop below rather
       // than the default 0 as well.
       if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TxId"))
        {
w.WriteAttributeString("txId", System.Xml.XmlConvert.ToString((ulong)this.txId));
        }
       // For example, uid="70000" overflows ushort on load, so uid stays 0 and xtraProperty holds
       // "Uid" = "70000". This guard then skips the typed value and the loop below writes the
       // stored text.
       if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((ushort)this.uid));
        }
       if (option == WriteXmlOption.All )
        {
w.WriteAttributeString("usesIds", this.usesIds);
        }
        // Extra attributes share bit 8 in Dirty mode, so they are sent all together or not at all;
        // each key passes through Utils.FirstCharLower on the way out.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
        {
            foreach (var key in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        // Children follow the attributes because XmlWriter takes attributes only before element
        // content; option is passed down unchanged.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    #endregion

	#region Dn (Rn prepended to Parent's Dn

	/// <summary>
	/// Returns the RN  for the VzFilter class.
	/// Builds the full RN from preceding parent(s) 
	///  and this class's parameters
	/// </summary>
	/// <returns>String representing the RN </returns>
	public override string MakeRn()
        {
            // For example, name "web-80" gives "flt-web-80", and a null name gives "flt-".
            return string.Format("flt-{0}", this.name);
        }

	/// <summary>
	/// Parent DN for this class
	/// </summary>
	/// <returns>None</returns>
	public string MakePDn()
	{
		// Returns the fixed text "None"; the parent given to the constructor is not consulted.
		return string.Format("None");
	}

	#endregion

	#region Xml methods

	/// <summary>
	/// Read from XmlReader. similar to (de)serialization
	/// </summary>
	/// <param name="XmlReader "></param>
	/// <param name="AciHandle "></param>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken while the reader is still on the element, because IsEmptyElement is false on
            // an attribute.
            bool hasChildren = !r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes go straight into fields and bypass the setters, so loading runs no
            // validation and sets no dirty bit.
            while (r.MoveToNextAttribute()) 
            {
                try 
                { 
                switch (r.Name)
                {

                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "fwdId":
                        this.fwdId = r.Value;
                        break;
                    case "id":
                        this.id = r.Value;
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
                    case "name":
                        this.name = r.Value;
                        break;
                    case "ownerKey":
                        this.ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        this.ownerTag = r.Value;
                        break;
                    case "revId":
                        this.revId = r.Value;
                        break;
                    case "rn":
                        // The dn fallback works only when dn appeared earlier among the
                        // attributes; otherwise an empty rn stays empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "txId":
                        // XmlConvert throws on non-numeric or out-of-range text; the catch then
                        // stores the raw value in xtraProperty and txId keeps its earlier value.
                        this.txId = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "uid":
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usesIds":
                        this.usesIds = r.Value;
                        break;
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Every case that throws lands here, a failed numeric parse included. The
                    // indexer adds or replaces the entry, so the raw text survives and WriteXml
                    // later writes it among the extra attributes.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
        
            }
		// A self-closing element has no content, so loading ends after the attributes.
		if (!hasChildren)
			return;
            // Each child element is built by ClassFactory from its tag name, added to child before
            // it loads, and then reads its own subtree with the same handle. The first EndElement
            // reached here closes this element, provided each child load stops at its own end tag.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
    #endregion

    }
}
