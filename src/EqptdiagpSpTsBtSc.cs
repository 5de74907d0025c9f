/*
 * Models one named managed object whose settings and status live in private string fields plus a
 * numeric uid, and moves that object to and from XML. Public setters check each new value against
 * a regular expression attribute, then set a bit in the inherited dirtyMask0 so later output can
 * be limited to what changed. WriteXml emits one element whose attributes depend on the chosen
 * option, then writes child objects inside it. LoadFromXml does the reverse: it copies attributes
 * straight into fields, keeps unknown or unconvertible ones in xtraProperty, and builds child
 * objects from nested elements through ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
public class EqptdiagpSpTsBtSc : ManagedObject
{
	/// <summary>
	/// Fields with only a getter below (actnFailBm, childAction, freq, lcOwn, modTs, uid) are
	/// filled only by LoadFromXml, so a new instance keeps them null or zero until XML is loaded
	/// into it.
	/// </summary>
	private string actnFailBm;
	private string adminSt;
	private string childAction;
	private string descr;
	private string diagsBm;
	private string freq;
	private string fullBm;
	private string lcOwn;
	private string modTs;
	private string name;
	private string ownerKey;
	private string ownerTag;
	/// <summary>
	/// Held as a number, unlike every other field, so loading it needs a conversion that can fail
	/// and output needs XmlConvert to turn it back into text.
	/// </summary>
	private ushort uid;
	// property access mask values
	//
	private const UInt32 FLD_MASK0_ADMINST = (UInt32) 1U << 4;
	private const UInt32 FLD_MASK0_DESCR = (UInt32) 1U << 5;
	private const UInt32 FLD_MASK0_DIAGSBM = (UInt32) 1U << 6;
	private const UInt32 FLD_MASK0_FULLBM = (UInt32) 1U << 7;
	private const UInt32 FLD_MASK0_NAME = (UInt32) 1U << 8;
	private const UInt32 FLD_MASK0_OWNERKEY = (UInt32) 1U << 9;
	private const UInt32 FLD_MASK0_OWNERTAG = (UInt32) 1U << 10;
	/// <summary>
	/// 2047 is 2^11 - 1, so it sets bits 0 through 10: the four literal bits plus the seven named
	/// ones above.
	/// </summary>
	private const UInt32 FLD_MASK0 = (UInt32)2047U;

	// managed object meta info
	public static new string[] AccessPrivilege =
	{
    
      "admin",
    
      "fabric-connectivity-mgmt",
    
      "fabric-equipment",
    
      "fabric-protocol-ops",
    
      "ops"
  	};

	// managed object property meta info
	//
	// ActnFailBm property meta info
	public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,   null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}",
      															 new string[] {},
      															 new string[] {"0-4294967295"}
      														 );

	// AdminSt property meta info
	public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,   null, null, null,
      															 new string[] {"defaultValue", "start", "stop", "suspend"},
      															 new string[] {"0-4294967295"}
      														 );

	// Descr property meta info
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,   null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
      															 new string[] {},
      															 new string[] {"0-4294967295"}
      														 );

	// DiagsBm property meta info
	public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,   null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}",
      															 new string[] {},
      															 new string[] {"0-4294967295"}
      														 );

	// Dn property meta info
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,   (uint)0U, (uint)256U, null,
      															 new string[] {},
      															 new string[] {"0-4294967295"}
      														 );

	// Freq property meta info
	public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,   null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",
      															 new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"},
      															 new string[] {"0-4294967295"}
      														 );

	// FullBm property meta info
	public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,   null, null, @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}",
      															 new string[] {},
      															 new string[] {"0-4294967295"}
      														 );

	// LcOwn property meta info
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,   null, null, null,
      															 new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
      															 new string[] {"0-4294967295"}
      														 );

	// ModTs property meta info
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,   null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
      															 new string[] {"defaultValue", "never"},
      															 new string[] {"0-4294967295"}
      														 );

	// Name property meta info
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,   null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",
      															 new string[] {},
      															 new string[] {"0-4294967295"}
      														 );

	// OwnerKey property meta info
	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,   null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
      															 new string[] {},
      															 new string[] {"0-4294967295"}
      														 );

	// OwnerTag property meta info
	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,   null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
      															 new string[] {},
      															 new string[] {"0-4294967295"}
      														 );

	// Rn property meta info
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,   (uint)0U, (uint)256U, null,
      															 new string[] {},
      															 new string[] {"0-4294967295"}
      														 );

	// Status property meta info
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,   null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
      															 new string[] {},
      															 new string[] {"0-4294967295"}
      														 );

	// Uid property meta info
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,   null, null, null,
      															 new string[] {},
      															 new string[] {"0-4294967295"}
      														 );

	// meta info
	public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpSpTsBtSc", "eqptdiagpSpTsBtSc", "spBtScDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"}, 
      										new string[] {"admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops"}, 
										    new AciPropertyMeta[] {
                ActnFailBmMeta, 
                AdminStMeta, 
                DescrMeta, 
                DiagsBmMeta, 
                DnMeta, 
                FreqMeta, 
                FullBmMeta, 
                LcOwnMeta, 
                ModTsMeta, 
                NameMeta, 
                OwnerKeyMeta, 
                OwnerTagMeta, 
                RnMeta, 
                StatusMeta, 
                UidMeta
            }
										  );

	private static Dictionary<string, int> propertyIndex;

	public EqptdiagpSpTsBtSc () 
	{
	}

	/// <summary>
	/// Links both ways: the parent is stored on this object and this object is added to the
	/// parent's collection, so a parent's XML output can include it.
	/// </summary>
	public EqptdiagpSpTsBtSc (ManagedObject pMo) 
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty()
	{
	    // Sets every bit at once, so a later WriteXml with the Dirty option writes dn, rn, status,
	    // the extra properties and all seven writable fields as if each had been changed.
	    dirtyMask0 = FLD_MASK0;
	}

	public string ActnFailBm
	{
		get
		{
			return this.actnFailBm;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression("^(defaultValue|start|stop|suspend)$")]
	public string AdminSt
	{
		get
		{
			return this.adminSt;
		}

		set
		{
		    // Validation runs before the bit is set and before assignment, so a value that fails
		    // throws and leaves both the field and dirtyMask0 unchanged; only the four words named
		    // in the pattern pass.
		    Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "AdminSt" });
			dirtyMask0 |= FLD_MASK0_ADMINST;
			this.adminSt = value;
		}
	}

	protected internal string ChildAction
	{
		get
		{
			return this.childAction;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
	public string Descr
	{
		get
		{
			return this.descr;
		}

		set
		{
		    Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
			dirtyMask0 |= FLD_MASK0_DESCR;
			this.descr = value;
		}
	}

	/// <summary>
	/// A comma-separated list of up to six tokens from the fixed set, e.g. "cpu,sys-mem" passes
	/// while "cpu,gpu" fails the match.
	/// </summary>
	[System.ComponentModel.DataAnnotations.RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
	public string DiagsBm
	{
		get
		{
			return this.diagsBm;
		}

		set
		{
		    Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "DiagsBm" });
			dirtyMask0 |= FLD_MASK0_DIAGSBM;
			this.diagsBm = value;
		}
	}

	public string Freq
	{
		get
		{
			return this.freq;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
	public string FullBm
	{
		get
		{
			return this.fullBm;
		}

		set
		{
		    Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "FullBm" });
			dirtyMask0 |= FLD_MASK0_FULLBM;
			this.fullBm = value;
		}
	}

	public string LcOwn
	{
		get
		{
			return this.lcOwn;
		}
	}

	public string ModTs
	{
		get
		{
			return this.modTs;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
	public string Name
	{
		get
		{
			return this.name;
		}

		set
		{
		    // RegularExpressionAttribute treats null and empty input as valid, so an empty name
		    // passes here although the pattern asks for at least one character.
		    Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
			dirtyMask0 |= FLD_MASK0_NAME;
			this.name = value;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
	public string OwnerKey
	{
		get
		{
			return this.ownerKey;
		}

		set
		{
		    Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
			dirtyMask0 |= FLD_MASK0_OWNERKEY;
			this.ownerKey = value;
		}
	}

	[System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
	public string OwnerTag
	{
		get
		{
			return this.ownerTag;
		}

		set
		{
		    Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
			dirtyMask0 |= FLD_MASK0_OWNERTAG;
			this.ownerTag = value;
		}
	}

	public ushort Uid
	{
		get
		{
			return this.uid;
		}
	}

	/// <summary>
	/// Adds to the child list only; unlike the parent constructor it does not set this object as
	/// the child's parent.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
	   // Uses the same element name that Meta gives this class, so output read back through
	   // ClassFactory should map to this type again.
	   WriteXml(w, "eqptdiagpSpTsBtSc", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
	    // skip not changed MO
		if (option == WriteXmlOption.Dirty && !IsDirty())
	    {
	       return;
	    }
		w.WriteStartElement(localName);
		// Each block below runs only when the option is not All. With Dirty, an attribute is
		// written only when its bit is set; with any other option the test passes for all of them,
		// so writable fields, dn, rn, status and the extras are written while fields that only
		// LoadFromXml fills are left out.
		if (option != WriteXmlOption.All)
		{
		if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_ADMINST)))
		{
			w.WriteAttributeString("adminSt", this.adminSt);
		}
		}
		if (option != WriteXmlOption.All)
		{
		if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_DESCR)))
		{
			w.WriteAttributeString("descr", this.descr);
		}
		}
		if (option != WriteXmlOption.All)
		{
		if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_DIAGSBM)))
		{
			w.WriteAttributeString("diagsBm", this.diagsBm);
		}
		}
		if (option != WriteXmlOption.All)
		{
		// Bit 1 has no named constant; it is the lowest bit of FLD_MASK0 and here stands for dn.
		if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 1)))
		{
			w.WriteAttributeString("dn", this.dn);
		}
		}
		if (option != WriteXmlOption.All)
		{
		if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_FULLBM)))
		{
			w.WriteAttributeString("fullBm", this.fullBm);
		}
		}
		if (option != WriteXmlOption.All)
		{
		if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_NAME)))
		{
			w.WriteAttributeString("name", this.name);
		}
		}
		if (option != WriteXmlOption.All)
		{
		if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_OWNERKEY)))
		{
			w.WriteAttributeString("ownerKey", this.ownerKey);
		}
		}
		if (option != WriteXmlOption.All)
		{
		if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_OWNERTAG)))
		{
			w.WriteAttributeString("ownerTag", this.ownerTag);
		}
		}
		if (option != WriteXmlOption.All)
		{
		if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 2)))
		{
			// When rn is empty but dn is set, rn is taken from dn: the pattern counts square
			// brackets and removes everything up to the last slash outside them, so
			// "uni/a/spBtScDiags-x" gives "spBtScDiags-x" and "sys/[a/b]" gives "[a/b]".
			w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		}
		if (option != WriteXmlOption.All)
		{
		if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 4)))
		{
			w.WriteAttributeString("status", this.status);
		}
		}
		if (option != WriteXmlOption.All)
		{
		if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 8)))
		{
			// Extra attributes share one bit (8), so in Dirty mode they are written together or
			// not at all.
			foreach (string name in xtraProperty.Keys) 
			{
				w.WriteAttributeString(Utils.FirstCharLower(name), xtraProperty[name]);
			}
		}
		}
        else
		{
			// The All branch writes every field, including the ones that only LoadFromXml fills,
			// and the else belongs only to the last option check, which is why the earlier blocks
			// were all skipped.
			w.WriteAttributeString("actnFailBm", this.actnFailBm);
			w.WriteAttributeString("adminSt", this.adminSt);
			w.WriteAttributeString("childAction", this.childAction);
			w.WriteAttributeString("descr", this.descr);
			w.WriteAttributeString("diagsBm", this.diagsBm);
			w.WriteAttributeString("dn", this.dn);
			w.WriteAttributeString("freq", this.freq);
			w.WriteAttributeString("fullBm", this.fullBm);
			w.WriteAttributeString("lcOwn", this.lcOwn);
			w.WriteAttributeString("modTs", this.modTs);
			w.WriteAttributeString("name", this.name);
			w.WriteAttributeString("ownerKey", this.ownerKey);
			w.WriteAttributeString("ownerTag", this.ownerTag);
			w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			w.WriteAttributeString("status", this.status);
			// When loading stored the uid text in xtraProperty under "Uid" because it failed to
			// convert, the loop below writes it, so the numeric field is skipped to keep the
			// attribute from appearing twice.
			if (!xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			foreach (string name in xtraProperty.Keys) 
			{
				w.WriteAttributeString(Utils.FirstCharLower(name), xtraProperty[name]);
			}
        } 
	    // Children are written after all attributes and before the end tag, since XmlWriter allows
	    // no more attributes on an element once child content has begun.
	    childWriteXml(w, option);
	    w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Read before moving to attributes, because once the reader sits on an attribute node the
		// empty-element flag no longer describes the element itself.
		bool isChildsChanged = r.IsEmptyElement;
		SetHandle(Acihandle);
		while(r.MoveToNextAttribute()) 
		{
			try 
			{
				// Values go straight into the fields, bypassing the property setters, so loaded
				// data is neither validated nor marked dirty.
				switch (r.Name) 
				{
				
	         	case "actnFailBm": 
					this.actnFailBm = r.Value;
				break;
				case "adminSt": 
					this.adminSt = r.Value;
				break;
				case "childAction": 
					this.childAction = r.Value;
				break;
				case "descr": 
					this.descr = r.Value;
				break;
				case "diagsBm": 
					this.diagsBm = r.Value;
				break;
				case "dn": 
					this.dn = r.Value;
				break;
				case "freq": 
					this.freq = r.Value;
				break;
				case "fullBm": 
					this.fullBm = r.Value;
				break;
				case "lcOwn": 
					this.lcOwn = r.Value;
				break;
				case "modTs": 
					this.modTs = r.Value;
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
				case "rn": 
					// Derives rn from dn the same way WriteXml does, but only if a dn attribute
					// came earlier in the element; if rn comes first, dn still holds whatever it
					// held before.
					this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
				case "status": 
					this.status = r.Value;
				break;
				case "uid": 
					// Text that is not a whole number from 0 to 65535 throws; "70000" overflows,
					// so the catch below stores it as xtraProperty["Uid"] and uid keeps its
					// previous value.
					this.uid = XmlConvert.ToUInt16(r.Value);
				break;
	         	default:
					// The name is stored with its first letter raised and lowered again on output,
					// so "fooBar" is held as "FooBar" and written back as "fooBar".
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
				}
			} catch (Exception) 
			{
			// A value that fails to convert is kept rather than lost.
			this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
	    // An empty element has no content to read, so returning here keeps the loop below from
	    // consuming the parent's following nodes.
	    if (isChildsChanged) return;
		while (r.Read ()) 
		{
		    // Each child's own LoadFromXml reads its content up to and including its end tag, so
		    // the first end tag seen here closes this element.
		    if (r.NodeType == XmlNodeType.EndElement) return;
		    if (r.NodeType == XmlNodeType.Element)
			{
				// The element name chooses the type to build; the child is added to the list
				// before loading, so it stays in the list even if its load throws midway.
				AciBase child_ = ClassFactory.CreateObject(r.Name);
				this.child.Add(child_);
				child_.LoadFromXml(r, Acihandle);
			}
		}
	}

	public override string MakeRn()
	{
		// Fills the naming pattern from Meta with the current name, e.g. name "d1" gives
		// "spBtScDiags-d1"; a null name gives "spBtScDiags-", since String.Format writes null as
		// empty.
		return String.Format("spBtScDiags-{0}", name);
	}

	public string MakePDn()
	{
		// Always returns the literal text "None", whatever the object's fields hold.
		return String.Format("None");
	}

}

}
