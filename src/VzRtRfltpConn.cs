/*
 * Represents a read-only managed object with a fixed relative name, rtrfltpConn, and converts it
 * to and from the XML element vzRtRfltpConn. It has eight properties, including tSKey, and none of
 * them is marked Naming, so only a constructor taking the parent is shown. LoadFromXml copies
 * known attributes into fields, keeps unknown ones in xtraProperty, and then loads nested elements
 * as children created by ClassFactory. WriteXml writes every field as an attribute only under the
 * All option and always recurses into the children with the option it was given.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
	public class VzRtRfltpConn : ManagedObject
	{
		private string childAction;

		private string lcOwn;

		private string modTs;

		private string tCl;

		private string tDn;

		private string tSKey;

		/// <summary>
		/// The four low bits; MarkDirty assigns them directly into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000FU;

		public static string[] AccessPrivilege =
		{
			"admin",
		};

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The listed lcOwn values are not enforced; lcOwn holds the raw attribute text.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>
		/// The accepted form is yyyy-MM-ddTHH:mm:ss, optionally followed by three fraction digits
		/// and a +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Status is the only ReadWrite property; the pattern accepts up to three comma-separated
		/// words such as "created,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The tCl values listed here are actrlFlt, defaultValue and unspecified.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "actrlFlt", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Unlike the two classes above, TDn here is ReadOnly rather than Naming, which fits the
		/// fixed rn pattern in Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// tSKey lists default and implicit, and its range starts at 1 where every other property
		/// here starts at 0.
		/// </summary>
		public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default", "implicit" }, new string[] { "1-4294967295" });

		/// <summary>
		/// The rn pattern "rtrfltpConn" has no placeholder, so every instance has the same relative
		/// name under its parent.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VzRtRfltpConn", "vzRtRfltpConn", "rtrfltpConn", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta });

		private static Dictionary<string, int> propertyIndex;

		public VzRtRfltpConn()
		{
		}

		/// <summary>
		/// Links the object to its parent and registers it with the parent; no naming value is
		/// needed.
		/// </summary>
		public VzRtRfltpConn(ManagedObject pMo)
			: this()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of combining the two.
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

		public string TSKey
		{
			get
			{
				return tSKey;
			}
		}

		/// <summary>
		/// Adds to the child list that LoadFromXml also fills and that childWriteXml writes.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Writes under the fixed name vzRtRfltpConn.
			WriteXml(w, "vzRtRfltpConn", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Nothing is written for a clean object in Dirty mode; a dirty one gets a bare element
			// followed by its dirty children.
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
				// If rn is empty and dn is set, rn is taken as the part of dn after its last
				// top-level slash. For example, "uni/x/rtrfltpConn" gives "rtrfltpConn", while
				// slashes inside square brackets are not counted.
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
			if (WriteXmlOption.All == option)
			{
				// tSKey is the one attribute this class writes beyond the two classes above.
				w.WriteAttributeString("tSKey", tSKey);
			}
			childWriteXml(w,option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// The element's emptiness is captured before the reader moves onto the attributes,
			// where IsEmptyElement would no longer describe the element.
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
						// rn falls back to dn only if dn was read earlier among the attributes.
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
					case "tSKey":
						tSKey = r.Value;
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// An exception in the switch sends the value to xtraProperty by indexer, and
					// reading continues with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// The loop ends at this element's end tag, since each child's LoadFromXml reads
			// through its own; non-element nodes are skipped.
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
				// The element name determines the child's type, and the child is listed before it
				// loads.
				AciBase v = ClassFactory.CreateObject(r.Name);
				child.Add(v);
				v.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
			// Returns the constant string "None" without using any field.
			return string.Format("None");
		}
	}
}
