/*
 * Represents one read-only object of this class as a tree node that reads from and writes to XML.
 * LoadFromXml fills the private fields and the inherited dn, rn and status from attributes, keeps
 * unknown attributes in xtraProperty, and builds child objects through ClassFactory. WriteXml
 * emits the same attributes and then the children. MakeRn builds the relative name from tDn, and
 * the static metadata at the end describes each property and the class.
 */
using System.Collections.Generic;

namespace Calranex.Aci {

#region FvRtToRemoteBDHolder

public class FvRtToRemoteBDHolder : ManagedObject
{
	private string childAction;
	private string lcOwn;
	private string modTs;
	private string tCl;
	private string tDn;

	static Dictionary<string, int> __PropIds;

	/// <summary>
	/// Four low bits set; MarkDirty copies this whole mask into dirtyMask0 instead of flagging
	/// fields one at a time.
	/// </summary>
	private const uint FLD_MASK0 = 0xfU;

	public FvRtToRemoteBDHolder() { }
	public FvRtToRemoteBDHolder(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Attaches to the parent first, then stores tDn, the value MakeRn puts between the brackets.
	/// </summary>
	public FvRtToRemoteBDHolder(ManagedObject pMo, string tDn)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}
	protected internal string ChildAction { get { return childAction; } }
	public string LcOwn { get { return lcOwn; } }
	public string ModTs { get { return modTs; } }
	public string TCl { get { return tCl; } }
	public string TDn { get { return tDn; } }

	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase)mo);
	}
	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "fvRtToRemoteBDHolder", option);
	}

	public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// Under Dirty a clean object writes nothing, not even its children; a dirty one gets an
		// element with no attributes, since each attribute below is written only under All.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All)w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All)w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All)w.WriteAttributeString("modTs", modTs);
		// When rn is empty but dn is set, rn is cut from dn: the anchored, greedy pattern consumes
		// up to the last slash outside every bracket pair, with group d counting open brackets.
		// For dn "uni/tn-a/rttoRemoteBDHolder-[uni/tn-a/BD-b]" the bracketed slashes are skipped
		// and rn becomes "rttoRemoteBDHolder-[uni/tn-a/BD-b]"; a dn with no such slash comes back
		// unchanged.
		if (option == WriteXmlOption.All)w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
		if (option == WriteXmlOption.All)w.WriteAttributeString("status", status);
		if (option == WriteXmlOption.All)w.WriteAttributeString("tCl", tCl);
		if (option == WriteXmlOption.All)w.WriteAttributeString("tDn", tDn);
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
	{
		// Captured before moving onto attributes, because once the reader sits on an attribute
		// IsEmptyElement no longer describes the element.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute())
		{
			try
			{
				switch (r.Name)
				{
					case "childAction": { childAction = r.Value; break; } 
					case "dn": { dn = r.Value; break; } 
					case "lcOwn": { lcOwn = r.Value; break; } 
					case "modTs": { modTs = r.Value; break; } 
					// The dn fallback only helps if the dn attribute came earlier in the element;
					// otherwise dn still holds whatever it had before this load.
					case "rn": { rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value; break; } 
					case "status": { status = r.Value; break; } 
					case "tCl": { tCl = r.Value; break; } 
					case "tDn": { tDn = r.Value; break; } 
					// Dictionary.Add throws on a repeated name, and the catch then overwrites
					// through the indexer, so the last duplicate wins.
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}
			}
			catch
			{
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (isEmpty) return;
		while (r.Read())
		{
			if (r.NodeType == System.Xml.XmlNodeType.EndElement)
			{
				return;
			}
			if (r.NodeType != System.Xml.XmlNodeType.Element)
			{
				continue;
			}
			// Each child tag becomes an object by name and loads itself; its LoadFromXml consumes
			// through its own end tag, so this loop next sees a sibling or this element's end.
			AciBase cl = ClassFactory.CreateObject(r.Name);
			child.Add(cl);
            cl.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn()
	{
		// Mirrors the Meta rn pattern: tDn "uni/tn-a/BD-b" gives
		// "rttoRemoteBDHolder-[uni/tn-a/BD-b]", and a null tDn gives "rttoRemoteBDHolder-[]".
		return string.Format("rttoRemoteBDHolder-[{0}]",tDn);
	}

	public string MakePDn()
	{
		return string.Format("None");
	}

	public static string[] AccessPrivilege = new string[] 
	{ "admin"};

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
	/// <summary>
	/// Format check for modTs: four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
	/// seconds 00-59, then an optional three-digit fraction and +hh:mm offset.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvRemotePolHolder", "unspecified"}, new string[]{"0-4294967295"});
	/// <summary>
	/// Only tDn is marked Naming, which ties it to the {[TDn]} slot in the class rn pattern below.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});

	public static readonly AciMoMeta Meta = new AciMoMeta("FvRtToRemoteBDHolder", "fvRtToRemoteBDHolder", "rttoRemoteBDHolder-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
		new string[]{}, new string[]{"admin"}, 
		new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
}

#endregion

}
