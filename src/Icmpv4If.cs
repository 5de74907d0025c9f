/*
 * Models one node of a managed-object tree, identified by id, that can be read from XML and
 * written back to XML. LoadFromXml copies known attributes into fields, keeps others in
 * xtraProperty, and creates each child element through ClassFactory, which then loads its own
 * subtree. WriteXml writes the attributes and then the children through childWriteXml, or skips
 * the whole node when a Dirty-mode write finds it unchanged. MakeRn wraps id in square brackets,
 * and the rn fallback keeps those brackets intact when cutting a DN.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Linq;
using Calranex.Aci;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci{
public class Icmpv4If: ManagedObject
{
		private string adminSt;
		private string childAction;
		private string ctrl;
		private string descr;
		private string id;
		private string lcOwn;
		private string modTs;
		private string name;
		/// <summary>
		/// The value is 15, which MarkDirty assigns directly to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = (8 | 4 | 2 | 1);
		private static Dictionary<String, Int32> propertyIndex;
 public Icmpv4If()
	{
	}
 /// <summary>
 /// Records the parent and registers this object with it, so pMo must be non-null; id stays unset
 /// until loaded or passed to the other constructor.
 /// </summary>
 public Icmpv4If(ManagedObject pMo)
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
 /// <summary>
 /// Sets id after linking to the parent, and MakeRn reads id later to build the relative name.
 /// </summary>
 public Icmpv4If(ManagedObject pMo,string id)
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.id=id;
	}
 public  override void MarkDirty()
	{
		this.dirtyMask0 = FLD_MASK0;
	}
 public  string AdminSt
	{
		get
		{
			return this.adminSt;
		}
	}
 protected internal  string ChildAction
	{
		get
		{
			return this.childAction;
		}
	}
 public  string Ctrl
	{
		get
		{
			return this.ctrl;
		}
	}
 public  string Descr
	{
		get
		{
			return this.descr;
		}
	}
 public  string Id
	{
		get
		{
			return this.id;
		}
	}
 public  string LcOwn
	{
		get
		{
			return this.lcOwn;
		}
	}
 public  string ModTs
	{
		get
		{
			return this.modTs;
		}
	}
 public  string Name
	{
		get
		{
			return this.name;
		}
	}
 public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
 public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled"}, new string[]{ "0-4294967295" });
 /// <summary>
 /// Lists up to two comma-separated control flags, such as "port-unreachable,unreachable".
 /// </summary>
 public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((port-unreachable|unreachable),){0,1}(port-unreachable|unreachable){0,1}", new string[]{}, new string[]{ "0-4294967295" });
 /// <summary>
 /// Describes up to 128 characters drawn from letters, digits, space and the listed punctuation;
 /// the loader itself stores whatever text arrives.
 /// </summary>
 public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
 /// <summary>
 /// Id is the naming property, so it is the value placed inside the brackets of the rn template.
 /// </summary>
 public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[]{}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
 /// <summary>
 /// The template "if-{[Id]}" puts id inside square brackets, which matches the format string in
 /// MakeRn.
 /// </summary>
 public static readonly AciMoMeta Meta = new AciMoMeta("Icmpv4If", "icmpv4If", "if-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{"NwRtPathToIf"},new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{AdminStMeta, CtrlMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
 public  void AddChild(ManagedObject mo)
	{
		this.child.Add(mo);
	}
 public  override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
	{
		this.WriteXml(w,"icmpv4If",option);
	}
 public  override void WriteXml(XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All)
	{
		// In Dirty mode an unchanged object writes nothing, so none of its children are written
		// through it either.
		if (option == WriteXmlOption.Dirty&& !this.IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		// Attributes are written only in All mode; otherwise the element carries no attributes and
		// only its children follow.
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("adminSt", adminSt);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("childAction", childAction);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("ctrl", ctrl);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("descr", descr);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("dn", dn);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("id", id);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("lcOwn", lcOwn);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("modTs", modTs);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("name", name);
		// If rn is empty, the last DN segment is used. This split is at the last "/" outside
		// brackets, so an Id that itself contains "/" is kept whole.
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("status", status);
		this.childWriteXml(w,option);
		w.WriteEndElement();	// end Icmpv4If
	}
 public  override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
	{
		// Taken before the attribute loop moves the reader, since IsEmptyElement describes only
		// the element node.
		bool isEmptyElement = r.IsEmptyElement;
		this.SetHandle(Acihandle);
		while (r.MoveToNextAttribute())
		{
			try{
			switch (r.Name)
			{
			case "adminSt":
				adminSt = r.Value;
				break;
			case "childAction":
				childAction = r.Value;
				break;
			case "ctrl":
				ctrl = r.Value;
				break;
			case "descr":
				descr = r.Value;
				break;
			case "dn":
				dn = r.Value;
				break;
			// An id that contains "/" is stored as read, and the bracket-aware cut used for rn
			// keeps such a value whole.
			case "id":
				id = r.Value;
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
				// This fallback sees dn only if the dn attribute came before rn on the element;
				// otherwise an empty rn is kept.
				rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			case "status":
				status = r.Value;
				break;
			default:
            // Unrecognized attributes are kept in xtraProperty under the name returned by
            // Utils.FirstCharUpper.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
				break;
			}
			}catch
			{
            // Reached on any exception in the switch, such as Add seeing a duplicate key. The
            // indexer overwrites the value instead, so the last duplicate is kept.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (isEmptyElement)
		{
			return;
		}
		// Each child consumes its own subtree, so the end element met here is this element's own;
		// text and other non-element nodes are skipped.
		while (r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
			{
				return;
			}
			if (r.NodeType != XmlNodeType.Element)
			{
				continue;
			}

				// The child is added to the list before its load runs, so it stays in the tree
				// even if loading it throws.
				AciBase nextChild = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(nextChild);
				nextChild.LoadFromXml(r, Acihandle);
		}
		return;
	}
 public  override string MakeRn()
	{
		// With id "eth1/1" this gives "if-[eth1/1]". A null id gives "if-[]", because
		// string.Format writes null as an empty string.
		return string.Format("if-[{0}]",id);
	}
 public string MakePDn()
	{
		return string.Format("None");
	}
}
}
