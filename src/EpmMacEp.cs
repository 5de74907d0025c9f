/*
 * Holds a MAC endpoint record that is filled from XML and written back to XML, with static
 * metadata describing each attribute. LoadFromXml copies known attributes into private fields,
 * keeps unknown ones in xtraProperty, and builds child objects through ClassFactory, loading each
 * one recursively. WriteXml emits the same attributes and then hands the children to
 * childWriteXml. The naming value addr drives MakeRn, which matches the "mac-{addr}" pattern in
 * Meta.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
public class EpmMacEp : ManagedObject
{
	public static string[] AccessPrivilege = new string[] {"admin"};
	/// <summary>
	/// Addr is the only property with Naming access, and its pattern accepts either six
	/// colon-separated hex pairs or the single string "0".
	/// </summary>
	public static readonly AciPropertyMeta AddrMeta = new AciPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string [] {  }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string [] {  }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] {  "0-4294967295"  });
	/// <summary>
	/// The pattern accepts a comma-separated keyword list of up to 26 entries: at most 25 entries
	/// followed by a comma, then one optional final entry, so "local,mac" matches.
	/// </summary>
	public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((ip|bounce-to-proxy|loopback|peer-attached|span|cdp|aging|local-aged|vpc-attached|mac|router|arp|lldp|static|vtep|peer-aged|ht-attempt|local|service|infra|router-mac|anycast|svi|psvi|cached|bounce),){0,25}(ip|bounce-to-proxy|loopback|peer-attached|span|cdp|aging|local-aged|vpc-attached|mac|router|arp|lldp|static|vtep|peer-aged|ht-attempt|local|service|infra|router-mac|anycast|svi|psvi|cached|bounce){0,1}", new string [] {  }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta IfIdMeta = new AciPropertyMeta("IfId", "ifId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string [] {  "defaultValue", "never" }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string [] {  }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {  }, new string [] {  "0-4294967295"  });

	/// <summary>
	/// Binds the element name "epmMacEp", the rn pattern and the property metadata above;
	/// EpmRsMacEpToIpEpAtt is the only child class listed.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EpmMacEp", "epmMacEp", "mac-{addr}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { "EpmRsMacEpToIpEpAtt", }, new string[] {"admin"}, new AciPropertyMeta[] { AddrMeta, CreateTsMeta, DnMeta, FlagsMeta, IfIdMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

	private string addr;
	private string childAction;
	private string createTs;
	private string flags;
	private string ifId;
	private string modTs;
	private string name;
	/// <summary>
	/// 0x0F sets bits 0 through 3, and MarkDirty copies this value into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 0x0FU;
	public EpmMacEp(){}

	/// <summary>
	/// The object links to the parent first, and only then does the parent register it.
	/// </summary>
	public EpmMacEp(ManagedObject pMo){		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);}

	public override void MarkDirty() {
		dirtyMask0=FLD_MASK0;
	}
	public string Addr {
		get {
			return addr;
		}
	}
	protected internal string ChildAction {
		get {
			return childAction;
		}
	}
	public string CreateTs {
		get {
			return createTs;
		}
	}
	public string Flags {
		get {
			return flags;
		}
	}
	public string IfId {
		get {
			return ifId;
		}
	}
	public string ModTs {
		get {
			return modTs;
		}
	}
	public string Name {
		get {
			return name;
		}
	}
	public void AddChild(ManagedObject mo) {
		// The cast throws InvalidCastException when mo is not an AciBase.
		child.Add((AciBase) mo);
	}

	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "epmMacEp", option);
	}

	public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// In Dirty mode, a clean object writes nothing, and its children are skipped too.
		if (option == WriteXmlOption.Dirty && !IsDirty()) return;
		w.WriteStartElement(localName);
		// Each attribute is gated on All, so any other option writes a bare element but still
		// recurses into the children.
		if(option == WriteXmlOption.All){ w.WriteAttributeString("addr", addr);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("childAction", childAction);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("createTs", createTs);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("dn", dn);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("flags", flags);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("ifId", ifId);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("modTs", modTs);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("name", name);}
		// An empty rn is rebuilt from dn by deleting everything up to the last '/' outside square
		// brackets, because group d counts open brackets and (?(d)(?!)) rejects a slash while one
		// is open. For example, dn "a/b/x-[c/d]" gives "x-[c/d]", and a dn with no such slash is
		// written whole.
		if(option == WriteXmlOption.All){ w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("status", status);}
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
		// This is read before moving onto the attributes, because IsEmptyElement reports false
		// once the reader sits on an attribute.
		bool isEmptyTag = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
					case "addr": addr = r.Value;break;
					case "childAction": childAction = r.Value;break;
					case "createTs": createTs = r.Value;break;
					case "dn": dn = r.Value;break;
					case "flags": flags = r.Value;break;
					case "ifId": ifId = r.Value;break;
					case "modTs": modTs = r.Value;break;
					case "name": name = r.Value;break;
					// The fallback uses dn as already read, so it only works when the dn attribute
					// comes before rn; otherwise rn stays empty.
					case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;break;
					case "status": status = r.Value;break;
					default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
				}
			}
			catch (Exception) {
				// Any exception from the switch ends up here, such as Add rejecting a name already
				// present, so a repeated attribute keeps its latest value.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (isEmptyTag)
			return;
		// Each child element's recursive load consumes its own end tag, so the first EndElement
		// seen here closes this element; text and other nodes are skipped.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				return;
			if (r.NodeType != XmlNodeType.Element)
				continue;
			AciBase n = ClassFactory.CreateObject(r.Name);
			child.Add(n);
			n.LoadFromXml(r, Acihandle);
		}
	}
	public override string MakeRn() {
		// For example, addr "0a:1b:2c:3d:4e:5f" gives "mac-0a:1b:2c:3d:4e:5f", and a null addr
		// gives "mac-".
		return string.Format("mac-{0}", addr);}
	public string MakePDn() {
		// It returns the literal "None" on every call, because the format string has no
		// placeholders.
		return string.Format("None");}
}
}
