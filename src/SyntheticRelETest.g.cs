using Calranex.Aci;
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
public class SyntheticRelETest : ManagedObject
{
	public SyntheticRelETest () : base ()
	{ 
	}

	public SyntheticRelETest (ManagedObject pMo) : base ()
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// mark dirty to every field
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

    private string adminState;

    public string AdminState
	{
		get 
		{
	        return adminState;
		}
	    set 
	    {
	        dirtyMask0 |= FLD_MASK0_ADMINSTATE;
	        adminState = value;
		}
	}

    private string childAction;

	protected internal string ChildAction
	{
		get 
		{
	        return childAction;
	    }
	}

    private string descr;

    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
	{
		get 
		{
	        return descr;
		}
	    set 
	    {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
	        dirtyMask0 |= FLD_MASK0_DESCR;
	        descr = value;
		}
	}

    private ulong id;

    public ulong Id
	{
		get 
		{
	        return id;
		}
	    set 
	    {
	        dirtyMask0 |= FLD_MASK0_ID;
	        id = value;
		}
	}

    private string lcOwn;

    public string LcOwn
	{
		get 
		{
	        return lcOwn;
	    }
	}

    private string modTs;

    public string ModTs
	{
		get 
		{
	        return modTs;
	    }
	}

    private string name;

    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
    public string Name
	{
		get 
		{
	        return name;
		}
	    set 
	    {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
	        dirtyMask0 |= FLD_MASK0_NAME;
	        name = value;
		}
	}

    private ushort uid;

    public ushort Uid
	{
		get 
		{
	        return uid;
	    }
	}

	public void AddChild(ManagedObject mo)
	{
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w,
		WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "syntheticRelETest", option);
	}

	public override void WriteXml(XmlWriter w,
		string localName,
		WriteXmlOption option = WriteXmlOption.All)
	{
		if (option == WriteXmlOption.Dirty && !IsDirty()) return;
		w.WriteStartElement(localName);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            w.WriteAttributeString("adminState", adminState);
		if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            w.WriteAttributeString("descr", descr);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            w.WriteAttributeString("dn", dn);
		if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) && !xtraProperty.ContainsKey("Id"))
            w.WriteAttributeString("id", XmlConvert.ToString(id));
		if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            w.WriteAttributeString("name", name);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            w.WriteAttributeString("status", status);
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		if (option != WriteXmlOption.Dirty
			|| (dirtyMask0 & 0x8) != 0)
		{
			foreach (string i in xtraProperty.Keys)
			{
				w.WriteAttributeString(Utils.FirstCharLower(i), xtraProperty[i]);
			}
		}
		childWriteXml(w,option);
		w.WriteEndElement();
	}
	
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute())
		{
			try
			{
				switch (r.Name)
				{
					case "adminState":
						adminState =  r.Value;
						break;
					case "childAction":
						childAction =  r.Value;
						break;
					case "descr":
						descr =  r.Value;
						break;
					case "dn":
						dn =  r.Value;
						break;
					case "id":
						id = XmlConvert.ToUInt64(r.Value);
						break;
					case "lcOwn":
						lcOwn =  r.Value;
						break;
					case "modTs":
						modTs =  r.Value;
						break;
					case "name":
						name =  r.Value;
						break;
					case "rn":
						rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status =  r.Value;
						break;
					case "uid":
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
						break;
				}
			}
			catch
			{
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (empty) return;
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;
			AciBase obj = ClassFactory.CreateObject(r.Name);
			child.Add(obj);
			obj.LoadFromXml(r, Acihandle);
		}
	}

    public override string MakeRn()
    {
        return string.Format("relexplicit-{0}", name);
    }
    
    public string MakePDn()
    {
        return string.Format("None");
    }

    public static string[] AccessPrivilege = { "admin", };

	public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite,
		null,
		null, null, new string[] {  }, new string[] { "0-4294967295" }
);

	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite,
		null,
		null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" }
);

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		0,
		256, null, new string[] {  }, new string[] { "0-4294967295" }
);

	public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite,
		null,
		null, null, new string[] {  }, new string[] { "0-4294967295" }
);

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null,
		null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }
);

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null,
		null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
);

	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.Naming,
		null,
		null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" }
);

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		0,
		256, null, new string[] {  }, new string[] { "0-4294967295" }
);

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite,
		null,
		null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
);

	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly,
		null,
		null, null, new string[] {  }, new string[] { "0-4294967295" }
);

	private const uint FLD_MASK0_ADMINSTATE = (uint)0x10;
	private const uint FLD_MASK0_DESCR = (uint)0x20;
	private const uint FLD_MASK0_ID = (uint)0x40;
	private const uint FLD_MASK0_NAME = (uint)0x80;
	private const uint FLD_MASK0 = (uint)0xff;

	public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticRelETest", @"syntheticRelETest", @"relexplicit-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,  new string[] {  }, new string[] { "admin" },
		new AciPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta });
}
}
