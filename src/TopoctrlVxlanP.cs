/*
 * Models a profile object as a managed-object node that holds string properties, writes itself to
 * XML and rebuilds itself from XML. LoadFromXml copies known attributes into fields and routes
 * unknown ones into xtraProperty. It then builds each child element through ClassFactory and lets
 * the child read itself. WriteXml writes every attribute only under the All option, and writes
 * children through childWriteXml. The static descriptors at the end list each property's XML name,
 * access mode, pattern and named values.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class TopoctrlVxlanP : ManagedObject
	{
		public TopoctrlVxlanP()
		{
		}

		/// <summary>
		/// The parent is set first and then this object is registered among the parent's children,
		/// so the link is made in both directions.
		/// </summary>
		public TopoctrlVxlanP(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Sets the four low bits (0xf) of the mask at once.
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
		public string Name
		{
			get
			{
				return name;
			}
		}
		public string UdpPort
		{
			get
			{
				return udpPort;
			}
		}

		/// <summary>
		/// The cast means an argument that is not an AciBase throws InvalidCastException instead of
		/// being added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "topoctrlVxlanP", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object writes nothing, not even its element. A dirty one writes
			// only a bare element plus children, because every attribute below is written only
			// under All.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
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
				w.WriteAttributeString("dn", dn);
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
				// When rn is empty but dn is set, the regex removes everything up to the last
				// slash that is outside square brackets. The balancing group d tracks bracket
				// depth. For example, "sys/topoctrl/vxlanp" gives "vxlanp", and "a/b[x/y]" gives
				// "b[x/y]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("udpPort", udpPort);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto attributes, because on an attribute node IsEmptyElement
			// reports false.
			var b = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
					case "childAction":
						childAction = r.Value;
						break;
					case "descr":
						descr = r.Value;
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
						// The dn fallback works only if the dn attribute came earlier in the
						// element; otherwise rn keeps the empty value.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "udpPort":
						udpPort = r.Value;
						break;
					default:
						// Unknown names are stored with the first letter upper-cased. Add throws
						// on a repeated key, and the catch then overwrites it, so the last value
						// wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag, so reading on would consume the
			// following siblings.
			if (b)
			{
				return;
			}
			// The first EndElement reached here ends this object. That holds only if each child's
			// LoadFromXml leaves the reader at its own end.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				var childObj = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(childObj);
				childObj.LoadFromXml(r, Acihandle);
			}
		}
		public string MakePDn()
		{
			// Returns a fixed parent dn, whatever the instance state.
			return string.Format("sys/topoctrl");
		}
		public static string[] AccessPrivilege = { "admin", "fabric-connectivity-util" };
		/// <summary>
		/// Each descriptor pairs the property name with its XML attribute, type, version and access
		/// mode, plus an optional pattern, named values and a numeric range.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// udpPort accepts the listed names as well as numbers in 0-65535.
		/// </summary>
		public static readonly AciPropertyMeta UdpPortMeta = new AciPropertyMeta("UdpPort", "udpPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified" }, new string[] { "0-65535" });

		private const uint FLD_MASK0 = (uint)0xf;

		/// <summary>
		/// Gathers all eight descriptors; childAction has none. The privilege list repeats
		/// AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("TopoctrlVxlanP", "topoctrlVxlanP", "vxlanp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "fabric-connectivity-util" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UdpPortMeta });
		private string childAction;

		private string descr;

		private string lcOwn;

		private string modTs;

		private string name;

		private string udpPort;


		private static Dictionary<string, int> propertyIndex;

	}

}
