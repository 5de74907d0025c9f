/*
 * Holds a rule named by subj, scope and type, with a constraint and a description, and converts it
 * to and from XML. Every field is a string, so loading never parses numbers, and the catch path is
 * reached only through xtraProperty. Parsing fills the fields first and then loads child elements
 * recursively. Writing emits the attributes in alphabetical order and then the children. Apart
 * from subj in one constructor, only LoadFromXml ever assigns the fields.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
	public class ActrlcapRule : ManagedObject {
		private string childAction;

		private string constraint;

		private string descr;

		private string lcOwn;

		private string modTs;

		private string scope;

		private string subj;

		private string type;

		/// <summary>
		/// Equals 15. MarkDirty overwrites dirtyMask0 with this value instead of combining it with
		/// the bits already there.
		/// </summary>
		private const uint FLD_MASK0 = ( 0U | ( 1U << 0 ) | ( 1U << 1 ) | ( 1U << 2 ) | ( 1U << 3 ) );

		public ActrlcapRule() {
		}

		public ActrlcapRule(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// scope and type stay null, so MakeRn yields "actrlcaprule-[unknown]-scope--type-" for
		/// subj "unknown" until a load fills them.
		/// </summary>
		public ActrlcapRule(ManagedObject pMo, string subj) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.subj = subj;
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction; }
		}

		public string Constraint {
			get { return constraint; }
		}

		public string Descr {
			get { return descr; }
		}

		public string LcOwn {
			get { return lcOwn; }
		}

		public string ModTs {
			get { return modTs; }
		}

		public string Scope {
			get { return scope; }
		}

		public string Subj {
			get { return subj; }
		}

		public string Type {
			get { return type; }
		}

		/// <summary>
		/// Adds mo without calling SetParentManagedObject on it. The cast throws if mo is not an
		/// AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "actrlcapRule", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Returns before any element is written when Dirty is requested and IsDirty reports
			// false.
			if (option == WriteXmlOption.Dirty && ! IsDirty() ) {
				return ;
			}
			w.WriteStartElement(localName);
			// Every attribute, including dn, rn and status, is written only under All. Other
			// options produce just the element and its children.
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("constraint", constraint);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("descr", descr);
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
				// Brackets are counted with a balancing group, and slashes inside them are
				// ignored. "a/b-[x/y]" becomes "b-[x/y]" because the slash after x lies inside
				// brackets.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("scope", scope);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("subj", subj);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("type", type);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Saved now because moving the reader onto attributes makes IsEmptyElement report
			// false.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name ) {
						case "childAction":
							childAction = r.Value;
							break ;
						case "constraint":
							constraint = r.Value;
							break ;
						case "descr":
							descr = r.Value;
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
						case "rn":
							// dn must come before rn in the attribute order for the derivation to
							// apply. Otherwise an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break ;
						case "scope":
							scope = r.Value;
							break ;
						case "status":
							status = r.Value;
							break ;
						case "subj":
							subj = r.Value;
							break ;
						case "type":
							type = r.Value;
							break ;
						default:
							// Unknown attributes are kept by the key Utils.FirstCharUpper returns
							// for the name. If Add throws, the catch below sets the same key
							// through the indexer.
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
			// Returns on the first end tag at this level. This relies on each child's LoadFromXml
			// consuming up to its own end tag, as this method does.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement ) {
					return ;
				}
				else if (r.NodeType != XmlNodeType.Element ) {
					continue ;
				}
				// ClassFactory picks the object from the element name. The cast fails if the
				// result is not an AciBase.
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public static string[] AccessPrivilege = new String[] {"admin" };

		/// <summary>
		/// The only listed value for constraint is "feature-unavailable".
		/// </summary>
		public static readonly AciPropertyMeta ConstraintMeta = new AciPropertyMeta("Constraint",
			"constraint", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, 
			null,
			null, new string[] { "feature-unavailable" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Allows up to 128 characters drawn from letters, digits, space and the listed
		/// punctuation.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
			"descr", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, 
			null,
			"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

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

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
			"rn", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0, 256,
			null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope",
			"scope", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null, 
			null,
			null, new string[] { "defaultValue", "fabric", "node", "policy-domain" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
			"status", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null, 
			null,
			"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta SubjMeta = new AciPropertyMeta("Subj",
			"subj", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null, 
			null,
			null, new string[] { "defaultValue", "rule-namespace", "scope-namespace", "unknown" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type",
			"type", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null, 
			null,
			null, new string[] { "defaultValue", "limit" }, new string[] { "0-4294967295" });

		/// <summary>
		/// This is declared OutputOnly with an "admin" privilege list. That list is a separate
		/// array from AccessPrivilege, so editing one does not change the other.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ActrlcapRule", "actrlcapRule", "actrlcaprule-{[Subj]}-scope-{scope}-type-{type}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly, 
			new string[] {  }, 
			new string[] { "admin" }, 
			new AciPropertyMeta[] { ConstraintMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ScopeMeta, StatusMeta, SubjMeta, TypeMeta });

		public override string MakeRn() {
			// Builds the name from subj, scope and type in the order the naming pattern above
			// uses.
			return (string.Format("actrlcaprule-[{0}]-scope-{1}-type-{2}", subj, scope, type));
		}

		public string MakePDn() {
			// string.Format with no arguments returns the literal "None".
			return (string.Format("None"));
		}
	}
}
