/*
 * Converts one vnsVGrp element to and from XML, handling the same attributes as VnsVFunc plus a
 * ushort id and a priKey string. LoadFromXml copies attributes into fields and keeps unknown or
 * unparsable ones in xtraProperty. It also builds one child per nested element through
 * ClassFactory. WriteXml emits the attributes alphabetically, then the children. priKey, not name,
 * is the naming attribute: it comes from the three-argument constructor or from loading, and
 * MakeRn wraps it in square brackets.
 */
using System;

namespace Calranex.Aci
{
	public class VnsVGrp : ManagedObject {
		public VnsVGrp() {
		}
		/// <summary>
		/// Links both ways: records pMo as parent, then registers this object with pMo; pMo must
		/// not be null.
		/// </summary>
		public VnsVGrp(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Attaches to pMo before priKey is assigned, so priKey is still unset while
		/// AddManagedObject runs; the key given here is what MakeRn later uses.
		/// </summary>
		public VnsVGrp(ManagedObject pMo, string priKey) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.priKey = priKey;
		}
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than adding bits to it.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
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
		/// <summary>
		/// Within this class id is assigned only from the id attribute, so it stays 0 until loaded.
		/// </summary>
		public ushort Id {
			get {
				return id;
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
		/// Assigned only by the three-argument constructor or by LoadFromXml.
		/// </summary>
		public string PriKey {
			get {
				return priKey;
			}
		}
		/// <summary>
		/// Appends to the child list LoadFromXml fills; the cast throws InvalidCastException if mo
		/// is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsVGrp", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, a clean object writes nothing, not even its children; with any option
			// other than All, only the tag and children are written.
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
				// XmlConvert writes the ushort in invariant form, e.g. 7 as "7", which ToUInt16 in
				// LoadFromXml reads back.
				w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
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
				w.WriteAttributeString("priKey", this.priKey);
			}
			if(option == WriteXmlOption.All) {
				// When rn is unset it comes from dn. The pattern counts [ and ], and only a slash
				// reached with every bracket closed ends the match; greedy matching picks the last
				// such slash. For dn uni/x/vGrp-[a/b], the slash inside the brackets is skipped,
				// so rn becomes vGrp-[a/b] rather than b].
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children come after every attribute, since XmlWriter rejects attributes once content
			// has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Read before the reader moves onto attribute nodes, where IsEmptyElement no longer
			// describes the element.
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
							this.faultCode = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "faultMessage":
							this.faultMessage = r.Value;
							break;
						case "faultSeverity":
							this.faultSeverity = r.Value;
							break;
						case "id":
							// ToUInt16 throws for text outside 0 to 65535, e.g. 70000, or for
							// non-numeric text; the catch keeps the raw text in xtraProperty, and
							// id keeps its previous value.
							this.id = System.Xml.XmlConvert.ToUInt16(r.Value);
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
						case "priKey":
							this.priKey = r.Value;
							break;
						case "rn":
							// Uses dn only if dn was already read, that is, if it appears before
							// rn in the element.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Unrecognised attributes are stored under the name
							// Utils.FirstCharUpper gives them.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					// The indexer overwrites any existing entry, so a second failure under the
					// same name does not throw.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag to stop the loop below, so reading on would
			// consume the parent's nodes.
			if(empty)
				return;
			// Depends on each child's LoadFromXml stopping on that child's end tag, so the first
			// EndElement reached here closes this element.
			while(r.Read()) {
				if(r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
				// Text, whitespace and comments between children are ignored.
				if(r.NodeType != System.Xml.XmlNodeType.Element)
					continue;
				AciBase fc = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(fc);
				fc.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// priKey a/b gives vGrp-[a/b]; the brackets let the rn derivation in WriteXml skip slashes
		/// inside the key, and the format matches vGrp-{[PriKey]} in Meta.
		/// </summary>
		public override string MakeRn() {
			return string.Format("vGrp-[{0}]", this.priKey);
		}

		/// <summary>
		/// Returns the fixed text None and reads no field.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		/// <summary>
		/// One descriptor per attribute, in the alphabetical order WriteXml uses; all are collected
		/// in Meta below.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cleared", "critical", "defaultValue", "info", "major", "minor", "warning" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Unlike in VnsVFunc, name here is ReadWrite rather than Naming, and its pattern allows an
		/// empty value as well as up to 16 characters.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// priKey is the Naming attribute, the value MakeRn places inside the brackets.
		/// </summary>
		public static readonly AciPropertyMeta PriKeyMeta = new AciPropertyMeta("PriKey", "priKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// status accepts up to three comma-separated words from created, modified and deleted, and
		/// also an empty value.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Ties together the class name, the element name and the bracketed rn pattern. It lists
		/// related class names including VnsVFunc, the privileges also found in AccessPrivilege,
		/// and all thirteen descriptors above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsVGrp", "vnsVGrp", "vGrp-{[PriKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "HealthNodeInst", "ResConsumer", "VnsCfgRoot", "VnsVFunc" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, IdMeta, KeyMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, PriKeyMeta, RnMeta, StatusMeta }
		);
		private string childAction;
		private uint faultCode;
		private string faultMessage;
		private string faultSeverity;
		private ushort id;
		private string key;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string priKey;
		/// <summary>
		/// The value MarkDirty assigns to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000f;
	}
}
