/*
 * Maps one read-only object of this class to and from XML within a parent-child tree. Attributes
 * are read into fields by LoadFromXml, with unknown names kept in xtraProperty and child elements
 * built by ClassFactory and loaded recursively. WriteXml writes attributes and then children, and
 * can emit only dirty objects. tDn is the naming key: MakeRn wraps it in brackets, matching the
 * class rn pattern.
 */
using System.Collections.Generic;

namespace Calranex.Aci {

#region FvRtToRemoteCtxDef

public class FvRtToRemoteCtxDef : ManagedObject
{
	private string childAction;
	private string lcOwn;
	private string modTs;
	private string tCl;
	private string tDn;

	static Dictionary<string, int> __PropIds;

	private const uint FLD_MASK0 = 0xfU;

	public FvRtToRemoteCtxDef() { }
	public FvRtToRemoteCtxDef(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Registers with the parent and sets the naming key; the other constructors leave tDn null
	/// until LoadFromXml fills it.
	/// </summary>
	public FvRtToRemoteCtxDef(ManagedObject pMo, string tDn)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}
	/// <summary>
	/// Marks the object dirty by setting all four bits of FLD_MASK0 at once.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}
	protected internal string ChildAction { get { return childAction; } }
	public string LcOwn { get { return lcOwn; } }
	public string ModTs { get { return modTs; } }
	public string TCl { get { return tCl; } }
	public string TDn { get { return tDn; } }

	/// <summary>
	/// A hard cast, so passing a ManagedObject that is not an AciBase throws InvalidCastException.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase)mo);
	}
	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "fvRtToRemoteCtxDef", option);
	}

	/// <summary>
	/// The element name comes from the caller; the single-argument overload passes
	/// "fvRtToRemoteCtxDef".
	/// </summary>
	public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All)w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All)w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All)w.WriteAttributeString("modTs", modTs);
		// Falls back to the tail of dn after its last slash outside brackets; for
		// "uni/tn-a/rttoRemoteCtxDef-[uni/tn-a/ctx-c]" rn becomes
		// "rttoRemoteCtxDef-[uni/tn-a/ctx-c]", since group d blocks the slashes inside the
		// brackets.
		if (option == WriteXmlOption.All)w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
		if (option == WriteXmlOption.All)w.WriteAttributeString("status", status);
		if (option == WriteXmlOption.All)w.WriteAttributeString("tCl", tCl);
		if (option == WriteXmlOption.All)w.WriteAttributeString("tDn", tDn);
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
	{
		// Saved first because moving through attributes changes what IsEmptyElement reports.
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
					// An empty rn is derived from dn only when dn appeared earlier in the
					// attribute list.
					case "rn": { rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value; break; } 
					case "status": { status = r.Value; break; } 
					case "tCl": { tCl = r.Value; break; } 
					case "tDn": { tDn = r.Value; break; } 
					// Add throws when the key already exists; the catch reassigns through the
					// indexer, so the last duplicate is kept.
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}
			}
			catch
			{
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (isEmpty) return;
		// Reads nodes until this element's end tag; text, comments and other non-element nodes are
		// skipped.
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
			AciBase cl = ClassFactory.CreateObject(r.Name);
			child.Add(cl);
            cl.LoadFromXml(r, Acihandle);
		}
	}

	public override string MakeRn()
	{
		// tDn "uni/tn-a/ctx-c" gives "rttoRemoteCtxDef-[uni/tn-a/ctx-c]"; a null tDn formats as an
		// empty key, "rttoRemoteCtxDef-[]".
		return string.Format("rttoRemoteCtxDef-[{0}]",tDn);
	}

	public string MakePDn()
	{
		return string.Format("None");
	}

	/// <summary>
	/// Two privileges here, the same list passed to Meta below.
	/// </summary>
	public static string[] AccessPrivilege = new string[] 
	{ "admin", "tenant-connectivity-l3" };

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvRemotePolHolder", "unspecified"}, new string[]{"0-4294967295"});
	/// <summary>
	/// Marked Naming, which links tDn to the {[TDn]} slot in the rn pattern of Meta.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});

	public static readonly AciMoMeta Meta = new AciMoMeta("FvRtToRemoteCtxDef", "fvRtToRemoteCtxDef", "rttoRemoteCtxDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
		new string[]{}, new string[]{"admin", "tenant-connectivity-l3"}, 
		new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

}

#endregion

}
