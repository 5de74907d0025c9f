/*
 * Represents one chassis slot object whose instance values have no setters and are filled only by
 * LoadFromXml. Static metadata tables describe each property's name, access kind, allowed values
 * and ranges. LoadFromXml reads attributes from an XmlReader into the fields, parks unknown or
 * unparseable ones in xtraProperty, then builds nested objects through ClassFactory and loads them
 * recursively. WriteXml reverses this, emitting the same attributes and then the children, with
 * MarkDirty and the write option deciding what is output. MakeRn and MakePDn supply the naming
 * pieces from the numeric id.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
public class EqptSysCSlot : ManagedObject
{
 public EqptSysCSlot():base()
	{
	}
	
	/// <summary>
	/// The parent link is set first and this object is then added to pMo's children; pMo must not
	/// be null, since AddManagedObject is called on it.
	/// </summary>
	public EqptSysCSlot(ManagedObject pMo)
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
    /// <summary>
    /// Holds the same three privileges as the Meta entry below, so changing one without the other
    /// leaves them out of step.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"access-equipment","admin","fabric-equipment"};
	
	/// <summary>
	/// Read-only string limited to the four listed values; the range 0-4294967295, the full uint
	/// span, is shared by every property here except Id.
	/// </summary>
	public static readonly AciPropertyMeta CardOperStMeta = new AciPropertyMeta("CardOperSt", "cardOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "mismatch" , "unknown" , "unrecoverable" }, new string[] { "0-4294967295" });
	
	/// <summary>
	/// Descr and Status are the only ReadWrite properties, though the class exposes no setter for
	/// either; the pattern allows 0 to 128 characters from letters, digits, space and the listed
	/// punctuation.
	/// </summary>
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
	
	/// <summary>
	/// Dn, MonPolDn and Rn are the only entries that pass 0 and 256 as the two bound arguments; all
	/// others pass null.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
	
	/// <summary>
	/// The naming property, limited to 1-64; MakeRn inserts it into the scslot-{id} pattern, so id
	/// 5 gives scslot-5.
	/// </summary>
	public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "1-64" });
	
	public static readonly AciPropertyMeta LocMeta = new AciPropertyMeta("Loc", "loc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "front" , "rear" , "unknown" }, new string[] { "0-4294967295" });
	
	/// <summary>
	/// The pattern accepts a date and time with optional three-digit milliseconds and an optional
	/// +hh:mm offset; the enumerated values defaultValue and never are also allowed.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" , "never" }, new string[] { "0-4294967295" });
	
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
	
	public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" , "empty" , "inserted" }, new string[] { "0-4294967295" });
	
	public static readonly AciPropertyMeta PhysIdMeta = new AciPropertyMeta("PhysId", "physId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
	
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
	
	/// <summary>
	/// The pattern allows an empty value or up to three comma-separated words from created,
	/// modified and deleted, for example created,modified.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
	
	public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "bslot" , "defaultValue" , "extchslot" , "fantray" , "fcslot" , "lcslot" , "nslot" , "psuslot" , "scslot" , "supslot" , "unknown" }, new string[] { "0-4294967295" });

	/// <summary>
	/// Ties the class together: rn pattern scslot-{id}, six child class names, the privilege list
	/// and all twelve property metas in alphabetical order.
	/// </summary>
	public static readonly  AciMoMeta Meta = new AciMoMeta("EqptSysCSlot", "eqptSysCSlot", "scslot-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "EqptRtOosSlot","EqptSysC","FaultCounts","FaultInst","HealthInst","SyshistCardRstRec" }, new string[] {"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] {CardOperStMeta,DescrMeta,DnMeta,IdMeta,LocMeta,ModTsMeta,MonPolDnMeta,OperStMeta,PhysIdMeta,RnMeta,StatusMeta,TypeMeta});


	private string cardOperSt;
	/// <summary>
	/// childAction has no property meta entry, yet it is read and written like the other
	/// attributes.
	/// </summary>
	private string childAction;
	private string descr;
	private uint id;
	private string loc;
	private string modTs;
	private string monPolDn;
	private string operSt;
	private uint physId;
	private string type;
	private const uint FLD_MASK0 = 0xfu;
	
	/// <summary>
	/// Overwrites dirtyMask0 with FLD_MASK0 rather than combining bits, so any earlier mask value
	/// is replaced.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	
	}

	
	public string CardOperSt
	{
		get
		{
			return this.cardOperSt;
		}
	}

    protected internal string ChildAction
    {
        get 
        {
            return this.childAction;
        }
    }

	
	public string Descr
	{
		get
		{
			return this.descr;
		}
	}

	
	public uint Id
	{
		get
		{
			return this.id;
		}
	}

	
	public string Loc
	{
		get
		{
			return this.loc;
		}
	}

	
	public string ModTs
	{
		get
		{
			return this.modTs;
		}
	}

	
	public string MonPolDn
	{
		get
		{
			return this.monPolDn;
		}
	}

	
	public string OperSt
	{
		get
		{
			return this.operSt;
		}
	}

	
	public uint PhysId
	{
		get
		{
			return this.physId;
		}
	}

	
	public string Type
	{
		get
		{
			return this.type;
		}
	}

    /// <summary>
    /// Appends to child directly with no duplicate check, and unlike the two-argument constructor
    /// it does not set mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
		child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptSysCSlot", option);
    }

    /// <summary>
    /// With Dirty, a clean object writes nothing at all; a dirty one writes the element with no
    /// attributes, since every attribute is gated on All, but still writes its children with the
    /// same option.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
        if ((option == WriteXmlOption.Dirty) && !IsDirty())
            return;
		w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
	 {
        w.WriteAttributeString("cardOperSt", this.cardOperSt);
	 }
        if (option == WriteXmlOption.All)
	 {
        w.WriteAttributeString("childAction", this.childAction);
	 }
        if (option == WriteXmlOption.All)
	 {
        w.WriteAttributeString("descr", this.descr);
	 }
        if (option == WriteXmlOption.All)
	 {
        w.WriteAttributeString("dn", dn);
	 }
        if (option == WriteXmlOption.All)
	 {
        w.WriteAttributeString("id", XmlConvert.ToString(this.id));
	 }
        if (option == WriteXmlOption.All)
	 {
        w.WriteAttributeString("loc", this.loc);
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
        w.WriteAttributeString("operSt", this.operSt);
	 }
        if (option == WriteXmlOption.All)
	 {
        w.WriteAttributeString("physId", XmlConvert.ToString(this.physId));
	 }
        if (option == WriteXmlOption.All)
	 {
        // When rn is empty but dn is set, rn is derived from dn: the balancing-group pattern
        // greedily matches up to the last slash outside square brackets and removes it, so
        // sys/ch/scslot-3 becomes scslot-3 and a/b[x/y] becomes b[x/y].
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	 }
        if (option == WriteXmlOption.All)
	 {
        w.WriteAttributeString("status", status);
	 }
        if (option == WriteXmlOption.All)
	 {
        w.WriteAttributeString("type", this.type);
	 }
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Captured before moving to attributes, because IsEmptyElement is only meaningful while
		// the reader sits on the element node.
		bool isEmpty = r.IsEmptyElement;
         SetHandle(Acihandle);
		while (r.MoveToNextAttribute())
		{
			try
			{
				switch (r.Name)
				{
					case "cardOperSt":
						this.cardOperSt = r.Value;
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "descr":
						this.descr = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "id":
						// Non-numeric or out-of-range text such as -1 makes XmlConvert throw; the
						// catch below then keeps the raw string in xtraProperty and id stays
						// unchanged.
						this.id = XmlConvert.ToUInt32(r.Value);
						break;
					case "loc":
						this.loc = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "monPolDn":
						this.monPolDn = r.Value;
						break;
					case "operSt":
						this.operSt = r.Value;
						break;
					case "physId":
						this.physId = XmlConvert.ToUInt32(r.Value);
						break;
					case "rn":
						// Derivation from dn works only if the dn attribute came earlier in this
						// element; otherwise rn stays empty unless dn already held a value.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "type":
						this.type = r.Value;
						break;
                    default:
                        // Unrecognised attribute names are stored with their first letter
                        // upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
				}
			}
			catch
			{
                // Indexer assignment replaces any existing entry for the name, so a failed
                // conversion leaves one raw value per attribute name.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}

		}

		// A self-closing element has no children or end tag, so returning here keeps the loop
		// below from consuming the parent's following nodes.
		if (isEmpty)
			return;

		// The first EndElement seen is treated as this element's own, so each child's LoadFromXml
		// must consume through its own end tag or this loop stops early.
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
				return;

            // Text, whitespace and comments between child elements are skipped.
            if (r.NodeType != XmlNodeType.Element)
			    continue;
			
            // The element name picks the class; the child is added before it loads, so it stays in
            // child even if its loading throws.
            var aciClass = ClassFactory.CreateObject(r.Name);
            AciBase child = aciClass;
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
		}

	}
    public override string MakeRn()
    {
        return string.Format("scslot-{0}", this.id);
    }
    /// <summary>
    /// The parent dn is the fixed string sys/ch whatever the id; string.Format with no placeholders
    /// returns it unchanged.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("sys/ch");
    }
}
}
