/*
 * Models a read-only relation object that is loaded from XML and written back to XML. Static
 * property metadata records each attribute's XML name, access type, length range, pattern and
 * accepted words, and Meta gathers them under the class's element name. LoadFromXml fills the
 * private fields from attributes and then builds child objects through ClassFactory. WriteXml
 * emits the same attributes and hands the children to childWriteXml. A parent can be linked at
 * construction, which also registers this object with that parent.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace Calranex.Aci
{
using System;
using System.Text.RegularExpressions;
using System.Xml;

public class L1RsCdpIfPolCons : ManagedObject
{
	#region Meta Information
	/// <summary>
	/// Holds the same two privilege names as the second string array given to Meta below.
	/// </summary>
	public static string[] AccessPrivilege = new string[]{"access-connectivity-l1", "admin"};
	/// <summary>
	/// Each AciPropertyMeta pairs a property name with its XML attribute name. Dn, ParentSKey, Rn
	/// and TDn carry a 0 to 256 length range, and the enumerated properties list the strings they
	/// accept.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {  "0-4294967295" });
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] {  "0-4294967295" });
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {  "0-4294967295" });
	/// <summary>
	/// ModTs must match a date and time with an optional three-digit fraction and an optional
	/// +hh:mm offset, or be one of the listed words.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {  "0-4294967295" });
	public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {  "0-4294967295" });
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service"}, new string[] {  "0-4294967295" });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {  "0-4294967295" });
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {  "0-4294967295" });
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}, new string[] {  "0-4294967295" });
	/// <summary>
	/// Status and TDn are the only ReadWrite properties. Status accepts up to three comma-separated
	/// words drawn from created, modified and deleted, and the pattern also matches an empty value.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {  "0-4294967295" });
	/// <summary>
	/// In this class TCl is limited to cdpIfPol, defaultValue or unspecified.
	/// </summary>
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cdpIfPol", "defaultValue", "unspecified"}, new string[] {  "0-4294967295" });
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {  "0-4294967295" });
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name"}, new string[] {  "0-4294967295" });

	/// <summary>
	/// Lists the same thirteen attributes that WriteXml writes, except childAction. The second
	/// argument is the element name that the two-argument WriteXml passes on.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("L1RsCdpIfPolCons", "l1EiKtmIpXvoCzgv", "rscdpIfPolCons", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l1", "admin"}, new AciPropertyMeta[]{ DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
	/// <summary>
	/// These fields are assigned only in LoadFromXml, and the properties below expose them without
	/// setters.
	/// </summary>
	private string childAction;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private string parentSKey;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tType;
	/// <summary>
	/// This is the value that MarkDirty copies into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 15u;
	#endregion

	#region Properties
	/// <summary>
	/// The new modifier hides the inherited member of the same name and returns this class's own
	/// field.
	/// </summary>
	protected internal new string ChildAction
 { get { return this.childAction; } }

	public string ForceResolve { get { return this.forceResolve; } }

	public string LcOwn { get { return this.lcOwn; } }

	public string ModTs { get { return this.modTs; } }

	public string ParentSKey { get { return this.parentSKey; } }

	public string RType { get { return this.rType; } }

	public string State { get { return this.state; } }

	public string StateQual { get { return this.stateQual; } }

	public string TCl { get { return this.tCl; } }

	public string TDn { get { return this.tDn; } }

	public string TType { get { return this.tType; } }

	#endregion

	#region Add Child
	/// <summary>
	/// Only appends to the child collection. Unlike the parent constructor, it makes no
	/// SetParentManagedObject call.
	/// </summary>
	new public void AddChild(ManagedObject mo)
	{
		child.Add(mo);
	}
	#endregion

	#region Constructors
	public L1RsCdpIfPolCons()
	{
	}
	/// <summary>
	/// The parent is recorded first, and only then is this object registered with pMo.
	/// </summary>
	public L1RsCdpIfPolCons(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	#endregion

	/// <summary>
	/// Assigns rather than ORs, so any bits set earlier are replaced by FLD_MASK0.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	#region Serialization/Deserialization
	/// <summary>
	/// Supplies the class's element name so callers need not pass one.
	/// </summary>
	public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "l1EiKtmIpXvoCzgv", option);
	}
	#endregion

	#region WriteXml
	/// <summary>
	/// With Dirty, an object for which IsDirty() is false writes nothing, children included. With
	/// All, every attribute is written. Any other option writes only the element and its children.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
	{
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;

		w.WriteStartElement(localName);

		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("forceResolve", forceResolve);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", modTs);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("parentSKey", parentSKey);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("rType", rType);
		// When rn is empty and dn is set, rn is derived by stripping dn up to its last slash
		// outside square brackets. The balancing group d counts open brackets, and (?(d)(?!))
		// rejects a slash while one is open, so for a/b[x/y]/c the result is c.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("state", state);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("stateQual", stateQual);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("status", status);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("tCl", tCl);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("tDn", tDn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("tType", tType);
		// Children follow all attributes and come before the end tag, and they receive the same
		// option.
		childWriteXml(w, option);

		w.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader on this object's start element. It reads attributes first, then child
	/// elements, and gives Acihandle to this object and to each child.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Captured before moving, because once the reader sits on an attribute, IsEmptyElement no
		// longer describes the element.
		Boolean empty = r.IsEmptyElement;

		SetHandle(Acihandle);
		#region Attributes
		while (r.MoveToNextAttribute()) 
		{
			try {
				switch(r.Name)
				{
					case "childAction":
					this.childAction = r.Value;
					break;
						

					case "dn":
					this.dn = r.Value;
					break;
						

					case "forceResolve":
					this.forceResolve = r.Value;
					break;
						

					case "lcOwn":
					this.lcOwn = r.Value;
					break;
						

					case "modTs":
					this.modTs = r.Value;
					break;
						

					case "parentSKey":
					this.parentSKey = r.Value;
					break;
						

					case "rType":
					this.rType = r.Value;
					break;
						

					case "rn":
					// Reads this.dn, so the fallback works only if the dn attribute came earlier
					// in the element. Otherwise the empty value is kept.
					this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
					break;
						

					case "state":
					this.state = r.Value;
					break;
						

					case "stateQual":
					this.stateQual = r.Value;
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
						

					case "tType":
					this.tType = r.Value;
					break;
					default:
					// Unrecognised attributes are kept in xtraProperty under a key produced by
					// Utils.FirstCharUpper.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value );
					break;
				}
			} catch (Exception) {
				// If the switch throws, for example from xtraProperty.Add, the value is stored
				// through the indexer instead, so the attribute is still recorded.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		#endregion
		#region Child
		// A self-closing element has no content or end tag, so reading on would consume the
		// following sibling.
		if (empty) return;


		while(r.Read())
		{
			// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
			// belongs to this element.
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;
			// The element name picks the class. The new object is added to child before it loads,
			// so it stays there even if its loading throws.
			AciBase ch = (AciBase)(ClassFactory.CreateObject(r.Name));
			child.Add(ch);
			ch.LoadFromXml(r,Acihandle);
		}
		#endregion
	}

	#endregion

	public string MakePDn()
	{
		// The local variable shadows the inherited dn, so the result is always the fixed string
		// None.
		string dn = "None";
		return dn;
	}
}
}
