/*
 * Converts one vnsVFunc element to and from XML and describes its attributes with static metadata.
 * LoadFromXml copies the element's attributes into the private fields. It keeps unknown or
 * unparsable attributes in xtraProperty and builds one child object per nested element through
 * ClassFactory. WriteXml writes the same attributes back in alphabetical order, then the children.
 * Within this class the fields have only getters and are assigned only while loading, and MakeRn
 * rebuilds the relative name from name.
 */
using System;

namespace Calranex.Aci
{
	public class VnsVFunc : ManagedObject {
		public VnsVFunc() {
		}
		/// <summary>
		/// Links both ways: this object records pMo as its parent, then pMo records this object as
		/// one of its own; pMo must not be null, since AddManagedObject is called on it.
		/// </summary>
		public VnsVFunc(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits to it, so any earlier mask
		/// value is replaced.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Unlike the other getters this is protected internal, so only this assembly and
		/// subclasses can read the loaded childAction value.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		public uint FaultCode {
			get {
				return faultCode;
			}
		}
		public string FaultMessage {
			get {
				return faultMessage;
			}
		}
		public string FaultSeverity {
			get {
				return faultSeverity;
			}
		}
		public string Key {
			get {
				return key;
			}
		}
		public string LcOwn {
			get {
				return lcOwn;
			}
		}
		public string ModTs {
			get {
				return modTs;
			}
		}
		public string MonPolDn {
			get {
				return monPolDn;
			}
		}
		public string Name {
			get {
				return name;
			}
		}
		/// <summary>
		/// Appends to the same child list that LoadFromXml fills; the cast throws
		/// InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsVFunc", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, an object that is not dirty writes nothing at all, not even its
			// children. With any option other than All, each attribute block below is skipped, so
			// the element carries only its tag and children.
			if(option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("faultCode", System.Xml.XmlConvert.ToString(this.faultCode));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("faultMessage", this.faultMessage);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("faultSeverity", this.faultSeverity);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("key", this.key);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("name", this.name);
			}
			if(option == WriteXmlOption.All) {
				// When rn was never set, it is derived from dn by dropping everything up to the
				// last slash.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children must follow every attribute, because XmlWriter rejects attributes once
			// element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Captured before MoveToNextAttribute moves the reader onto an attribute node, after
			// which IsEmptyElement no longer describes the element itself.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "faultCode":
							// ToUInt32 throws on text such as "-1" or "abc" or on values above
							// 4294967295; the catch below then keeps the raw text, and faultCode
							// keeps its previous value.
							this.faultCode = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "faultMessage":
							this.faultMessage = r.Value;
							break;
						case "faultSeverity":
							this.faultSeverity = r.Value;
							break;
						case "key":
							this.key = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "monPolDn":
							this.monPolDn = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "rn":
							// An empty rn with a known dn is replaced by dn's last segment.
							// Attributes are read in document order, so this works only when dn
							// appears before rn.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Unrecognised attributes are kept under the name Utils.FirstCharUpper
							// returns for them, so no attribute read is dropped.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					// Uses the indexer rather than Add, so a name already present is overwritten
					// instead of throwing again.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's following nodes.
			if(empty)
				return;
			// The loop relies on each child's LoadFromXml leaving the reader on that child's end
			// tag, so the next EndElement seen is this element's own and ends the load.
			while(r.Read()) {
				if(r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
				// Text, whitespace and comments between child elements are skipped.
				if(r.NodeType != System.Xml.XmlNodeType.Element)
					continue;
				AciBase fc = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(fc);
				fc.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Built from name alone, e.g. name fw1 gives vFunc-fw1, matching the vFunc-{name} pattern
		/// in Meta.
		/// </summary>
		public override string MakeRn() {
			return string.Format("vFunc-{0}", this.name);
		}

		/// <summary>
		/// Returns the fixed text None and reads no field.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		/// <summary>
		/// One descriptor per attribute, in the alphabetical order WriteXml uses; Meta below
		/// collects all of them.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cleared", "critical", "defaultValue", "info", "major", "minor", "warning" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// name is the Naming attribute here, the one MakeRn uses; its pattern allows 1 to 16
		/// letters, digits, hyphens, dots, colons or underscores.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// status accepts up to three comma-separated words from created, modified and deleted,
		/// e.g. created,modified, and the pattern also matches an empty value.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Ties together the class name, the element name and the rn pattern. It adds related class
		/// names, the same three privileges as AccessPrivilege, and every property descriptor
		/// above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsVFunc", "vnsVFunc", "vFunc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "HealthNodeInst", "VnsCfgRoot", "VnsRsFunction", "VnsVConn" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, KeyMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta }
		);
		private string childAction;
		private uint faultCode;
		private string faultMessage;
		private string faultSeverity;
		private string key;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		/// <summary>
		/// The value MarkDirty assigns to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000f;
	}
}
