/*
 * Represents a compatibility exclusion named by a version and a model, read from XML and written
 * back. Every public property is read-only, so LoadFromXml is the only member here that gives the
 * fields values, and no member here sets field-specific dirty bits. WriteXml therefore writes
 * attributes only under WriteXmlOption.All. MakeRn builds the relative name from the two naming
 * values.
 */
namespace Calranex.Aci
{
	using System;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;
	using System.Text.RegularExpressions;

	public class CompatExclusion:ManagedObject
	{

		private string childAction;
		private string lcOwn;
		private string modTs;
		private string model;
		private string version;
		/// <summary>
		/// 0xf is only the four low bits; with no writable fields this class defines no field bits
		/// of its own.
		/// </summary>
		private const uint FLD_MASK0=0xf;


		public static string[] AccessPrivilege	= { "admin" };

		public CompatExclusion() {
		}
		public CompatExclusion(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
protected internal string ChildAction { get { return childAction; } }
public string LcOwn { get { return lcOwn; } }
public string ModTs { get { return modTs; } }
public string Model { get { return model; } }
public string Version { get { return version; } }

		public void AddChild(ManagedObject mo) { child.Add(mo); }
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "compatExclusion", option); }

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// A Dirty write of a changed object still emits the element, but with no attributes,
			// since every attribute below needs WriteXmlOption.All.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("model", model);
			// An empty rn is rebuilt from dn by dropping everything up to the last slash outside
			// square brackets, so "topo/fwver-2.1-model-m1" gives "fwver-2.1-model-m1".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("version", version);
			// Children are written under the same option, so a Dirty write can still carry changed
			// children.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Captured before the attribute loop, because on an attribute the reader no longer
			// reports the element as empty.
			var empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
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
				case "model":
					model = r.Value;
					break;
				case "rn":
					rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "version":
					version = r.Value;
					break;
				default:
					// Unrecognised attributes go to the extra properties.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch {
					// The indexer replaces an existing entry, so a failure in a case still keeps
					// the value and the remaining attributes are still read.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has nothing more to read, and reading on would consume the
			// parent's next node.
			if (empty) return;
			// Child loads consume their own end tags, so the first EndElement seen here closes
			// this element.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase m = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(m);
				m.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn() {
			// Version "2.1" and model "m1" give "fwver-2.1-model-m1", the
			// "fwver-{version}-model-{model}" pattern in Meta.
			return string.Format("fwver-{0}-model-{1}", version, model);
		}
		public string MakePDn() {
			return string.Format("None");
		}

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Model and Version are the naming properties, each 1 to 512 long, and together they form
		/// the relative name.
		/// </summary>
		public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// OutputOnly fits a class whose properties have no setters.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ("CompatExclusion", "compatExclusion", "fwver-{version}-model-{model}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
			"admin"
		}, new AciPropertyMeta[] {
			DnMeta,
			LcOwnMeta,
			ModTsMeta,
			ModelMeta,
			RnMeta,
			StatusMeta,
			VersionMeta
		});

	}
}
