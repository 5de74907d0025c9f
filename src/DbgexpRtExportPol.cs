/*
 * Represents a relation object that is filled from an XML element or attached to a parent, and is
 * written back to XML together with its children. LoadFromXml sets the known attribute fields,
 * including tDn, stores other attributes in xtraProperty, and turns nested elements into child
 * objects through ClassFactory. WriteXml writes attributes only for WriteXmlOption.All. The
 * relative name is the fixed "rtexportPol" in Meta, so no constructor takes tDn and no MakeRn
 * override is present.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
/// <summary>
/// A <c>DbgexpRtExportPol</c> managed object. 
/// <para>A target relation to an export policy.</para>
/// <para>The state of this managed object is stored in the object <c>DbgexpRtExportPol</c>.</para>
/// </summary>
public class DbgexpRtExportPol : ManagedObject
{
	///<summary>Initializes a new instance of the <see cref="DbgexpRtExportPol"/> class.</summary>
	public DbgexpRtExportPol()
	{
	}

	///<summary>Initializes a new instance of the <see cref="DbgexpRtExportPol"/> class with parent managed object.</summary>
	public DbgexpRtExportPol(ManagedObject pMo)
	{
		// Automatically add to parent
		SetParentManagedObject(pMo);
		// The parent link comes first and registration with the parent second; a null pMo throws
		// here if not earlier.
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Mark dirty.
	///</summary>
	public override void MarkDirty()
	{
		// dirtyMask0 is overwritten, not OR-ed, so only the FLD_MASK0 bits remain set.
		dirtyMask0 = FLD_MASK0;
	}

	private const uint FLD_MASK0 = 0xfu;

	private string childAction;
	private string lcOwn;
	private string modTs;
	private string tCl;
	/// <summary>
	/// This class sets tDn only in LoadFromXml, since no constructor here accepts it.
	/// </summary>
	private string tDn;

	protected internal string ChildAction {
		get { return childAction; }
	}
	public string LcOwn {
		get { return lcOwn; }
	}
	public string ModTs {
		get { return modTs; }
	}
	public string TCl {
		get { return tCl; }
	}
	public string TDn {
		get { return tDn; }
	}

	///<summary>Add a child managed object to the list.</summary>
	public void AddChild(ManagedObject mo)
	{
		// The child is appended without being given this object as its parent.
		child.Add(mo);
	}

	///<summary>Write properties from managed object to an xml document.</summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "dbgexpRtExportPol", option);
	}

	///<summary>Write properties from managed object to an xml document.</summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// For WriteXmlOption.Dirty, a clean object is skipped entirely, children included.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;

		w.WriteStartElement(localName);
		// Attributes appear only with All, so every other option writes the element and children
		// with no attributes.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", modTs);
		// An empty rn is recovered from dn by removing everything up to the last slash that lies
		// outside square brackets. "uni/a-[x/y]/rtexportPol" yields "rtexportPol".
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("status", status);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("tCl", tCl);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("tDn", tDn);

		childWriteXml(w, option);
		w.WriteEndElement();
	}
	
	///<summary>Read properties and child managed objects from an xml reader.</summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// The flag is read up front because IsEmptyElement stops describing the element once the
		// reader moves onto an attribute.
		bool isEmptyElement = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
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
					// This only works if dn was read earlier in the attribute order; otherwise an
					// empty rn stays empty.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
					// Attributes not named above are stored under Utils.FirstCharUpper of their
					// name.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch {
				// If the switch throws, for example in Add, the value is assigned through the
				// indexer instead.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// Without this check, a self-closing element would make the loop below read into the
		// parent's following nodes.
		if (isEmptyElement)
			return;

		// This loop skips non-element nodes, builds one child per nested element and stops at the
		// matching end tag.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				return;
			if (r.NodeType != XmlNodeType.Element)
				continue;

			AciBase childMo = ClassFactory.CreateObject(r.Name);
			child.Add(childMo);
			// The child's LoadFromXml must consume through its own end tag; otherwise this loop
			// would stop on it.
			childMo.LoadFromXml(r, Acihandle);
		}
	}

	// Method for retrieving parent DN
	public string MakePDn()
	{
		// This yields the literal "None" for every instance.
		return string.Format("None");}

	// Access privileges
	public static string[] AccessPrivilege = {""};

	/// <summary>
	/// dn, rn and tDn pass 0 and 256 where the enumerated properties pass null.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

	/// <summary>
	/// The allowed target classes differ from those of the other relation classes here.
	/// </summary>
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"dbgexpDbgrCont", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

	/// <summary>
	/// Here TDn is ReadOnly, not Naming, because the relative name below contains no TDn slot.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});


	/// <summary>
	/// "rtexportPol" has no placeholder, so every instance gets the same relative name.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRtExportPol", "dbgexpRtExportPol", "rtexportPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
}}
