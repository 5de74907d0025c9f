/*
 * Holds a relation record under a MAC endpoint that names its target by tDn, and loads it from XML
 * and writes it back the same way. Attributes are read into private fields, with unknown ones
 * going to xtraProperty, and nested elements become children through ClassFactory. tDn is both the
 * naming property and the input to MakeRn, which wraps it in brackets. The resolution fields such
 * as state, stateQual and tCl are exposed only through getters, so XML is their only source here.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
public class EpmRsMacEpToIpEpAtt : ManagedObject
{
	public static string[] AccessPrivilege = new string[] {"admin"};
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] {  "0-4294967295"  });
	/// <summary>
	/// It has no pattern, so only the listed values describe what forceResolve may hold.
	/// </summary>
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "false", "no", "true", "yes" }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string [] {  "defaultValue", "never" }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "local", "mo", "service" }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] {  "0-4294967295"  });
	/// <summary>
	/// State is limited to the listed values, with no pattern or length bounds.
	/// </summary>
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "default-target", "defaultValue", "mismatch-target", "none" }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {  }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "epmIpEp", "unspecified"}, new string [] {  "0-4294967295"  });
	/// <summary>
	/// TDn has Naming access with a length between 0 and 256, and it fills the bracketed slot of
	/// the rn pattern in Meta.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string [] {  }, new string [] {  "0-4294967295"  });
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"all", "defaultValue", "mo", "name" }, new string [] {  "0-4294967295"  });

	/// <summary>
	/// The pattern "rsmacEpToIpEpAtt-{[TDn]}" places TDn inside square brackets, and the empty
	/// array lists no child classes.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EpmRsMacEpToIpEpAtt", "epmRsMacEpToIpEpAtt", "rsmacEpToIpEpAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { }, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

	private string childAction;
	private string forceResolve;
	private string modTs;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tType;
	/// <summary>
	/// MarkDirty copies these four low bits into dirtyMask0, the same as in the endpoint class.
	/// </summary>
	private const uint FLD_MASK0 = 0x0FU;
	public EpmRsMacEpToIpEpAtt(){}

	public EpmRsMacEpToIpEpAtt(ManagedObject pMo){		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);}

	/// <summary>
	/// tDn is set only after AddManagedObject has run, so the parent registers this object while
	/// tDn is still null.
	/// </summary>
	public EpmRsMacEpToIpEpAtt(ManagedObject pMo, string tDn){		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn =tDn;
	}

	public override void MarkDirty() {
		dirtyMask0=FLD_MASK0;
	}
	protected internal string ChildAction {
		get {
			return childAction;
		}
	}
	public string ForceResolve {
		get {
			return forceResolve;
		}
	}
	public string ModTs {
		get {
			return modTs;
		}
	}
	public string RType {
		get {
			return rType;
		}
	}
	public string State {
		get {
			return state;
		}
	}
	public string StateQual {
		get {
			return stateQual;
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
	public string TType {
		get {
			return tType;
		}
	}
	public void AddChild(ManagedObject mo) {
		// The cast fails with InvalidCastException for anything that is not an AciBase.
		child.Add((AciBase) mo);
	}

	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "epmRsMacEpToIpEpAtt", option);
	}

	public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// A Dirty-mode write of an unchanged object produces no element, and its children are not
		// visited.
		if (option == WriteXmlOption.Dirty && !IsDirty()) return;
		w.WriteStartElement(localName);
		// Outside All mode, every attribute line is skipped, so only the start and end tags and
		// the children are written.
		if(option == WriteXmlOption.All){ w.WriteAttributeString("childAction", childAction);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("dn", dn);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("forceResolve", forceResolve);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("modTs", modTs);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("rType", rType);}
		// With rn empty, dn "p/rsmacEpToIpEpAtt-[a/b]" gives "rsmacEpToIpEpAtt-[a/b]", because the
		// slash inside the brackets is at depth 1 and is not a split point.
		if(option == WriteXmlOption.All){ w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("state", state);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("stateQual", stateQual);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("status", status);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("tCl", tCl);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("tDn", tDn);}
		if(option == WriteXmlOption.All){ w.WriteAttributeString("tType", tType);}
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
		// This must be captured here, since after MoveToNextAttribute the reader sits on an
		// attribute and IsEmptyElement reads false.
		bool isEmptyTag = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
					case "childAction": childAction = r.Value;break;
					case "dn": dn = r.Value;break;
					case "forceResolve": forceResolve = r.Value;break;
					case "modTs": modTs = r.Value;break;
					case "rType": rType = r.Value;break;
					// This depends on dn having been set by an earlier attribute in the same
					// element; if rn comes first, an empty value is stored as is.
					case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;break;
					case "state": state = r.Value;break;
					case "stateQual": stateQual = r.Value;break;
					case "status": status = r.Value;break;
					case "tCl": tCl = r.Value;break;
					case "tDn": tDn = r.Value;break;
					case "tType": tType = r.Value;break;
					// Attributes this class does not list are kept under the name returned by
					// Utils.FirstCharUpper.
					default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
				}
			}
			catch (Exception) {
				// When Add throws, for example on a duplicate name, or when a known case fails,
				// the value is stored through the indexer instead.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (isEmptyTag)
			return;
		// The loop stops at this element's end tag, because each nested element is created by
		// name, added, and then loaded with the same handle.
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
		// For example, tDn "a/b" gives "rsmacEpToIpEpAtt-[a/b]", and the brackets keep the inner
		// slash from being taken as a path separator when rn is later derived from dn.
		return string.Format("rsmacEpToIpEpAtt-[{0}]", tDn);}
	public string MakePDn() {
		// It always returns "None", whatever the object holds.
		return string.Format("None");}
}
}
