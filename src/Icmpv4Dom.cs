/*
 * Models one node of a managed-object tree as a set of string attributes that can be read from XML
 * and written back to XML. LoadFromXml copies known attributes into fields and puts any other
 * attribute into xtraProperty. It then builds each child element through ClassFactory by element
 * name and lets that child load its own subtree. WriteXml writes the same attributes and then
 * passes the children to childWriteXml. MakeRn builds the relative name from name, and MakePDn
 * returns a fixed parent path.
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
public class Icmpv4Dom: ManagedObject
{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;
		/// <summary>
		/// The four low bits are set, so the mask is 15; MarkDirty assigns it to dirtyMask0
		/// outright rather than OR-ing it in.
		/// </summary>
		private const uint FLD_MASK0 = (4 | 2 | 1 | 8);
		private static Dictionary<String, Int32> propertyIndex;
 public Icmpv4Dom()
	{
	}
 /// <summary>
 /// Links both ways: the parent is recorded on this object and this object is registered with the
 /// parent, so pMo must be non-null.
 /// </summary>
 public Icmpv4Dom(ManagedObject pMo)
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
 public  override void MarkDirty()
	{
		this.dirtyMask0 = FLD_MASK0;
	}
 protected internal  string ChildAction
	{
		get
		{
			return this.childAction;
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
 public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 128, null, new string[]{}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
 /// <summary>
 /// The third argument is the relative-name template that MakeRn fills, so a name of "default"
 /// gives the rn "dom-default".
 /// </summary>
 public static readonly AciMoMeta Meta = new AciMoMeta("Icmpv4Dom", "icmpv4Dom", "dom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{"Icmpv4If"},new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
 public  void AddChild(ManagedObject mo)
	{
		this.child.Add(mo);
	}
 public  override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
	{
		this.WriteXml(w,"icmpv4Dom",option);
	}
 public  override void WriteXml(XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All)
	{
		// In Dirty mode an unchanged object writes nothing, not even an element to hold its
		// children.
		if (option == WriteXmlOption.Dirty&& !this.IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		// Attributes are written only in All mode; any other mode that passes the check above
		// writes just the bare element and whatever childWriteXml adds.
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("childAction", childAction);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("dn", dn);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("lcOwn", lcOwn);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("modTs", modTs);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("name", name);
		// An empty rn is taken from dn by cutting everything up to the last "/" outside square
		// brackets. The balancing group d tracks bracket depth, and the conditional rejects a cut
		// made inside brackets. For example, dn "sys/icmpv4/inst/dom-default" gives "dom-default".
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("status", status);
		this.childWriteXml(w,option);
		w.WriteEndElement();	// end Icmpv4Dom
	}
 public  override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
	{
		// Read before moving onto the attributes, because once the reader sits on an attribute,
		// IsEmptyElement no longer describes the element.
		bool isEmptyElement = r.IsEmptyElement;
		this.SetHandle(Acihandle);
		while (r.MoveToNextAttribute())
		{
			try{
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
				// The dn fallback works only if the dn attribute came earlier on the element; if
				// rn comes first, dn is still unset and an empty rn stays empty.
				rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			case "status":
				status = r.Value;
				break;
			default:
            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
				break;
			}
			}catch
			{
            // Any exception thrown in the switch lands here, for example Add rejecting a key that
            // already exists. The value is then stored through the indexer instead, so a repeated
            // unknown attribute keeps its last value.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (isEmptyElement)
		{
			return;
		}
		// Each child's LoadFromXml consumes its own subtree, so the first end element seen here is
		// this element's own and ends the load. Text, comments and whitespace are skipped.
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

				// The child is added to the list before its own load runs, so it is already in the
				// tree if that load throws.
				AciBase nextChild = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(nextChild);
				nextChild.LoadFromXml(r, Acihandle);
		}
		return;
	}
 public  override string MakeRn()
	{
		return string.Format("dom-{0}",name);
	}
 /// <summary>
 /// Returns a constant path that does not depend on any field of this object.
 /// </summary>
 public string MakePDn()
	{
		return string.Format("sys/icmpv4/inst");
	}
}
}
