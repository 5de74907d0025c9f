/*
 * Holds a capability entry with a name, a cap value, its capMuid and a capTs timestamp, and
 * converts it to and from XML. Its relative name is always "acap", so no field feeds into naming.
 * LoadFromXml fills the string fields from attributes, keeps anything unrecognized in
 * xtraProperty, and recursively loads child elements. WriteXml writes the attributes and then the
 * children through childWriteXml.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
	public class AdcomAcap : ManagedObject {
		private string cap;

		private string capMuid;

		private string capTs;

		private string childAction;

		private string lcOwn;

		private string modTs;

		private string name;

		/// <summary>
		/// Bits 0 to 3, value 15. It is assigned wholesale by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = ( 0U | ( 1U << 0 ) | ( 1U << 1 ) | ( 1U << 2 ) | ( 1U << 3 ) );

		public AdcomAcap() {
		}

		/// <summary>
		/// Registers the object with its parent in both directions. There is no naming argument
		/// because the rn is fixed.
		/// </summary>
		public AdcomAcap(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public string Cap {
			get { return cap; }
		}

		public string CapMuid {
			get { return capMuid; }
		}

		public string CapTs {
			get { return capTs; }
		}

		protected internal string ChildAction {
			get { return childAction; }
		}

		public string LcOwn {
			get { return lcOwn; }
		}

		public string ModTs {
			get { return modTs; }
		}

		public string Name {
			get { return name; }
		}

		public void AddChild(ManagedObject mo) {
			// Only appends to the child list, and the cast throws for a non-AciBase argument.
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "adcomAcap", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A clean object under Dirty produces no output at all.
			if (option == WriteXmlOption.Dirty && ! IsDirty() ) {
				return ;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("cap", cap);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("capMuid", capMuid);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("capTs", capTs);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All ) {
				// If rn is unset, it is taken from dn by removing everything up to the last slash
				// outside square brackets, for example "sys/acap" gives "acap".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be read while the reader is still on the element node and not on an attribute.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name ) {
						case "cap":
							cap = r.Value;
							break ;
						case "capMuid":
							capMuid = r.Value;
							break ;
						case "capTs":
							capTs = r.Value;
							break ;
						case "childAction":
							childAction = r.Value;
							break ;
						case "dn":
							dn = r.Value;
							break ;
						case "lcOwn":
							lcOwn = r.Value;
							break ;
						case "modTs":
							modTs = r.Value;
							break ;
						case "name":
							name = r.Value;
							break ;
						case "rn":
							// Depends on dn having been read earlier in the attribute order.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break ;
						case "status":
							status = r.Value;
							break ;
						default:
							// Duplicate or failing Add calls land in the catch, which overwrites
							// the entry through the indexer.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement ) {
				return ;
			}
			// Non-element nodes are skipped. The loop ends at this element's end tag or when the
			// reader runs out.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement ) {
					return ;
				}
				else if (r.NodeType != XmlNodeType.Element ) {
					continue ;
				}
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public static string[] AccessPrivilege = new String[] {"admin" };

		public static readonly AciPropertyMeta CapMeta = new AciPropertyMeta("Cap",
			"cap", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, 
			null,
			null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta CapMuidMeta = new AciPropertyMeta("CapMuid",
			"capMuid", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, 
			null,
			null, new string[] { "defaultValue", "local", "undefined" }, new string[] { "0-4294967295" });

		/// <summary>
		/// This timestamp pattern requires a four-digit year, a month from 01 to 12, a day from 00
		/// to 31, a "T", an hour from 00 to 23, and optionally a three-digit fraction and a +hh:mm
		/// offset. Unlike modTs, it lists no special values.
		/// </summary>
		public static readonly AciPropertyMeta CapTsMeta = new AciPropertyMeta("CapTs",
			"capTs", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, 
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
			"dn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
			"lcOwn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, 
			null,
			null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
			"modTs", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, 
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		/// <summary>
		/// The name may have at most 16 characters from letters, digits, hyphen, dot, colon and
		/// underscore.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",
			"name", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, 
			null,
			"[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
			"rn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
			"status", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, 
			null,
			"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The naming pattern is the fixed "acap" with no fields, and it matches MakeRn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("AdcomAcap", "adcomAcap", "acap",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly, 
			new string[] {  }, 
			new string[] { "admin" }, 
			new AciPropertyMeta[] { CapMeta, CapMuidMeta, CapTsMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

		public override string MakeRn() {
			// The fields are ignored, so every instance builds the same relative name.
			return ("acap");
		}

		public string MakePDn() {
			// Returns the literal "None" as the parent name.
			return (string.Format("None"));
		}
	}
}
