/*
 * Holds the reverse-side relation record that refers back to a MAC endpoint, loaded from XML and
 * written back with the same attribute set. Known attributes fill private fields and unknown ones
 * go to xtraProperty, while nested elements become children through ClassFactory and load
 * recursively. Unlike the forward relation, tDn here is read-only and is set only from XML,
 * because no constructor takes it. There is no MakeRn override here, and the rn pattern in Meta
 * has no placeholder.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
public class EpmRtMacEpToIpEpAtt : ManagedObject
{
	public static string[] AccessPrivilege = new string[] {"admin"};
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string [] {  "defaultValue", "never" }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {  }, new string [] {  "0-4294967295"  });
	/// <summary>
	/// tCl is limited to the listed values, which name epmMacEp as the one concrete target class.
	/// </summary>
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "epmMacEp", "unspecified" }, new string [] {  "0-4294967295"  });
	/// <summary>
	/// Here TDn has ReadOnly access rather than Naming, so it plays no part in the rn.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] {  "0-4294967295"  });

	/// <summary>
	/// The rn pattern "rtmacEpToIpEpAtt" is a fixed string with no placeholder, and the empty array
	/// lists no child classes.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EpmRtMacEpToIpEpAtt", "epmRtMacEpToIpEpAtt", "rtmacEpToIpEpAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { }, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

	private string childAction;
	private string modTs;
	private string tCl;
	private string tDn;
	/// <summary>
	/// Setting dirtyMask0 to 0x0F in MarkDirty turns on bits 0 through 3.
	/// </summary>
	private const uint FLD_MASK0 = 0x0FU;
	public EpmRtMacEpToIpEpAtt(){}

	/// <summary>
	/// The parent link is set before the parent adds this object.
	/// </summary>
	public EpmRtMacEpToIpEpAtt(ManagedObject pMo){		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);}

	public override void MarkDirty() {
		dirtyMask0=FLD_MASK0;
	}
	protected internal string ChildAction {
		get {
			return childAction;
		}
	}
	public string ModTs {
		get {
			return modTs;
		}
	}
	public string TCl {
		get {
			return tCl;
		}
	}
	public string TDn {
		get {
			return tDn;
		}
	}
	public void AddChild(ManagedObject mo) {
		child.Add((AciBase) mo);
	}

	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "epmRtMacEpToIpEpAtt", option);
	}

	public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// A clean object returns immediately in Dirty mode, so neither it nor its children are
		// written.
		if (option == WriteXmlOption.Dirty && !IsDirty()) return;
		w.WriteStartElement(localName);
		// The attribute writes run only under All; any other option yields an element without
		// attributes.
		if(option == WriteXmlOption.All){ w.WriteAttributeString("childAction", childAction);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("dn", dn);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("modTs", modTs);}
		// An empty rn falls back to the tail of dn after the last slash outside brackets, so dn
		// "a/b/rtmacEpToIpEpAtt" gives "rtmacEpToIpEpAtt".
		if(option == WriteXmlOption.All){ w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("status", status);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("tCl", tCl);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("tDn", tDn);}
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
		// This is read first, because the attribute loop moves the reader off the element node.
		bool isEmptyTag = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
					case "childAction": childAction = r.Value;break;
					case "dn": dn = r.Value;break;
					case "modTs": modTs = r.Value;break;
					// The derivation only sees a dn that came earlier among the attributes.
					case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;break;
					case "status": status = r.Value;break;
					case "tCl": tCl = r.Value;break;
					case "tDn": tDn = r.Value;break;
					default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
				}
			}
			catch (Exception) {
				// A failed Add or a failed known case still keeps the value, stored through the
				// indexer.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (isEmptyTag)
			return;
		// Each child element's own load consumes its end tag, so the first EndElement reached here
		// belongs to this element.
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
	public string MakePDn() {
		// It returns the fixed text "None" every time.
		return string.Format("None");}
}
}
