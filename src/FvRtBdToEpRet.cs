//------------------------------------------------------------------------------
namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization.Json;
	using System.Text.RegularExpressions;
	using System.Xml;

//------------------------------------------------------------------------------
public class FvRtBdToEpRet : ManagedObject
{
		/// <summary>
		/// Populated by LoadFromXml, or for tDn by the two-argument constructor; there are no
		/// setters, so the class itself never changes them afterwards.
		/// </summary>
		private string      childAction;
		private string      lcOwn;
		private string      modTs;
		private string      tCl;
		private string      tDn;

/// <summary>
/// Assigned whole to dirtyMask0 by MarkDirty, which turns on the four low bits together.
/// </summary>
private const uint FLD_MASK0 = 0xF;

private static System.Collections.Generic.Dictionary<string, int> childTable;

public			FvRtBdToEpRet()
{
}

/// <summary>
/// Makes the parent link on both sides: this object points at pMo, and pMo adds this object to its
/// own list. The parameterless constructor makes no link at all.
/// </summary>
public			FvRtBdToEpRet(ManagedObject pMo)
{
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
}

/// <summary>
/// Additionally records tDn, the value MakeRn wraps in brackets.
/// </summary>
public			FvRtBdToEpRet(ManagedObject pMo, string tDn)
{
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
	this.tDn = tDn
	;
}

public override void MarkDirty()
{
	dirtyMask0                              = FLD_MASK0;
}

protected internal		string   ChildAction	{ get { return childAction; } }

public			string   LcOwn	{ get { return lcOwn; } }

public			string   ModTs	{ get { return modTs; } }

public			string   TCl	{ get { return tCl; } }

public			string   TDn	{ get { return tDn; } }

/// <summary>
/// Adds child ManagedObject mo to FvRtBdToEpRet.
/// </summary>
public void AddChild(ManagedObject mo)
{
	child.Add(mo);
}

public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
    WriteXml(w, "fvRtBdToEpRet", option);
}

public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
	// With the Dirty option, a clean object is skipped entirely, children included, since the
	// return precedes the start tag.
	if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return; 
    }
    w.WriteStartElement(localName);
	// Attributes are emitted only when option is All. Any other option writes
	// only the element and its children.
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("childAction", this.childAction);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("dn", this.dn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("lcOwn", this.lcOwn);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("modTs", this.modTs);
	}
	if (option == WriteXmlOption.All) {
        // An empty rn with a non-empty dn is filled from dn by stripping everything up to the last
        // slash outside square brackets. The named group counts open brackets and the conditional
        // refuses any slash at nonzero depth. Example: dn "uni/tn-a/rtbdToEpRet-[uni/tn-a/BD-b]"
        // gives "rtbdToEpRet-[uni/tn-a/BD-b]".
        w.WriteAttributeString("rn", !String.IsNullOrEmpty(rn) || String.IsNullOrEmpty(dn) ? rn : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
    }
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("status", status);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("tCl", this.tCl);
	}
	if (option == WriteXmlOption.All) {
		w.WriteAttributeString("tDn", this.tDn);
	}
	// Children are written inside this element after all attributes, with the same option.
	this.childWriteXml(w, option);
	w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
	// Taken before the attribute walk, because once the reader is positioned on an attribute it
	// stops describing the element.
	bool isEmptyElmt = r.IsEmptyElement;
	SetHandle(Acihandle);
	while (r.MoveToNextAttribute())
	{
		try {
			// Attributes come in document order, so deriving rn from dn works only if the dn
			// attribute came earlier; otherwise an empty rn remains empty.
			switch (r.Name)
			{
				case "childAction":
					this.childAction = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "lcOwn":
					this.lcOwn = r.Value;
					break;
				case "modTs":
					this.modTs = r.Value;
					break;
				case "rn":
					rn = !String.IsNullOrEmpty(r.Value) || String.IsNullOrEmpty(dn) ? r.Value : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
					break;
				case "status":
					status = r.Value;
					break;
				case "tCl":
					this.tCl = r.Value;
					break;
				case "tDn":
					this.tDn = r.Value;
					break;
				default:
					this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
					break;
			};
		} catch {
			// Any exception thrown in the switch is caught here, and the value is stored through
			// the indexer so the remaining attributes are still read.
			this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	// An empty element has no content and no end tag, so the method ends after its attributes.
	if (isEmptyElmt) {
		return;
	}
	// Each child element is handed to its own LoadFromXml, which is expected to read through that
	// child's end tag as this method does. That is why the first EndElement reached here is this
	// element's own.
	while (r.Read())
	{
		if (r.NodeType == XmlNodeType.EndElement) {
			return; 
		}
		if (r.NodeType != XmlNodeType.Element) { 
			continue;
		}
		// The factory picks the child's type from the element name, and the child is placed in the
		// list before it loads its own content.
		AciBase child = ClassFactory.CreateObject(r.Name);
		this.child.Add(child);
		child.LoadFromXml(r, Acihandle);
	}
}

/// <summary>
/// Makes the relative name for FvRtBdToEpRet.
/// </summary>
public override string MakeRn()
{
	// Wraps tDn in square brackets, as the "rtbdToEpRet-{[TDn]}" template in Meta describes. For
	// tDn "uni/tn-a/BD-b" this returns "rtbdToEpRet-[uni/tn-a/BD-b]", and a null tDn gives
	// "rtbdToEpRet-[]".
	return string.Format("rtbdToEpRet-[{0}]",tDn);
}

/// <summary>
/// Makes the parent distinguished name for FvRtBdToEpRet.
/// </summary>
public string MakePDn()
{
	return string.Format("None");
}

public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-l2" };

/// <summary>
/// Of the seven descriptions below, TDn alone has the Naming access type, and status alone is
/// read-write.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
/// <summary>
/// The pattern takes a date and a time joined by T, with an optional three-digit fraction and an
/// optional +hh:mm offset.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// Accepts up to three comma-separated words from created, modified and deleted, such as
/// "created,deleted"; the empty string matches too.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// tCl may only take one of the five listed names.
/// </summary>
public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvABDPol", "fvBD", "fvSvcBD", "unspecified" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

/// <summary>
/// Connects the class name, the element name "fvRtBdToEpRet" and the naming template to all seven
/// property descriptions, and marks the class as output-only.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FvRtBdToEpRet", "fvRtBdToEpRet", "rtbdToEpRet-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-connectivity-l2" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

}
//------------------------------------------------------------------------------
}
