/*
 * Models one node of a managed-object tree that carries admin and operational state as strings
 * read from XML and written back to XML. LoadFromXml fills the fields from attributes, keeps
 * unrecognized attributes in xtraProperty, and creates each child element through ClassFactory,
 * which then loads its own subtree. WriteXml writes the attributes and hands the children to
 * childWriteXml. This class does not override MakeRn, and its metadata gives a fixed relative
 * name. MakePDn returns the fixed parent path "sys".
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
public class Icmpv4Entity: ManagedObject
{
		private string adminSt;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;
		private string operErr;
		private string operSt;
		/// <summary>
		/// Equals 15; MarkDirty assigns it outright, so every dirty bit in this word is set at
		/// once, whatever state was there before.
		/// </summary>
		private const uint FLD_MASK0 = (8 | 4 | 2 | 1);
		private static Dictionary<String, Int32> propertyIndex;
 public Icmpv4Entity()
	{
	}
 /// <summary>
 /// Records the parent and registers this object with it, so pMo must be non-null and the object
 /// becomes one of its children.
 /// </summary>
 public Icmpv4Entity(ManagedObject pMo)
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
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
 public  string OperErr
	{
		get
		{
			return this.operErr;
		}
	}
 public  string OperSt
	{
		get
		{
			return this.operSt;
		}
	}
 public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
 /// <summary>
 /// The listed values are the allowed states; the loader does not check them and stores whatever
 /// text arrives.
 /// </summary>
 public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled"}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{ "0-4294967295" });
 /// <summary>
 /// Name here is CreateOnly in the metadata, but nothing in this class enforces that; the loader
 /// assigns whatever attribute arrives.
 /// </summary>
 public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[]{}, new string[]{ "0-4294967295" });
 /// <summary>
 /// Describes a comma-separated list of error flags, such as "sock-err,ipc-err", with up to five
 /// flags followed by a comma and one more at the end.
 /// </summary>
 public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[]{}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown"}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
 public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
 /// <summary>
 /// The relative-name template "icmpv4" has no placeholder, so every object of this class has the
 /// same rn.
 /// </summary>
 public static readonly AciMoMeta Meta = new AciMoMeta("Icmpv4Entity", "icmpv4Entity", "icmpv4", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{"Icmpv4Inst"},new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta});
 public  void AddChild(ManagedObject mo)
	{
		this.child.Add(mo);
	}
 public  override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
	{
		this.WriteXml(w,"icmpv4Entity",option);
	}
 public  override void WriteXml(XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All)
	{
		// Dirty mode skips an unchanged object completely, including its children.
		if (option == WriteXmlOption.Dirty&& !this.IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		// Each attribute is guarded separately, and all guards test the same condition, so in a
		// mode other than All this element is written with no attributes.
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("adminSt", adminSt);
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
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("operErr", operErr);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("operSt", operSt);
		// An empty rn is rebuilt from dn by dropping everything up to the last "/" outside square
		// brackets. For example, "sys/icmpv4" becomes "icmpv4", and a dn with no "/" outside
		// brackets is left whole.
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if((WriteXmlOption.All == option))
			w.WriteAttributeString("status", status);
		this.childWriteXml(w,option);
		w.WriteEndElement();	// end Icmpv4Entity
	}
 public  override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
	{
		// Captured first, because after MoveToNextAttribute the reader is on an attribute node and
		// IsEmptyElement no longer refers to the element.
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
			case "operErr":
				operErr = r.Value;
				break;
			case "operSt":
				operSt = r.Value;
				break;
			case "rn":
				// Depends on attribute order: only a dn read earlier on the same element can fill
				// an empty rn.
				rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			case "status":
				status = r.Value;
				break;
			default:
            // Unrecognized attributes go into xtraProperty under the name as returned by
            // Utils.FirstCharUpper.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
				break;
			}
			}catch
			{
            // Catches any exception from the switch, including Add on a key that already exists.
            // The indexer then overwrites the value, so the last occurrence of an attribute wins.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (isEmptyElement)
		{
			return;
		}
		// Returns at the first end element, which is this element's own, because each child's load
		// stops at the end of its own subtree; nodes other than elements are ignored.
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

				// The element name picks the class to create; the child is added before it loads,
				// so a failing load still leaves it in the list.
				AciBase nextChild = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(nextChild);
				nextChild.LoadFromXml(r, Acihandle);
		}
		return;
	}
 /// <summary>
 /// Returns a constant parent path that does not depend on any field.
 /// </summary>
 public string MakePDn()
	{
		return string.Format("sys");
	}
}
}
