/*
 * Holds a read-only relation object that is named by its target DN and built from XML. LoadFromXml
 * copies an element's attributes into private fields, keeps unknown ones in xtraProperty and turns
 * nested elements into child objects through ClassFactory. WriteXml writes the same fields back
 * out and then recurses into the children. No property has a setter, so after loading only
 * MarkDirty and AddChild change the object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci {
public class SyntheticRtPolicy : ManagedObject {
	private string childAction;
	private string lcOwn;
	private string modTs;
	private string tCl;
	private string tDn;

	/// <summary>
	/// MarkDirty copies this value into dirtyMask0 whole, setting bits 1, 2, 4 and 8 together and
	/// replacing any bits already there.
	/// </summary>
	private const uint FLD_MASK0 = 15;
	private static Dictionary<string, int> propertyIndex = null;


	public static string[] AccessPrivilege = { "admin" };


	public SyntheticRtPolicy() : base() {
	}
						

	public SyntheticRtPolicy(ManagedObject pMo) : base() {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Assigns the field because TDn has no setter, so this constructor sets no dirty bit itself;
	/// the value becomes the key that MakeRn builds the name from.
	/// </summary>
	public SyntheticRtPolicy(ManagedObject pMo, string tDn) : base() {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}
	
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}


	/// <summary>
	/// <para> Property 
	/// type of the command that is executed on the child <c>Calranex.Aci.AciBase</c>
	/// </para>
	/// </summary>
	protected internal string ChildAction {
		get
		{
			return this.childAction;
		}
	}

	/// <summary>
	/// <para> Property 
	/// State Owner
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public string LcOwn {
		get
		{
			return this.lcOwn;
		}
	}

	/// <summary>
	/// <para> Property 
	/// Add TimeStamp
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public string ModTs {
		get
		{
			return this.modTs;
		}
	}

	/// <summary>
	/// <para> Property 
	/// Target Class
	/// </para>
	/// 
	/// <para> Value is info. The value range is 0-4294967295.</para>
	/// </summary>
	public string TCl {
		get
		{
			return this.tCl;
		}
	}

	/// <summary>
	/// <para> Property 
	/// Target DN
	/// </para>
	/// 
	/// <para> Value is naming. The value range is 0-4294967295.</para>
	/// </summary>
	public string TDn {
		get
		{
			return this.tDn;
		}
	}

	/// <summary>
	/// <para>This method is used to add child managed object to  the current managed object</para>
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "syntheticRtPolicy", option); 
	} 

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// A Dirty write of an object that is not dirty emits nothing, not even its children. A
		// dirty one still gets no attributes below, because every attribute is gated on All, so
		// only the bare element and its children are written.
		if(option == WriteXmlOption.Dirty && !IsDirty())
			return;

		w.WriteStartElement(localName);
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
				// An empty rn with a set dn falls back to dn minus everything up to its last '/'
				// outside square brackets. The group d counts bracket depth, and the conditional
				// rejects a '/' at nonzero depth, so "uni/a/rtpolicy-[x/y]" gives
				// "rtpolicy-[x/y]", not "y]".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", this.tDn);
			}
			childWriteXml(w, option);
		w.WriteEndElement();

	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		SetHandle(Acihandle);
		// This must be read while the reader is still on the element node, because once
		// MoveToNextAttribute moves it onto an attribute, IsEmptyElement no longer describes the
		// element.
		bool mayChildren = !r.IsEmptyElement;
		while (r.MoveToNextAttribute()) {
			try {
			switch(r.Name) {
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
					// The dn fallback works only if the dn attribute came before rn, since
					// attributes are handled in document order; otherwise the test sees whatever
					// dn held before this load.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "tCl":
					this.tCl = r.Value;
					break;
				case "tDn":
					this.tDn = r.Value;
					break;
			default:
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}} catch {
				// If any case throws, the raw value is stored under the same key by indexer, so
				// the attribute loop goes on instead of failing the load.
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (!mayChildren) {
			return;
		}
		// Each child element's LoadFromXml reads through its own end tag, so this loop's next Read
		// lands after that child. Text and other nodes are skipped, and the loop stops at this
		// element's end tag.
		while(r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			AciBase ch = ClassFactory.CreateObject(r.Name);
			this.child.Add(ch);
			ch.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// A tDn of "uni/tn-a" gives "rtpolicy-[uni/tn-a]", which matches the rtpolicy-{[TDn]} pattern
	/// in Meta. A null tDn gives "rtpolicy-[]".
	/// </summary>
	public override string MakeRn() {
		return string.Format("rtpolicy-[{0}]",this.tDn);
	}

	public string MakePDn() {
		return string.Format("None");
	}

public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "syntheticRelNTest", "unspecified"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Status is the only one of the seven properties listed here that is ReadWrite; TDn is the naming
/// property.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticRtPolicy", "syntheticRtPolicy", "rtpolicy-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

}
}
