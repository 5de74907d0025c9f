/*
 * Represents one managed object node whose string attributes are read from an XML element and
 * written back as one, together with its child objects. LoadFromXml copies known attributes into
 * fields and puts unknown ones in xtraProperty. It then creates one child object per nested
 * element through ClassFactory and lets each child load itself. WriteXml writes the attributes
 * only for the All option and then hands off to childWriteXml. MarkDirty sets the mask that the
 * Dirty option checks through IsDirty.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
using System.Xml;
using System.ComponentModel.DataAnnotations;


public class FvSvcDepl : ManagedObject
{

	/// <summary>
	/// These four fields are assigned only in LoadFromXml within this class and are exposed through
	/// get-only properties.
	/// </summary>
	private string childAction;

	private string lcOwn;

	private string modTs;

	private string name;

	/// <summary>
	/// 0xf sets the four lowest bits; MarkDirty copies the whole mask, so every tracked field
	/// counts as changed at once.
	/// </summary>
	private const uint FLD_MASK0 = 0xfu;

	private static Dictionary<string,int> propertyIndex = new Dictionary<string,int>();

	public FvSvcDepl()
	{
	}

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="pMo"> information about its parent managed object. </param>
	public FvSvcDepl(ManagedObject pMo)
	{
		// The parent is recorded before this object registers itself in the parent's child list.
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// A property for childAction
	/// </summary>
	protected internal string ChildAction
	{
		get
		{
			return this.childAction;
		}
	}

	/// <summary>
	/// A property for lcOwn
	/// </summary>
	public string LcOwn
	{
		get
		{
			return this.lcOwn;
		}
	}

	/// <summary>
	/// A property for modTs
	/// </summary>
	public string ModTs
	{
		get
		{
			return this.modTs;
		}
	}

	/// <summary>
	/// A property for name
	/// </summary>
	public string Name
	{
		get
		{
			return this.name;
		}
	}

	public void AddChild(ManagedObject mo)
	{
		// The argument is cast to AciBase, so a ManagedObject of another type throws
		// InvalidCastException here.
		this.child.Add((AciBase) mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		// Uses fvSvcDepl as the element name.
		WriteXml(w, "fvSvcDepl", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// Under Dirty, a clean object writes nothing at all, not even its start tag, so its
		// children are skipped too.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		// Under Dirty, each attribute test fails, so only the bare element and its children are
		// written.
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("dn", this.dn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("lcOwn", this.lcOwn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("name", this.name);
		}
		if (option == WriteXmlOption.All)
		{
			// When rn is empty and dn is set, rn is derived by stripping dn up to its last slash
			// outside square brackets, e.g. dn uni/x-[a/b]/svcdepl gives svcdepl.
			w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("status", this.status);
		}
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Read before the attribute loop, because once the reader sits on an attribute
		// IsEmptyElement no longer reports the element.
		bool isEmpty = r.IsEmptyElement;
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
						case "lcOwn":
				lcOwn = r.Value;
				break;
						case "modTs":
				modTs = r.Value;
				break;
						case "name":
				name = r.Value;
				break;
						case "rn":
				// The derivation uses this.dn, so it only works if the dn attribute came before rn
				// in the element.
				rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
						case "status":
				status = r.Value;
				break;
						default:
				// Dictionary.Add throws on a repeated key, and the catch below then overwrites the
				// entry, so the last duplicate wins.
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
				}
			}
			catch (Exception)
			{
			 	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag, so reading on would consume the
		// elements that follow it.
		if (isEmpty)
			return;
		while (r.Read())
		{
			// Assumes each child's LoadFromXml stops on its own end tag, as this class's does, so
			// this end tag belongs to this element.
			if (r.NodeType == XmlNodeType.EndElement)
			{
				return;
			}
			else if (r.NodeType != XmlNodeType.Element)
			{
				// Text, whitespace and comment nodes between children are skipped.
				continue;
			}
			// The element name picks the child's type, and the child loads itself with the same
			// handle.
			AciBase mo = ClassFactory.CreateObject(r.Name);
			child.Add(mo);
			mo.LoadFromXml(r, Acihandle);
		}
	}

	public string MakePDn()
	{
		// Always returns the literal text None, whatever dn or the parent is.
		return $"None";
	}

	/// <summary>
	/// Access privileges
	/// </summary>
	public static string[] AccessPrivilege = new String[]{"admin"};

	/// <summary>
	/// The Naming Rule for Dn
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

	/// <summary>
	/// The Naming Rule for LcOwn
	/// </summary>
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

	/// <summary>
	/// The Naming Rule for ModTs
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

	/// <summary>
	/// The Naming Rule for Name
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});

	/// <summary>
	/// The Naming Rule for Rn
	/// </summary>
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

	/// <summary>
	/// The Naming Rule for Status
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

	/// <summary>
	/// The meta information for FvSvcDepl class
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("FvSvcDepl", "fvSvcDepl", "svcdepl", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FvAccGrpCont","FvNodeCont"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
}

}
