/*
 * Holds one read-only object of this class and moves it between XML and memory. LoadFromXml reads
 * known attributes into fields, stores unknown ones in xtraProperty, and recursively loads child
 * elements created by ClassFactory. WriteXml writes the attributes, then the children. Unlike a
 * keyed name, the class metadata gives a fixed relative name, and tDn is only a read-only property
 * here, set solely by loading.
 */
using System.Collections.Generic;

namespace Calranex.Aci {

#region FvRtToRemoteConnInstrPol

public class FvRtToRemoteConnInstrPol : ManagedObject
{
	private string childAction;
	private string lcOwn;
	private string modTs;
	private string tCl;
	private string tDn;

	static Dictionary<string, int> __PropIds;

	/// <summary>
	/// Mask of the four low bits, assigned whole by MarkDirty; IsDirty in the Dirty path of
	/// WriteXml reads dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 0xfU;

	public FvRtToRemoteConnInstrPol() { }
	public FvRtToRemoteConnInstrPol(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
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
		WriteXml(w, "fvRtToRemoteConnInstrPol", option);
	}

	public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// A Dirty write skips a clean object and its subtree; a dirty object still gets no
		// attributes, because every attribute write below requires All.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All)w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All)w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All)w.WriteAttributeString("modTs", modTs);
		// The rn fallback strips everything up to the last slash outside brackets in dn; for
		// "uni/tn-a/rttoRemoteConnInstrPol" that leaves "rttoRemoteConnInstrPol".
		if (option == WriteXmlOption.All)w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
		if (option == WriteXmlOption.All)w.WriteAttributeString("status", status);
		if (option == WriteXmlOption.All)w.WriteAttributeString("tCl", tCl);
		if (option == WriteXmlOption.All)w.WriteAttributeString("tDn", tDn);
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
	{
		// Must be read now, because after MoveToNextAttribute the reader is on an attribute node
		// and IsEmptyElement reports that node instead.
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
					// Depends on attribute order: an empty rn is rebuilt from dn only if dn was
					// already read in this element.
					case "rn": { rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value; break; } 
					case "status": { status = r.Value; break; } 
					case "tCl": { tCl = r.Value; break; } 
					case "tDn": { tDn = r.Value; break; } 
					// A second attribute with the same unknown name makes Add throw; the catch
					// then stores it with the indexer, keeping the later value.
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}
			}
			catch
			{
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag to read past.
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
			// The child loads its own subtree and stops at its end tag, so this loop resumes at
			// the next sibling or returns at this element's end tag.
			AciBase cl = ClassFactory.CreateObject(r.Name);
			child.Add(cl);
            cl.LoadFromXml(r, Acihandle);
		}
	}

	public string MakePDn()
	{
		// Yields the literal text "None" rather than building a parent dn.
		return string.Format("None");
	}

	public static string[] AccessPrivilege = new string[] 
	{ "admin"};

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});
	/// <summary>
	/// Allows up to three comma-separated words from created, modified and deleted, such as
	/// "created,modified"; the pattern has no anchors.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvRemotePolHolder", "unspecified"}, new string[]{"0-4294967295"});
	/// <summary>
	/// ReadOnly here, not Naming, so tDn plays no part in this class's relative name.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});

	/// <summary>
	/// The rn pattern has no placeholder, so every instance gets the same relative name
	/// "rttoRemoteConnInstrPol".
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("FvRtToRemoteConnInstrPol", "fvRtToRemoteConnInstrPol", "rttoRemoteConnInstrPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
		new string[]{}, new string[]{"admin"}, 
		new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
}

#endregion

}
