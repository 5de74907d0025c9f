/*
 * Holds one output-only object identified by pathName, with a description and an owner key and tag
 * beside the common attributes. LoadFromXml maps the attributes of an XML element onto the fields,
 * stores unknown ones in xtraProperty and builds children for nested elements through
 * ClassFactory. WriteXml reverses this, writing each attribute only when the option is All and
 * then passing the same option to the children. MakeRn formats pathName into
 * "attEntitypathatt-[...]". The static metadata lists the rn template, ten related class names and
 * the length and pattern rules for each property.
 */
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System;

namespace Calranex.Aci
{
	public class FvAttEntityPathAtt : ManagedObject
	{
		/// <summary>
		/// Has no metadata entry below, unlike the other attributes that WriteXml writes.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Free text; its metadata allows up to 128 characters from a fixed set of letters, digits,
		/// spaces and punctuation.
		/// </summary>
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// Naming value for MakeRn; the metadata gives it bounds 1 and 512, where the other string
		/// properties use 0 and 256.
		/// </summary>
		private string pathName;

		/// <summary>
		/// Same mask as the sibling classes: bits 0 to 3, value 15.
		/// </summary>
		private const uint FLD_MASK0 = 1u << 0 | 1u << 1 | 1u << 2 | 1u << 3;

		public FvAttEntityPathAtt()
		{
		}

		public FvAttEntityPathAtt(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// pathName is assigned only after the parent has registered this object, so the parent
		/// first sees a null pathName.
		/// </summary>
		public FvAttEntityPathAtt(ManagedObject pMo, string pathName)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.pathName = pathName;
		}

		public override void MarkDirty()
		{
			// Replaces, rather than merges into, the current dirty bits.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public string Descr
		{
			get
			{
				return descr;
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
		/// Metadata allows up to 128 characters here, twice the limit of ownerTag.
		/// </summary>
		public string OwnerKey
		{
			get
			{
				return ownerKey;
			}
		}

		public string OwnerTag
		{
			get
			{
				return ownerTag;
			}
		}

		public string PathName
		{
			get
			{
				return pathName;
			}
		}

		/// <summary>
		/// Adds the object without linking it back to this parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fvAttEntityPathAtt", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Returning before WriteStartElement means a clean object under Dirty leaves no trace
			// in the output, children included.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			// localName lets a caller choose the element name; the one-argument overload uses
			// "fvAttEntityPathAtt".
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", descr);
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
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pathName", pathName);
			}
			// The rn written comes only from rn or dn, never from pathName or MakeRn: for an empty
			// rn and a dn of "uni/a/attEntitypathatt-[x/y]", the regex removes up to the last
			// slash outside brackets, giving "attEntitypathatt-[x/y]".
			if (option == WriteXmlOption.All)
			{
				// An empty rn with a dn falls back to the rn built from pathName, such as
				// "attEntitypathatt-[p]", or to the segment after the last slash without a pathName.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			// Children get the same option, so under All every descendant is written as well.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured while the reader is still on the element; after MoveToNextAttribute the
			// reader is on an attribute, where IsEmptyElement is false.
			bool wasEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Attribute names are matched case-sensitively; "PathName" would fall to the
					// default branch.
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "descr":
							descr = r.Value;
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
						case "ownerKey":
							ownerKey = r.Value;
							break;
						case "ownerTag":
							ownerTag = r.Value;
							break;
						case "pathName":
							pathName = r.Value;
							break;
						case "rn":
							// The dn fallback sees only a dn that came earlier in the attribute
							// order; with a later dn, an empty rn is kept as is.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;

						default:
							// Keys are the attribute name with the first letter upper-cased; if
							// Add throws, the catch writes the same key through the indexer.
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
			// Each child reads through its own end tag, so returning at the first EndElement ends
			// on this element's closing tag.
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
			// pathName "p" gives "attEntitypathatt-[p]"; a null pathName yields
			// "attEntitypathatt-[]".
			return string.Format(@"attEntitypathatt-[{0}]", pathName);
		}

		public string MakePDn()
		{
			// Constant result, not derived from pathName or any parent.
			return string.Format(@"None");
		}

		/// <summary>
		/// Single privilege, the same one listed in Meta.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ "0-4294967295" });
		/// <summary>
		/// Allows 64 characters, where the other two classes allow 16 for name.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{ }, new string[]{ "0-4294967295" });
		/// <summary>
		/// Same character set as descr and ownerKey, but limited to 64 characters.
		/// </summary>
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{ }, new string[]{ "0-4294967295" });
		/// <summary>
		/// The only Naming property, and the only one here with a lower bound of 1.
		/// </summary>
		public static readonly AciPropertyMeta PathNameMeta = new AciPropertyMeta("PathName", "pathName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1u, 512u, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{ }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });

		/// <summary>
		/// The rn template "attEntitypathatt-{[PathName]}" matches MakeRn, and the property list
		/// covers every written attribute except childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvAttEntityPathAtt", "fvAttEntityPathAtt", "attEntitypathatt-{[PathName]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "FaultCounts", "FaultDelegate", "FvCompIssues", "FvConnDef", "FvNwIssues", "FvRsStAttEntPAtt", "FvRsStGrpAtt", "FvRsStPathAtt", "FvStorageIssues", "HealthInst" }, new string[]{ "admin" }, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PathNameMeta, RnMeta, StatusMeta});
	}
}
