/*
 * Holds one read-only managed object named after its tDn and converts it to and from the XML
 * element vzRtRFltPOwner. LoadFromXml fills the private string fields and the inherited dn, rn and
 * status from attributes, keeps attributes it does not know in xtraProperty, and then builds a
 * child object through ClassFactory for each nested element. WriteXml writes the same attributes
 * and then recurses into the children. The static metadata records each property's XML name,
 * access type and listed values. The private fields are set only by LoadFromXml or, for tDn, a
 * constructor, so each getter returns null until one of those runs.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
	public class VzRtRFltPOwner : ManagedObject
	{
		private string childAction;

		private string lcOwn;

		private string modTs;

		private string tCl;

		private string tDn;

		/// <summary>
		/// Only the four low bits are set; MarkDirty copies this value into dirtyMask0 unchanged.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000FU;

		public static string[] AccessPrivilege =
		{
			"admin",
			"tenant-security",
		};

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// lcOwn may take any of the six listed values, but LoadFromXml stores whatever string the
		/// XML carries without checking it against this list.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern accepts yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an
		/// optional +hh:mm offset; defaultValue and never are also listed as values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Status is the only ReadWrite property here. Its pattern allows up to three comma-joined
		/// words from created, modified and deleted, as in "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzRFltP" }, new string[] { "0-4294967295" });

		/// <summary>
		/// TDn is the Naming property, which is why both the Meta rn pattern and MakeRn put it
		/// inside square brackets.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Seven properties are listed here. WriteXml writes each of them and also childAction,
		/// which has no meta entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VzRtRFltPOwner", "vzRtRFltPOwner", "rtRFltPOwner-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "tenant-security" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

		private static Dictionary<string, int> propertyIndex;

		public VzRtRFltPOwner()
		{
		}

		/// <summary>
		/// Links the object in both directions: this object records its parent, and the parent adds
		/// this object to its own collection.
		/// </summary>
		public VzRtRFltPOwner(ManagedObject pMo)
			: this()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Behaves like the one-argument constructor but also stores tDn, the value that MakeRn
		/// places in the relative name.
		/// </summary>
		public VzRtRFltPOwner(ManagedObject pMo, string tDn)
			: this()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 outright instead of adding bits to it.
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
		/// Appends to the same child list that LoadFromXml fills from nested elements and that
		/// childWriteXml walks.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vzRtRFltPOwner", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing, not even its children. A dirty object
			// writes a bare element, because every attribute below is written only under All, and
			// then writes its children in Dirty mode.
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
				// If rn is empty and dn is set, the regex removes everything up to the last slash
				// outside square brackets. For dn "uni/tn-a/rtRFltPOwner-[uni/tn-a/x]", the
				// slashes inside the brackets are at depth one, so the match stops after "tn-a/"
				// and the result is "rtRFltPOwner-[uni/tn-a/x]".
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
			// IsEmptyElement must be read before moving onto the attributes, because once the
			// reader sits on an attribute node it no longer reports on the element.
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
						// Deriving rn from dn only works if the dn attribute came earlier in the
						// element, since fields are filled in attribute order.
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
					// If the switch throws, the value is stored in xtraProperty by indexer, and
					// the loop moves on to the next attribute instead of ending the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// Each child's LoadFromXml consumes its own element, so the first EndElement seen here
			// closes this element and ends the load. Text and other non-element nodes are skipped.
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
				// The element name selects the type, and the child is added to the list before it
				// loads its own attributes and children.
				AciBase v = ClassFactory.CreateObject(r.Name);
				child.Add(v);
				v.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For tDn "uni/tn-a/x" this gives "rtRFltPOwner-[uni/tn-a/x]"; with tDn null,
			// string.Format gives "rtRFltPOwner-[]".
			return string.Format("rtRFltPOwner-[{0}]", tDn);
		}

		public string MakePDn()
		{
			// Returns the literal "None"; no parent DN is computed.
			return string.Format("None");
		}
	}
}
