/*
 * Represents a target relation object that can hang under a parent in memory or be rebuilt from an
 * XML element, and can be serialized back to XML with its children. Reading stores the known
 * attributes in fields, puts unrecognized ones into xtraProperty, and builds nested elements into
 * child objects through ClassFactory. Writing emits attributes only when WriteXmlOption.All is
 * requested. The relative name is "rtpolExportPRel-[tDn]", matching the naming pattern in the
 * static Meta descriptor.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
/// <summary>
/// A <c>DbgexpRtExportPRel</c> managed object. 
/// <para>A target relation to an export policy.</para>
/// <para>The state of this managed object is stored in the object <c>DbgexpRtExportPRel</c>.</para>
/// </summary>
public class DbgexpRtExportPRel : ManagedObject
{
	///<summary>Initializes a new instance of the <see cref="DbgexpRtExportPRel"/> class.</summary>
	public DbgexpRtExportPRel()
	{
	}

	///<summary>Initializes a new instance of the <see cref="DbgexpRtExportPRel"/> class with parent managed object.</summary>
	public DbgexpRtExportPRel(ManagedObject pMo)
	{
		// Automatically add to parent
		SetParentManagedObject(pMo);
		// The parent link is set first and the object is then registered with the parent; a null
		// pMo throws here at the latest.
		pMo.AddManagedObject(this);
	}

	///<summary>Initializes a new instance of the <see cref="DbgexpRtExportPRel"/> class with parent managed object.</summary>
	public DbgexpRtExportPRel(ManagedObject pMo, string tDn)
	{
		// Automatically add to parent
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);

		// Because this comes after AddManagedObject, the parent sees tDn as null during that call.
		this.tDn = tDn;
	}

	/// <summary>
	/// Mark dirty.
	///</summary>
	public override void MarkDirty()
	{
		// Assigning rather than OR-ing resets dirtyMask0 to exactly FLD_MASK0, dropping any other
		// bits.
		dirtyMask0 = FLD_MASK0;
	}

	private const uint FLD_MASK0 = 0xfu;

	private string childAction;
	private string lcOwn;
	private string modTs;
	private string tCl;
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
		// The object is only added to the list; its parent is not set, unlike in the constructors.
		child.Add(mo);
	}

	///<summary>Write properties from managed object to an xml document.</summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "dbgexpRtExportPRel", option);
	}

	///<summary>Write properties from managed object to an xml document.</summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// A clean object under WriteXmlOption.Dirty emits nothing at all, so its children are not
		// visited either.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;

		w.WriteStartElement(localName);
		// Only All writes attributes; every other option gives an element with no attributes
		// around the children.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", modTs);
		// An empty rn is rebuilt from dn by dropping the text up to the last slash at bracket
		// depth zero. "a/b/rtpolExportPRel-[c/d]" becomes "rtpolExportPRel-[c/d]", since the slash
		// inside the brackets is skipped.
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
		// IsEmptyElement must be read while the reader is still on the element; after
		// MoveToNextAttribute it reports on the attribute instead.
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
					// The derivation uses whatever dn holds at this point, so it only works when
					// the dn attribute precedes an empty rn.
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
					// Unrecognized attributes are keyed by Utils.FirstCharUpper of their name.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch {
				// Any exception from the switch, for example from Add, is absorbed by assigning
				// through the indexer instead.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element ends here; it has no end tag for the loop below to stop at.
		if (isEmptyElement)
			return;

		// Each nested element is built by ClassFactory from its tag name. Non-element nodes are
		// skipped, and the loop stops at this element's end tag.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				return;
			if (r.NodeType != XmlNodeType.Element)
				continue;

			AciBase childMo = ClassFactory.CreateObject(r.Name);
			// The child is attached first and must read through its own end tag, or that tag would
			// end this loop.
			child.Add(childMo);
			childMo.LoadFromXml(r, Acihandle);
		}
	}

	/// Create the RN (unique Object Name)
	public override string MakeRn()
	{
		// The brackets let the rn regex step over slashes in tDn. tDn "uni/p" yields
		// "rtpolExportPRel-[uni/p]", and a null tDn yields "rtpolExportPRel-[]".
		return string.Format("rtpolExportPRel-[{0}]", tDn);
	}

	// Method for retrieving parent DN
	public string MakePDn()
	{
		// This returns the literal text "None" whatever the object's state.
		return string.Format("None");}

	// Access privileges
	public static string[] AccessPrivilege = {"admin"};

	/// <summary>
	/// Each descriptor maps a public name to its attribute name. The three name properties pass 0
	/// and 256 where the others pass null.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

	/// <summary>
	/// This timestamp pattern takes date, T, time, an optional three-digit fraction and an optional
	/// +hh:mm offset.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

	/// <summary>
	/// Status is read-write; its pattern lists up to three of created, modified and deleted,
	/// separated by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});


	public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRtExportPRel", "dbgexpRtExportPRel", "rtpolExportPRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
}}
