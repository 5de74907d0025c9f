/*
 * Models a syslog facility filter: a facility, a minimum severity, a name and a description, plus
 * read-only fields that only arrive from XML. The public setters check each value against its
 * regex attribute and then set a bit in dirtyMask0, and WriteXml reads those bits to choose
 * attributes under the Dirty option. LoadFromXml fills fields straight from attributes, with no
 * validation and no dirty bits, keeps unknown attributes in xtraProperty, and then builds child
 * objects through ClassFactory. MakeRn derives the relative name from facility, and the static
 * meta objects describe each property's access type, pattern and allowed values.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
public class SyslogFacilityFilter : ManagedObject
{
	#region PROPERTIES	

	/// <summary>
	/// childAction, lcOwn, modTs and uid have no setters, so LoadFromXml is the only code here that
	/// assigns them.
	/// </summary>
	private string childAction;
	private string descr;
	private string facility;
	private string lcOwn;
	private string minSev;
	private string modTs;
	private string name;
	private ushort uid;

	/// <summary>
	/// Bits 4 to 7 belong to this class's writable fields. WriteXml uses bits 0 to 3 for dn, rn,
	/// status and the extra properties, so FLD_MASK0 (255) covers every bit it tests.
	/// </summary>
	private const uint FLD_MASK0_DESCR = 16u; // 1 << 4
	private const uint FLD_MASK0_FACILITY = 32u; // 1 << 5
	private const uint FLD_MASK0_MINSEV = 64u; // 1 << 6
	private const uint FLD_MASK0_NAME = 128u; // 1 << 7
	private const uint FLD_MASK0 = 255u; // all bits 0..7
	#endregion PROPERTIES
		
	#region CREATORS

	public SyslogFacilityFilter() 
	{
	}

	/// <summary>
	/// Links both ways: records the parent and adds this object to the parent's children.
	/// </summary>
	public SyslogFacilityFilter(ManagedObject pMo) 
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Sets all eight bits, so a later Dirty write emits dn, rn, status, extra properties and the
	/// four writable fields, but still not childAction, lcOwn, modTs or uid.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	#endregion CREATORS

	#region READ ONLY PROPERTY ACCESSORS
	protected internal string ChildAction
	{	
		get {
			return childAction;
		}
	}

	

	public string LcOwn
	{	
		get {
			return lcOwn;
		}
	}

	

	public string ModTs
	{	
		get {
			return modTs;
		}
	}

	

	public ushort Uid
	{	
		get {
			return uid;
		}
	}

	
	#endregion READ ONLY PROPERTY ACCESSORS
	
	#region READ WRITE PROPERTY ACCESSORS
	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string Descr
	{	
		get {
			return descr;
		}

		set {
			// Validation runs first, so a rejected value throws ValidationException and leaves
			// both the field and its dirty bit unchanged. RegularExpressionAttribute accepts null
			// and the empty string.
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
			dirtyMask0 |= FLD_MASK0_DESCR;
			descr = value;
		}
	}
	
	/// <summary>
	/// Only exact lowercase names pass: "local3" is accepted, while "Local3" or "local8" throws.
	/// </summary>
	[RegularExpression(@"^(auth|authpriv|cron|daemon|default|defaultValue|ftp|kern|local0|local1|local2|local3|local4|local5|local6|local7|lpr|mail|news|syslog|user|uucp)$")]
	public string Facility
	{	
		get {
			return facility;
		}

		set {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Facility" });
			dirtyMask0 |= FLD_MASK0_FACILITY;
			facility = value;
		}
	}
	
	[RegularExpression(@"^(alerts|critical|debugging|defaultValue|emergencies|errors|information|notifications|warnings)$")]
	public string MinSev
	{	
		get {
			return minSev;
		}

		set {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MinSev" });
			dirtyMask0 |= FLD_MASK0_MINSEV;
			minSev = value;
		}
	}
	
	/// <summary>
	/// Allows 0 to 64 characters from letters, digits, '-', '.', ':' and '_'.
	/// </summary>
	[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
	public string Name
	{	
		get {
			return name;
		}

		set {
			Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
			dirtyMask0 |= FLD_MASK0_NAME;
			name = value;
		}
	}
	
	#endregion READ WRITE PROPERTY ACCESSORS
	
	#region CHILD ACCESSORS
	public void AddChild(ManagedObject mo)
	{
		child.Add(mo);
	}

	#endregion CHILD ACCESSORS
		
	#region SERIALIZATION / DESERIALIZATION
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "syslogFacilityFilter", option); // use default class name in absence of specific name
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// With Dirty on an object that IsDirty reports clean, not even the start tag is written,
		// so this object drops out of the output entirely.
		if (option == WriteXmlOption.Dirty && !IsDirty()) 
		{
			return;
		}
		w.WriteStartElement(localName);
        
		// These read-only attributes are emitted only for a full write, never for Dirty.
		if (option == WriteXmlOption.All) 
		{
									w.WriteAttributeString("childAction", childAction);
		}
		// Under any option other than Dirty, this condition is true whatever the mask holds.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0 )
		{
			w.WriteAttributeString("descr", descr);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0 )		// 1 << 0 = FLD_MASK0_DN
		{
			w.WriteAttributeString("dn", dn);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FACILITY) != 0 )
		{
			w.WriteAttributeString("facility", facility);
		}
		if (option == WriteXmlOption.All) 
		{
									w.WriteAttributeString("lcOwn", lcOwn);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MINSEV) != 0 )
		{
			w.WriteAttributeString("minSev", minSev);
		}
		if (option == WriteXmlOption.All) 
		{
									w.WriteAttributeString("modTs", modTs);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0 )
		{
			w.WriteAttributeString("name", name);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0 )		// 1 << 1 = FLD_MASK0_RN
		{
			// An empty rn is rebuilt from dn by removing the longest prefix ending in a '/'
			// outside square brackets. The balancing group d counts open brackets.
			// "uni/fabric/moncommon/sysmsgp/ff-auth" gives "ff-auth", and "a/b/x-[c/d]" gives
			// "x-[c/d]" because the '/' inside the brackets cannot end the match.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0 )		// 1 << 2 = FLD_MASK0_STATUS
		{
			w.WriteAttributeString("status", status);
		}
		// If a "Uid" extra property exists, the loop below writes it as "uid", so skipping it here
		// keeps the attribute from being written twice.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
		{
									w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		}
		// xtra properties serialization.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)		// 1 << 3 = FLD_MASK0_XTRAPROPERTY
		{
			foreach (string p in xtraProperty.Keys)
			{
				w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
			}
		}
		
		// Child elements must be nested inside this element, so this call has to come before
		// WriteEndElement.
		childWriteXml(w, option);
		
		w.WriteEndElement();
	}
	
	public override void LoadFromXml( XmlReader r, AciHandle Acihandle = null)
	{
		// Captured before the attribute loop, because IsEmptyElement reports false once the reader
		// sits on an attribute.
		bool isEmptyElement = r.IsEmptyElement;
		// initialize the handle if it's not initialized already
		SetHandle(Acihandle);
		
		while(r.MoveToNextAttribute()) 
		{
			try
			{
				switch (r.Name)
				{
					case "childAction" : childAction = r.Value; break;
					case "descr" : descr = r.Value; break;
					case "dn" : dn = r.Value; break;
					case "facility" : facility = r.Value; break;
					case "lcOwn" : lcOwn = r.Value; break;
					case "minSev" : minSev = r.Value; break;
					case "modTs" : modTs = r.Value; break;
					case "name" : name = r.Value; break;
					// The dn fallback only works if dn was set earlier, either from a previous
					// attribute or before this call. If rn comes before dn and dn is still empty,
					// rn stays empty.
					case "rn" : rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;; break;
					case "status" : status = r.Value; break;
					// A value outside 0 to 65535 (for example "70000") or a non-number throws. The
					// catch then stores it as extra property "Uid", so WriteXml echoes the raw
					// text instead of the typed uid. A repeated unknown attribute also lands
					// there, and the later value wins.
					case "uid" : uid = XmlConvert.ToUInt16(r.Value); break;
					// Unknown attributes are kept, with the first letter raised, so that WriteXml
					// can send them back (lowered again).
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}
			}
			catch(Exception e)
			{
				// any exception here is due to failure on get attribute value.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// An empty element has no children and no end tag, so reading on would consume the
		// parent's following nodes.
		if (isEmptyElement)
		{
			return ;
		}
		// Text, whitespace and comments are skipped, and the first EndElement seen here ends this
		// object.
		while(r.Read()) 
		{
			if (r.NodeType == XmlNodeType.EndElement)
			{
				return;
			}
			if ( r.NodeType != XmlNodeType.Element )
			{
				continue;
			}

			// create child object.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			// The child is added to the list before it loads, and it receives the same handle.
			child.LoadFromXml(r, Acihandle);
		}
	}
	#endregion SERIALIZATION / DESERIALIZATION

	#region NAMING
	public override string MakeRn()
	{
		// Facility "auth" gives "ff-auth". A null facility gives "ff-", because string.Format
		// treats null as empty.
		return string.Format("ff-{0}", facility);
	}

	public string MakePDn()
	{
		// Returns a constant, whatever the object's own field values are.
		return string.Format(@"uni/fabric/moncommon/sysmsgp");
	}
	#endregion NAMING

	#region META DATA
	public static string[] AccessPrivilege = new string[] { "admin", "ops" };

	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"	});

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"	});

	/// <summary>
	/// Access type Naming matches MakeRn and the "ff-{facility}" template in Meta, and the allowed
	/// values are the same list the Facility setter's regex permits.
	/// </summary>
	public static readonly AciPropertyMeta FacilityMeta = new AciPropertyMeta("Facility", "facility", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "auth", "authpriv", "cron", "daemon", "default", "defaultValue", "ftp", "kern", "local0", "local1", "local2", "local3", "local4", "local5", "local6", "local7", "lpr", "mail", "news", "syslog", "user", "uucp"}, new string[] {"0-4294967295"	});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"	});

	public static readonly AciPropertyMeta MinSevMeta = new AciPropertyMeta("MinSev", "minSev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "alerts", "critical", "debugging", "defaultValue", "emergencies", "errors", "information", "notifications", "warnings"}, new string[] {"0-4294967295"	});

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {"0-4294967295"	});

	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"	});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"	});

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"	});

	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"	});


	/// <summary>
	/// Lists the ten properties in the same alphabetical order that WriteXml emits them, with the
	/// same "admin" and "ops" privileges held in AccessPrivilege.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("SyslogFacilityFilter", "syslogFacilityFilter", "ff-{facility}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] {"admin", "ops"}, new AciPropertyMeta[] { DescrMeta, DnMeta, FacilityMeta, LcOwnMeta, MinSevMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta });
	#endregion META DATA

}
}
