/*
 * Holds the adminSt, operSt, operErr, lcOwn, monPolDn and name strings as a managed object that is
 * read from XML attributes and written back as XML. LoadFromXml copies each known attribute
 * verbatim into its field, keeps unknown attributes in xtraProperty, and builds child objects
 * through ClassFactory. WriteXml emits the attributes followed by the children. The static
 * metadata records each property's wire name, access and allowed values, and Meta also names
 * FaultCounts, HealthInst and OspfInst in a string list.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	public class OspfEntity : ManagedObject
	{
		/// <summary>
		/// Every field is a string holding raw attribute text, stored without checking it against
		/// the constants or patterns in the metadata. A field stays null if its attribute is
		/// absent.
		/// </summary>
		private string adminSt;

		private string childAction;

		private string lcOwn;

		private string modTs;

		private string monPolDn;

		private string name;

		private string operErr;

		private string operSt;

		/// <summary>
		/// MarkDirty assigns this value, the low four bits, to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15;

		public string AdminSt
		{
			get
			{
				return adminSt;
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

		public string OperErr
		{
			get
			{
				return operErr;
			}
		}

		public string OperSt
		{
			get
			{
				return operSt;
			}
		}

		/// <summary>
		/// Holds the same five names that are passed to Meta, but as a separate, non-readonly
		/// array, so changing it leaves Meta's list untouched.
		/// </summary>
		public static string[] AccessPrivilege = new string[5] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[3] { "defaultValue", "disabled", "enabled" }, new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[1] { "0-4294967295" });

		/// <summary>
		/// Lists six named values for lcOwn, from defaultValue through resolveOnBehalf.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[6] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[2] { "defaultValue", "never" }, new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[1] { "0-4294967295" });

		/// <summary>
		/// name is the only CreateOnly entry. Its two uint arguments are 1 and 128, where dn, rn
		/// and monPolDn use 0 and 256.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1u, 128u, null, new string[0], new string[1] { "0-4294967295" });

		/// <summary>
		/// The pattern admits up to six comma-joined words from sock-err, init-err, mem-err,
		/// proto-err, ipc-err and int-err, for example sock-err,ipc-err.
		/// </summary>
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[6] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[1] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[1] { "0-4294967295" });

		/// <summary>
		/// Holds ten property entries in alphabetical order. Unlike the statistics class, the
		/// string list after the access type is non-empty.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OspfEntity", "ospfEntity", "ospf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[3] { "FaultCounts", "HealthInst", "OspfInst" }, new string[5] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[10] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });

		public OspfEntity()
		{
		}

		public OspfEntity(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so bits of dirtyMask0 outside FLD_MASK0 are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "ospfEntity", option);
		}

		/// <summary>
		/// Attributes appear only for All and in alphabetical order. They are written before
		/// childWriteXml because XmlWriter cannot add attributes after child content has begun.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option != WriteXmlOption.Dirty || IsDirty())
			{
				w.WriteStartElement(localName);
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("adminSt", adminSt);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("childAction", childAction);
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
					w.WriteAttributeString("monPolDn", monPolDn);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("name", name);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("operErr", operErr);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("operSt", operSt);
				}
				if (option == WriteXmlOption.All)
				{
					// Uses the same dn-to-rn derivation as on load. For dn sys/ospf, the prefix
					// sys/ is removed and ospf is written, while the rn field stays as it was.
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("status", status);
				}
				childWriteXml(w, option);
				w.WriteEndElement();
			}
		}

		/// <summary>
		/// Every attribute is copied as a plain string with no conversion. IsEmptyElement is read
		/// before the reader moves onto the attributes, where it would read false.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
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
					case "monPolDn":
						monPolDn = r.Value;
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
						// An empty rn is derived from dn only if dn appeared earlier in the
						// attribute order; otherwise rn stays empty.
						rn = ((!string.IsNullOrEmpty(r.Value) || string.IsNullOrEmpty(dn)) ? r.Value : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
						break;
					case "status":
						status = r.Value;
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag, so the child loop must not run for it.
			if (isEmptyElement)
			{
				return;
			}
			// Each child Element is built by name through ClassFactory and loads its own subtree
			// with the same handle. The loop stops on this element's EndElement.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					AciBase aciBase = ClassFactory.CreateObject(r.Name);
					child.Add(aciBase);
					aciBase.LoadFromXml(r, Acihandle);
				}
			}
		}

		/// <summary>
		/// Returns the fixed text sys. The format string has no placeholders to fill.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("sys");
		}
	}
}
