/*
 * Models one output-only object keyed by a bddefDn string. It can be created empty, attached to a
 * parent managed object, or attached with its naming value. LoadFromXml fills the private fields
 * from an element's attributes, keeps unknown attributes in xtraProperty, then builds nested
 * objects through ClassFactory. WriteXml writes the same fields back as one element and then
 * writes its children inside it. MakeRn and the static Meta share the "assocBddefDn-[...]" naming
 * pattern, and the property metadata lists each attribute's access type, bounds and allowed
 * values.
 */
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System;

namespace Calranex.Aci
{
	public class FvAssocBDDefCont : ManagedObject
	{
		/// <summary>
		/// Sole input to MakeRn; in this class it is set only by the naming constructor or by a
		/// bddefDn attribute in LoadFromXml.
		/// </summary>
		private string bddefDn;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;

		/// <summary>
		/// Bits 0 through 3 are set, so the mask equals 15.
		/// </summary>
		private const uint FLD_MASK0 = 1u << 0 | 1u << 1 | 1u << 2 | 1u << 3;

		public FvAssocBDDefCont()
		{
		}

		public FvAssocBDDefCont(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// The naming value is stored after the parent registration, so while AddManagedObject
		/// runs, bddefDn is still null.
		/// </summary>
		public FvAssocBDDefCont(ManagedObject pMo, string bddefDn)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.bddefDn = bddefDn;
		}

		public override void MarkDirty()
		{
			// Plain assignment, not OR: whatever bits were set before, the mask ends up exactly
			// 15.
			dirtyMask0 = FLD_MASK0;
		}

		public string BddefDn
		{
			get
			{
				return bddefDn;
			}
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		/// <summary>
		/// Appends straight to the child list without calling SetParentManagedObject, unlike the
		/// constructors that take a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvAssocBDDefCont", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object that is not dirty writes nothing, not even its children;
			// under any option other than All, every attribute block below is skipped.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bddefDn", bddefDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				// With no rn but a dn, the balancing group d tracks bracket depth, so the greedy
				// match stops at the last slash outside brackets and is removed:
				// "uni/tn-a/assocBddefDn-[uni/bd-b]" yields "assocBddefDn-[uni/bd-b]"; the result
				// is written but not stored in rn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because IsEmptyElement reports false once the
			// reader sits on an attribute.
			bool wasEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "bddefDn":
							bddefDn = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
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
							// Uses this.dn as read so far, so the fallback works only when the dn
							// attribute comes before rn; an empty rn with no dn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;

						default:
							// Unknown attributes are kept under their name with the first letter
							// upper-cased; if Add throws, the catch stores the value through the
							// indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception e)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
				
			}
			// A self-closing element has no children and no end tag to consume.
			if (wasEmptyElement)
				return;
			// Each child's LoadFromXml consumes its own subtree, so the first end tag met here is
			// this element's own.
			while (r.Read())
			{
				// end tag
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				// Child elements
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// bddefDn "x" gives "assocBddefDn-[x]"; a null bddefDn formats as empty, giving
			// "assocBddefDn-[]".
			return string.Format(@"assocBddefDn-[{0}]", bddefDn);
		}

		public string MakePDn()
		{
			// Always the literal text "None", whatever the fields hold.
			return string.Format(@"None");
		}

		/// <summary>
		/// Same names as the privileges in Meta below, but held in a separate array that callers
		/// can replace.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "tenant-connectivity-l3" };

		/// <summary>
		/// The only property marked Naming, matching the value MakeRn puts between the brackets.
		/// </summary>
		public static readonly AciPropertyMeta BddefDnMeta = new AciPropertyMeta("BddefDn", "bddefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });

		/// <summary>
		/// The rn template "assocBddefDn-{[BddefDn]}" mirrors MakeRn. The first string array is
		/// empty here, while the other classes list class names there. The property list has no
		/// entry for childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvAssocBDDefCont", "fvAssocBDDefCont", "assocBddefDn-{[BddefDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin", "tenant-connectivity-l3" }, new AciPropertyMeta[]{BddefDnMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
	}
}
