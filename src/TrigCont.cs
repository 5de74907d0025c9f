/*
 * Models a trigger concurrency container whose properties are only read: every property has a
 * getter alone, and the fields are filled by LoadFromXml. WriteXml writes attributes only for the
 * All option. When IsDirty reports true, a Dirty write still emits the element and its children,
 * but with no attributes. Unknown attributes are kept in xtraProperty on load, but this class's
 * WriteXml never writes them back.
 */
namespace Calranex.Aci
{ 
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel.DataAnnotations;
	using System.Text.RegularExpressions;
	using System.Xml;

	/// <summary>
	/// 	Trigger concurrency (number of triggers per Unit of computation)
	/// </summary>
	public class TrigCont : ManagedObject {
		/// <summary>
		/// Creates an unattached, empty container.
		/// </summary>
		public TrigCont() {
		}
		
		/// <summary>
		/// Records pMo as parent and registers this object with it; pMo is dereferenced, so it must
		/// not be null.
		/// </summary>
		public TrigCont(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public static string[] AccessPrivilege = {"admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The naming template has no placeholder, so the rn is the fixed text trigcont.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("TrigCont", "trigCont", "trigcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"TrigPolicy", "TrigState"}, new string[] {"admin"},
			new AciPropertyMeta[] {
				DnMeta, 
				LcOwnMeta, 
				ModTsMeta, 
				RnMeta, 
				StatusMeta
			}
		);
		private string childAction;
		private string lcOwn;
		private string modTs;
		/// <summary>
		/// Holds only the four shared bits, 1 + 2 + 4 + 8 = 15; this class has no settable property
		/// of its own.
		/// </summary>
		private const uint FLD_MASK0 = 1u << 0 | 1u << 1 | 1u << 2 | 1u << 3;

		/// <summary>
		/// Mark all the properties as dirty.
		/// New value will be updated to the server.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}

		public string ModTs {
			get {
				return this.modTs;
			}
		}

		/// <summary>
		/// Appends to the child list without setting the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}

		#region ManagedObject implementation
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "trigCont", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// When IsDirty reports false in Dirty mode, nothing is written, children included.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			
			// Every attribute here is read-only, so each one is written only for the All option.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				// Same dn-based fallback as TrigAbsWindowP: with an empty rn and dn a/trigcont,
				// the rn written is trigcont.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the reader moves onto attributes, where IsEmptyElement no longer
			// describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Add throws when the key already exists, for example when attributes
							// Foo and foo both map to key Foo; the catch then overwrites, so the
							// later one wins.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// If the value fails to parse, the attribute is kept as an extra property.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) {
				return;
			}
			// Nested elements become child objects through ClassFactory, are added to the child
			// list and are loaded with the same handle; non-element nodes are skipped.
			while (r.Read() && r.NodeType != XmlNodeType.EndElement) {
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns an empty string, while TrigAbsWindowP.MakePDn returns None.
		/// </summary>
		public string MakePDn() {
			string dn = "";
			return dn;
		}
		#endregion
	}
}
