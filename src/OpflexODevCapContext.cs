/*
 * Holds one opflexODevCapContext record with only lifecycle, ownership and naming attributes:
 * childAction, dn, lNodeDn, lcOwn, modTs, rn and status. LoadFromXml fills those fields from one
 * element's attributes, puts every other attribute into xtraProperty, and then builds each nested
 * element as a child through ClassFactory. WriteXml writes the same attributes and then the
 * children inside one element, so a loaded record can be written back out.
 */
using Calranex.Aci;
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	using Microsoft.CSharp.RuntimeBinder;
	using System;
	using System.Runtime.CompilerServices;
	using System.Xml;
	
	public class OpflexODevCapContext : ManagedObject
	{
		private string childAction;
		private string lNodeDn;
		private string lcOwn;
		private string modTs;
		/// <summary>
		/// Binary 1111; MarkDirty copies it into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public OpflexODevCapContext()
		{
		}
		
		/// <summary>
		/// The parent is set before this object is added to pMo's children, so pMo must not be
		/// null.
		/// </summary>
		public OpflexODevCapContext(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public override void MarkDirty()
		{
			// Always the same fixed mask, whichever field changed.
			this.dirtyMask0 = FLD_MASK0;
		}
		
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			
		}
		
		public string LNodeDn
		{
			get
			{
				return this.lNodeDn;
			}
			
		}

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
			
		}

		/// The timestamp of the last modification made by the ACI fabric engine right after a create, delete, or modify operation. If no modification has been made, this property is set to a default value of "never."

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
			
		}

		/// <summary>
		/// Adds to the child list without setting a parent; the cast requires an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "opflexODevCapContext", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Only All writes attributes; Dirty writes an attribute-free element for dirty objects
			// and skips clean ones entirely.
			if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lNodeDn", this.lNodeDn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All))
			{
				// For an empty rn and a dn of "sys/x-[p/q]", the bracketed slash is passed over
				// and "x-[p/q]" is written.
				w.WriteAttributeString("rn", ((System.String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("status", this.status);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured first: after MoveToNextAttribute the reader is on an attribute node, where
			// this flag is false.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "lNodeDn":
							this.lNodeDn = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// This derivation sees dn only if the dn attribute was read before rn.
							this.rn = ((System.String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Every attribute name not listed above lands here, keyed through
							// Utils.FirstCharUpper.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception e)
				{
					// All fields here are strings, so the catch is reached mainly when Add rejects
					// a key; the indexer then replaces the stored value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children to read.
			if (isEmptyElement)
			{
				return;
			}
			while (r.Read())
			{
				if ((r.NodeType == System.Xml.XmlNodeType.EndElement))
				{
					return;
				}
				if ((r.NodeType != System.Xml.XmlNodeType.Element))
				{
					continue;
				}
				// The child's own LoadFromXml consumes its subtree, so this loop next meets this
				// element's end tag.
				AciBase tChild = ClassFactory.CreateObject(r.Name);
				this.child.Add(tChild);
				tChild.LoadFromXml(r, Acihandle);
			}
		}
		
		public string MakePDn()
		{
			// Yields the literal "None".
			return string.Format("None");
		}
		public static string[] AccessPrivilege = new string[] { "admin" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LNodeDnMeta = new AciPropertyMeta("LNodeDn", "lNodeDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
		/// <summary>
		/// Pattern for timestamps such as "2020-01-31T12:00:00.000+00:00", with "defaultValue" and
		/// "never" also listed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
		/// <summary>
		/// Six property entries; "opflexODevCap" is passed as the naming text.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexODevCapContext", "opflexODevCapContext", "opflexODevCap", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta, LNodeDnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
	}
}
