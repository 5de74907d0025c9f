/*
 * Holds a record with four string fields, childAction, epCount, lcOwn and modTs. LoadFromXml fills
 * them from matching XML attributes, and WriteXml writes them back in a fixed order followed by
 * the children, under the same rules as FvEpDefTask. Unknown attributes go into xtraProperty, and
 * nested elements become children through ClassFactory. Meta gives the fixed relative name epns
 * and describes six properties.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
/// <summary>
/// Its Meta gives the fixed relative name epns with no placeholder, so no field of this class takes
/// part in naming.
/// </summary>
[Serializable]
public class FvEpNs : ManagedObject
{
	private string childAction;
	private string epCount;
	private string lcOwn;
	private string modTs;
		/// <summary>
		/// MarkDirty copies this value, 0x0000000F, into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000FU;

		private static Dictionary<string, int> propertyIndexMap = null;
		[ObsoleteAttribute]
	public FvEpNs()
	{
	}

	/// <summary>
	/// Sets the parent link, then registers with pMo; a null pMo throws at the latest when
	/// AddManagedObject is called on it.
	/// </summary>
	public FvEpNs(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Overwrites dirtyMask0 with 0xF rather than adding bits to it.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	
	}

	protected internal string ChildAction {
	get {
		return childAction;
	} 
	}

	/// <summary>
	/// Kept as text rather than a number, so LoadFromXml copies it without parsing and a bad value
	/// cannot fail here.
	/// </summary>
	public string EpCount {
	get {
		return epCount;
	} 
	}

	public string LcOwn {
	get {
		return lcOwn;
	} 
	}

	public string ModTs {
	get {
		return modTs;
	} 
	}

	public static string[] AccessPrivilege = 
	{ "admin"
	}
	;

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, 0U, 256U
	, null, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	/// <summary>
	/// Its only listed constant is defaultValue, and no pattern or bounds are given.
	/// </summary>
	public static readonly AciPropertyMeta EpCountMeta = new AciPropertyMeta("EpCount", "epCount"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, null, new string[] {
"defaultValue" }
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, null, new string[] {
"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, null, null
	, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
	, new string[] {
"defaultValue", "never" }
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadOnly
	, 0U, 256U
	, null, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status"
	, typeof(string)
	, _VersionMeta.Version102j
	, AciPropertyMeta.AccessType.ReadWrite
	, null, null
	, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
	, new string[] {
	}
	, new string[] {
"0-4294967295" }
	);

	/// <summary>
	/// The related-class list is empty, where FvEpDefTask names FvEpDefContext. The six properties
	/// include Dn, Rn and Status but not childAction.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("FvEpNs", "fvEpNs", "epns"
	, _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly
	, new string[] {  }
	, new string[] { "admin" }
	, new AciPropertyMeta[] {	DnMeta,
	EpCountMeta,
	LcOwnMeta,
	ModTsMeta,
	RnMeta,
	StatusMeta,
	}
	);

	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase) mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "fvEpNs", option);
	}

	/// <summary>
	/// Same rules as the task record. Dirty with a clean object writes nothing, and attributes
	/// appear only with All. Other options write a bare element plus its children.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		
		w.WriteStartElement(localName);
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("childAction", childAction);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("dn", dn);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("epCount", epCount);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("lcOwn", lcOwn);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("modTs", modTs);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		// Same fallback as FvEpDefTask: an empty rn is taken from dn after the last slash outside
		// square brackets.
		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if ((WriteXmlOption.All == option) || ((WriteXmlOption.Dirty == option) && ((false))))
		{
		w.WriteAttributeString("status", status);
		}
		childWriteXml(w, option);
		w.WriteEndElement(); 
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Captured before the attribute loop, since IsEmptyElement is only meaningful on the
		// element node itself.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute())	
		{
			try
			{
 				switch (r.Name)
				{  		
					case "childAction":
						 childAction = r.Value;
						break;
					case "dn":
						 dn = r.Value;
						break;
					case "epCount":
						 epCount = r.Value;
						break;
					case "lcOwn":
						 lcOwn = r.Value;
						break;
					case "modTs":
						 modTs = r.Value;
						break;
					case "rn":
						// Depends on dn appearing earlier among the attributes; otherwise the dn
						// held before this call is used.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						 status = r.Value;
						break;

					default:
						// Unknown attributes are kept under a name with its first letter
						// capitalised.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch (Exception)
			{
				// Every known attribute here is a plain string copy, so the Add in the default
				// case is what normally leads here; the value is then set through the indexer.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (empty)
		{
			return;
		}
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
			{
				break;
			}
			if (r.NodeType != XmlNodeType.Element)
			{
				continue;
			}
			// Children are created by tag name and load with the same handle this object stored.
			AciBase nn = ClassFactory.CreateObject(r.Name);
			child.Add(nn);
			nn.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// Returns the fixed text sys whatever the object holds.
	/// </summary>
	public string MakePDn()
	{
		return string.Format("{0}", 
		"sys"
		);
	}

}
}
