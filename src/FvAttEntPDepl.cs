/*
 * Represents one output-only object named by an aFuncPKey string. It is loaded from and written to
 * XML in the same way as its sibling classes. LoadFromXml copies the known attributes into private
 * fields, keeps the rest in xtraProperty and recursively loads nested elements as children.
 * WriteXml emits every attribute only under the All option and always hands its children the same
 * option. MakeRn builds "aentdepl-[key]" from aFuncPKey, and the static Meta records the matching
 * rn template, six related class names and the property rules.
 */
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System;

namespace Calranex.Aci
{
	public class FvAttEntPDepl : ManagedObject
	{
		/// <summary>
		/// Naming value used by MakeRn; in this class only the naming constructor and LoadFromXml
		/// assign it.
		/// </summary>
		private string aFuncPKey;
		private string childAction;
		private string lcOwn;
		private string modTs;
		/// <summary>
		/// Read-only in the metadata and filled only from a monPolDn attribute in LoadFromXml.
		/// </summary>
		private string monPolDn;
		private string name;

		/// <summary>
		/// Bits 0 to 3, so the value is 15; MarkDirty copies it into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 1u << 0 | 1u << 1 | 1u << 2 | 1u << 3;

		public FvAttEntPDepl()
		{
		}

		public FvAttEntPDepl(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// The parent link and registration happen before aFuncPKey is assigned, so the parent sees
		/// the object with a null key.
		/// </summary>
		public FvAttEntPDepl(ManagedObject pMo, string aFuncPKey)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.aFuncPKey = aFuncPKey;
		}

		public override void MarkDirty()
		{
			// Overwrites dirtyMask0 with 15 rather than adding bits to it.
			dirtyMask0 = FLD_MASK0;
		}

		public string AFuncPKey
		{
			get
			{
				return aFuncPKey;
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

		public string MonPolDn
		{
			get
			{
				return monPolDn;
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
		/// Only adds to the child list; the added object gets no parent link here.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvAttEntPDepl", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A Dirty write of an object that is not dirty returns before opening the element, so
			// its children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("aFuncPKey", aFuncPKey);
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
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty and dn is not, the rn comes from the dn with everything up to
				// the last slash outside brackets removed: "uni/x/aentdepl-[a/b]" yields
				// "aentdepl-[a/b]". A dn with no such slash is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			// Children are written inside this element, before the end tag, with the same option.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Saved first because the attribute loop below moves the reader onto attribute nodes,
			// where IsEmptyElement is false.
			bool wasEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			// The try covers each attribute on its own, so a throwing case stores that attribute's
			// value in xtraProperty through the indexer and the loop moves on to the next
			// attribute.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "aFuncPKey":
							aFuncPKey = r.Value;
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
						case "monPolDn":
							monPolDn = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "rn":
							// Depends on dn already being read; if rn comes first in the element,
							// an empty rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;

						default:
							// "someAttr" is stored under the key "SomeAttr".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception e)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
				
			}
			if (wasEmptyElement)
				return;
			// Text, whitespace and comment nodes are skipped; each element becomes a child object
			// that reads its own attributes and subtree.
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
			// aFuncPKey "k" gives "aentdepl-[k]"; the brackets keep any slash in the key out of
			// the rn regex's match.
			return string.Format(@"aentdepl-[{0}]", aFuncPKey);
		}

		public string MakePDn()
		{
			// Returns the constant "None" and reads no state.
			return string.Format(@"None");
		}

		public static string[] AccessPrivilege = { "admin" };

		/// <summary>
		/// Marked Naming with bounds 0 and 256, the same bounds as dn, rn and monPolDn.
		/// </summary>
		public static readonly AciPropertyMeta AFuncPKeyMeta = new AciPropertyMeta("AFuncPKey", "aFuncPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
		/// <summary>
		/// Read-only; the pattern accepts a date and time with optional milliseconds and offset,
		/// and the metadata also lists "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });

		/// <summary>
		/// The rn template matches MakeRn, the privileges repeat AccessPrivilege, and the property
		/// list covers every attribute WriteXml emits except childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvAttEntPDepl", "fvAttEntPDepl", "aentdepl-{[AFuncPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "DhcpInfraProvPDef", "FaultCounts", "FvAccGrpCont", "FvDomDef", "FvNodeCont", "HealthInst" }, new string[]{ "admin" }, new AciPropertyMeta[]{AFuncPKeyMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta});
	}
}
