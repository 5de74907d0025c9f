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
public class FvRtBDDefToBD : ManagedObject
{
		/// <summary>
		/// Filled by LoadFromXml, or for tDn by the two-argument constructor; the class exposes
		/// only getters, so nothing in it changes these afterwards.
		/// </summary>
		private string      childAction;
		private string      lcOwn;
		private string      modTs;
		private string      tCl;
		private string      tDn;

private const uint FLD_MASK0 = 0xF;

private static System.Collections.Generic.Dictionary<string, int> childTable;

public			FvRtBDDefToBD()
{
}

/// <summary>
/// Links both ways: this object records pMo as its parent and pMo lists it among its managed
/// objects. The parameterless constructor makes neither link.
/// </summary>
public			FvRtBDDefToBD(ManagedObject pMo)
{
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
}

/// <summary>
/// Also sets tDn, the naming value that MakeRn places between the square brackets.
/// </summary>
public			FvRtBDDefToBD(ManagedObject pMo, string tDn)
{
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
	this.tDn = tDn
	;
}

/// <summary>
/// Copies the whole FLD_MASK0 value into dirtyMask0, so the four low bits are set together rather
/// than field by field.
/// </summary>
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
/// Adds child ManagedObject mo to FvRtBDDefToBD.
/// </summary>
public void AddChild(ManagedObject mo)
{
	child.Add(mo);
}

public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
    WriteXml(w, "fvRtBDDefToBD", option);
}

public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
	// Under the Dirty option a clean object writes nothing, not even its children, because the
	// return comes before the start tag.
	if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return; 
    }
    w.WriteStartElement(localName);
	// Attributes are written only when option is All. Any other option writes
	// the bare element and its children.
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
        // If rn is empty and dn is set, rn is derived from dn by removing everything up to the
        // last slash outside square brackets. The balancing groups count bracket depth, and the
        // conditional rejects a slash at nonzero depth. Example: dn
        // "uni/tn-a/rtvnsBDDefToBD-[uni/tn-a/x]" gives "rtvnsBDDefToBD-[uni/tn-a/x]".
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
	// Children are written inside this element, after its attributes, and get the same option.
	this.childWriteXml(w, option);
	w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
	// Captured before the attribute walk, because once the reader sits on an attribute it no
	// longer reports on the element itself.
	bool isEmptyElmt = r.IsEmptyElement;
	SetHandle(Acihandle);
	while (r.MoveToNextAttribute())
	{
		try {
			// Attributes arrive in document order, so the rn case can derive a value from dn only
			// if the dn attribute came earlier; otherwise an empty rn stays empty.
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
			// Any exception from the switch body lands here and the value is stored through the
			// indexer instead, so one failing attribute does not stop the rest from being read.
			this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	// An empty element has no content and no end tag, so there is nothing more to consume.
	if (isEmptyElmt) {
		return;
	}
	// Each pass either stops at an end tag or hands a child element to its own LoadFromXml. The
	// loop relies on that call reading through the child's end tag, as this method does, so the
	// next EndElement seen closes this element.
	while (r.Read())
	{
		if (r.NodeType == XmlNodeType.EndElement) {
			return; 
		}
		if (r.NodeType != XmlNodeType.Element) { 
			continue;
		}
		AciBase child = ClassFactory.CreateObject(r.Name);
		this.child.Add(child);
		child.LoadFromXml(r, Acihandle);
	}
}

/// <summary>
/// Makes the relative name for FvRtBDDefToBD.
/// </summary>
public override string MakeRn()
{
	// Wraps tDn in square brackets, matching the "rtvnsBDDefToBD-{[TDn]}" template in Meta. For
	// tDn "uni/tn-a/x" the result is "rtvnsBDDefToBD-[uni/tn-a/x]", and a null tDn gives empty
	// brackets.
	return string.Format("rtvnsBDDefToBD-[{0}]",tDn);
}

/// <summary>
/// Makes the parent distinguished name for FvRtBDDefToBD.
/// </summary>
public string MakePDn()
{
	return string.Format("None");
}

public static string[] AccessPrivilege = new string[] { "" };

/// <summary>
/// TDn is the only property here with the Naming access type, which is why MakeRn builds the name
/// from it.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
/// <summary>
/// Accepts up to three comma-separated words from created, modified and deleted, for example
/// "created,modified". The empty string also matches.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsBDDef" }, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

/// <summary>
/// Binds the class name, the element name and the naming template to all seven property
/// descriptions above.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FvRtBDDefToBD", "fvRtBDDefToBD", "rtvnsBDDefToBD-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

}
//------------------------------------------------------------------------------
}
