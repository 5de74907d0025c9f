/*
 * Models a relation object that is either built in memory under a parent or filled from an XML
 * element, and can be written back out as XML together with its children. LoadFromXml copies the
 * known attributes into fields, keeps unknown ones in xtraProperty, and builds nested elements
 * into child objects through ClassFactory. WriteXml does the reverse and emits attributes only for
 * WriteXmlOption.All. MakeRn builds the relative name from tDn, following the
 * "rtpolDbgrTechSupDataContRel-{[TDn]}" naming pattern held in the static Meta descriptor at the
 * end.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
/// <summary>
/// A <c>DbgexpRtDbgrTechSupDataContRel</c> managed object. 
/// <para>The configuration relationships between the logs export policy and the logs collection policy.</para>
/// <para>The state of this managed object is stored in the object <c>DbgexpRtDbgrTechSupDataContRel</c>.</para>
/// </summary>
public class DbgexpRtDbgrTechSupDataContRel : ManagedObject
{
	///<summary>Initializes a new instance of the <see cref="DbgexpRtDbgrTechSupDataContRel"/> class.</summary>
	public DbgexpRtDbgrTechSupDataContRel()
	{
	}

	///<summary>Initializes a new instance of the <see cref="DbgexpRtDbgrTechSupDataContRel"/> class with parent managed object.</summary>
	public DbgexpRtDbgrTechSupDataContRel(ManagedObject pMo)
	{
		// Automatically add to parent
		SetParentManagedObject(pMo);
		// The parent link is set before the object joins the parent's collection; a null pMo
		// throws on this call if not sooner.
		pMo.AddManagedObject(this);
	}

	///<summary>Initializes a new instance of the <see cref="DbgexpRtDbgrTechSupDataContRel"/> class with parent managed object.</summary>
	public DbgexpRtDbgrTechSupDataContRel(ManagedObject pMo, string tDn)
	{
		// Automatically add to parent
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);

		// tDn is assigned only after AddManagedObject has run, so anything the parent reads from
		// this object during that call still sees tDn as null.
		this.tDn = tDn;
	}

	/// <summary>
	/// Mark dirty.
	///</summary>
	public override void MarkDirty()
	{
		// This is a plain assignment rather than an OR, so any bits of dirtyMask0 outside
		// FLD_MASK0 are cleared.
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
		// This only appends to the child list; unlike the parent constructors, it does not link
		// the child back to this object.
		child.Add(mo);
	}

	///<summary>Write properties from managed object to an xml document.</summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "dbgexpRtDbgrTechSupDataContRel", option);
	}

	///<summary>Write properties from managed object to an xml document.</summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// Under WriteXmlOption.Dirty, a clean object writes nothing, neither its own element nor
		// its children.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;

		w.WriteStartElement(localName);
		// Every attribute is gated on All, so Dirty or any other option yields a bare element that
		// carries only the children.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", modTs);
		// When rn is empty, it is derived from dn by cutting everything up to the last slash
		// outside square brackets. For dn "uni/fabric/tscont/rtpolDbgrTechSupDataContRel-[a/b]",
		// the slash in "[a/b]" sits at bracket depth one and is kept, giving
		// "rtpolDbgrTechSupDataContRel-[a/b]".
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
		// This is captured before moving onto the attributes, because once the reader is on an
		// attribute, IsEmptyElement no longer describes the element.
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
					// This depends on attribute order. If an empty rn arrives before dn, dn is
					// still unset, so rn stays empty instead of being derived.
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
					// An unknown attribute is kept under the name returned by Utils.FirstCharUpper
					// rather than its raw name.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch {
				// If anything in the switch throws, including the Add above, the value is written
				// through the indexer instead, which assigns rather than adds.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no content and no end tag, so reading on would consume the
		// nodes that follow it in the parent.
		if (isEmptyElement)
			return;

		// The loop runs until this element's end tag. Text, whitespace and comments are skipped,
		// and each nested element becomes an object chosen by its tag name.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				return;
			if (r.NodeType != XmlNodeType.Element)
				continue;

			AciBase childMo = ClassFactory.CreateObject(r.Name);
			// The child is attached before it loads. Its LoadFromXml has to read past its own end
			// tag; otherwise that tag would end this loop early.
			child.Add(childMo);
			childMo.LoadFromXml(r, Acihandle);
		}
	}

	/// Create the RN (unique Object Name)
	public override string MakeRn()
	{
		// tDn is placed inside square brackets so that the rn regex skips any slashes it holds.
		// tDn "uni/x/pol-a" gives "rtpolDbgrTechSupDataContRel-[uni/x/pol-a]", and a null tDn
		// gives "rtpolDbgrTechSupDataContRel-[]".
		return string.Format("rtpolDbgrTechSupDataContRel-[{0}]", tDn);
	}

	// Method for retrieving parent DN
	public string MakePDn()
	{
		// The same fixed parent DN is returned for every instance; the text has no braces, so
		// string.Format returns it unchanged.
		return string.Format("uni/fabric/tscont");}

	// Access privileges
	public static string[] AccessPrivilege = {"admin"};

	/// <summary>
	/// Each descriptor pairs the public property name with its XML attribute name. dn, rn and tDn
	/// pass 0 and 256 where the enumerated properties pass null.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

	/// <summary>
	/// The pattern describes a four-digit year, a month from 01 to 12, a day from 00 to 31, then T,
	/// an hour from 00 to 23, minutes and seconds, an optional three-digit fraction and an optional
	/// +hh:mm offset.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

	/// <summary>
	/// Status is the only read-write property here. Its pattern describes a comma-separated list of
	/// up to three of created, modified and deleted.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string[] {"0-4294967295"});

	/// <summary>
	/// TDn is the only Naming property. It fills the "{[TDn]}" slot of the name pattern below,
	/// which MakeRn reproduces.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});


	public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRtDbgrTechSupDataContRel", "dbgexpRtDbgrTechSupDataContRel", "rtpolDbgrTechSupDataContRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
}}
