/*
 * Models a read-only managed object whose relative name is rtrevRFltPAtt-[tDn] and reads and
 * writes it as the XML element vzRtRevRFltPAtt. Reading copies known attributes into fields, keeps
 * the others in xtraProperty, and loads each nested element as a child built by ClassFactory.
 * Writing produces the attributes only under the All option and then writes the children with the
 * same option. The static meta objects describe the properties for any code that works from Meta
 * rather than the getters.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
	public class VzRtRevRFltPAtt : ManagedObject
	{
		private string childAction;

		private string lcOwn;

		private string modTs;

		private string tCl;

		private string tDn;

		/// <summary>
		/// MarkDirty assigns this four-bit value directly, overwriting any earlier dirtyMask0 bits.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000FU;

		public static string[] AccessPrivilege =
		{
			"",
		};

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Six values are listed for lcOwn. The field keeps the raw attribute text and is never
		/// checked against them.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Status is the one ReadWrite property; for example "deleted" or "created,modified" match
		/// its pattern.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The tCl values listed are defaultValue, unspecified and vzFilter; LoadFromXml does not
		/// check them.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzFilter" }, new string[] { "0-4294967295" });

		/// <summary>
		/// TDn is the Naming property, and its value fills the brackets in "rtrevRFltPAtt-{[TDn]}"
		/// and in MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// WriteXml writes all seven listed properties plus childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VzRtRevRFltPAtt", "vzRtRevRFltPAtt", "rtrevRFltPAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

		private static Dictionary<string, int> propertyIndex;

		public VzRtRevRFltPAtt()
		{
		}

		/// <summary>
		/// Sets the parent link and registers this object with the parent, in that order.
		/// </summary>
		public VzRtRevRFltPAtt(ManagedObject pMo)
			: this()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Also stores tDn after registering with the parent, so MakeRn can build the bracketed
		/// name from it.
		/// </summary>
		public VzRtRevRFltPAtt(ManagedObject pMo, string tDn)
			: this()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		/// <summary>
		/// Sets dirtyMask0 to FLD_MASK0 regardless of its earlier value.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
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

		public string TCl
		{
			get
			{
				return tCl;
			}
		}

		public string TDn
		{
			get
			{
				return tDn;
			}
		}

		/// <summary>
		/// Adds to the list that childWriteXml writes out after this element's attributes.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Uses the fixed element name vzRtRevRFltPAtt, the name this type is read back under.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vzRtRevRFltPAtt", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object skips writing entirely in Dirty mode; options other than All write
			// the element and children without attributes.
			if (option == WriteXmlOption.Dirty &&  ! IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (WriteXmlOption.All == option)
			{
				// Derives rn from dn only when rn is empty and dn is not, keeping the text after
				// the last slash outside brackets. For example, "uni/a/rtrevRFltPAtt-[uni/b/c]"
				// gives "rtrevRFltPAtt-[uni/b/c]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) &&  ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("status", status);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tCl", tCl);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("tDn", tDn);
			}
			childWriteXml(w,option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// The reader is still on the element here; after MoveToNextAttribute, IsEmptyElement
			// would describe the attribute node instead.
			bool isEmptyElement = r.IsEmptyElement;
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
					case "rn":
						// If rn appears before dn in the element, dn is still unset and rn keeps
						// the attribute's empty text.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "tCl":
						tCl = r.Value;
						break;
					case "tDn":
						tDn = r.Value;
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// A failed case stores the value by indexer under the same upper-cased name,
					// so one bad attribute does not stop the rest.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// Children each read through their own end tag, so the EndElement that stops this loop
			// is this element's own.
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
				// The child is created from the element name, added to the list, and then loads
				// with the same handle.
				AciBase v = ClassFactory.CreateObject(r.Name);
				child.Add(v);
				v.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For tDn "uni/b/c" this returns "rtrevRFltPAtt-[uni/b/c]".
			return string.Format("rtrevRFltPAtt-[{0}]", tDn);
		}

		public string MakePDn()
		{
			// Always returns the text "None".
			return string.Format("None");
		}
	}
}
