/*
 * Maps the read-only load-balancing node at relative name "lbp" under "sys/topoctrl" between XML
 * and an object tree. Every property, including Descr and Name, has only a getter and is filled
 * only by LoadFromXml from the matching attributes. DlbMode, Mode and Pri take values from the
 * enumerations listed in their metadata. WriteXml emits every attribute for WriteXmlOption.All. In
 * Dirty mode, once the object reports itself dirty, it writes an attribute-free element followed
 * by its children. Nested elements are created through ClassFactory and loaded recursively into
 * the child collection.
 */
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
	///<summary>Name binding for /topology.	 
	///		Load Balancing configs. 
	///	</summary>
	public class TopoctrlLbP : ManagedObject {

		///<summary>Name binding name.</summary>
		public static string[] AccessPrivilege = {"admin","fabric-connectivity-util"};

		///<summary>Property metadata for Descr.</summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for DlbMode.</summary>
		public static readonly AciPropertyMeta DlbModeMeta = new AciPropertyMeta("DlbMode", "dlbMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aggressive", "conservative", "defaultValue", "off"}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Dn.</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for LcOwn.</summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		///<summary>Property metadata for ModTs.</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Mode.</summary>
		public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "lfr", "traditional"}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Name.</summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Pri.</summary>
		public static readonly AciPropertyMeta PriMeta = new AciPropertyMeta("Pri", "pri", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "off", "on"}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Rn.</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Status.</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});

		///<summary>Meta information for class TopoctrlLbP.</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("TopoctrlLbP", "topoctrlLbP", "lbp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-connectivity-util"}, new AciPropertyMeta[] { DescrMeta, DlbModeMeta, DnMeta, LcOwnMeta, ModTsMeta, ModeMeta, NameMeta, PriMeta, RnMeta, StatusMeta});

		/// <summary>
		/// Covers the four low mask bits. No property here sets a bit, so only MarkDirty changes
		/// dirtyMask0 in this class.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		private string childAction;

		private string descr;

		private string dlbMode;

		private string lcOwn;

		private string modTs;

		private string mode;

		private string name;

		private string pri;

		public TopoctrlLbP() {
		}

		/// <summary>
		/// Sets the parent link and adds this object to the parent's children, so both sides see
		/// the relationship.
		/// </summary>
		public TopoctrlLbP(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Setting all four bits makes a Dirty-mode write emit the element, even though every
		/// attribute is gated on WriteXmlOption.All.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}		


		/// <summary>
		/// Read-only here, with no setter or validation, even though DescrMeta lists it as
		/// ReadWrite.
		/// </summary>
		public string Descr {
			get {
				return this.descr;
			}
			
		}
		/// <summary>
		/// Holds whatever string was loaded. DlbModeMeta lists "aggressive", "conservative",
		/// "defaultValue" and "off", but nothing here enforces that list.
		/// </summary>
		public string DlbMode {
			get {
				return this.dlbMode;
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
		/// Loaded as a raw string. ModeMeta lists "defaultValue", "lfr" and "traditional".
		/// </summary>
		public string Mode {
			get {
				return this.mode;
			}
			
		}
		public string Name {
			get {
				return this.name;
			}
			
		}
		/// <summary>
		/// Loaded as a raw string. PriMeta lists "defaultValue", "off" and "on".
		/// </summary>
		public string Pri {
			get {
				return this.pri;
			}
			
		}

	

		/// <summary>
		/// Appends directly to the children without updating the child's parent reference.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			this.WriteXml(w, "topoctrlLbP", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A Dirty-mode write of an unchanged object emits nothing, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return; 
			w.WriteStartElement(localName);
 
			// For any option other than All, no attribute is written and only the element wrapper
			// and its children appear.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", this.descr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dlbMode", this.dlbMode);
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
				w.WriteAttributeString("mode", this.mode);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pri", this.pri);
			}
			if (option == WriteXmlOption.All) {
				// An empty rn is rebuilt from dn by removing everything up to the last '/' outside
				// square brackets. Example: dn "sys/topoctrl/lbp" gives "lbp".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn); 
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children follow the attributes, because an XmlWriter refuses attributes once element
			// content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read first, because IsEmptyElement is false once the reader moves onto an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					// Each known attribute is copied verbatim into its field, with no validation
					// or dirty marking.
					switch (r.Name) {
						case "childAction": {
							this.childAction = r.Value;
							break;
						}
						case "descr": {
							this.descr = r.Value;
							break;
						}
						case "dlbMode": {
							this.dlbMode = r.Value;
							break;
						}
						case "dn": {
							this.dn = r.Value;
							break;
						}
						case "lcOwn": {
							this.lcOwn = r.Value;
							break;
						}
						case "modTs": {
							this.modTs = r.Value;
							break;
						}
						case "mode": {
							this.mode = r.Value;
							break;
						}
						case "name": {
							this.name = r.Value;
							break;
						}
						case "pri": {
							this.pri = r.Value;
							break;
						}
						case "rn": {
							// If dn has not yet been read when rn arrives empty, dn is still empty
							// and the empty value is stored.
							this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; 
							break;
						}
						case "status": {
							this.status = r.Value;
							break;
						}
						default : {
							// Unrecognised attributes are kept under Utils.FirstCharUpper of their
							// name. This class's WriteXml never writes them back.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
						}
 					}
				}
				catch {
					// Any failure in a case stores the raw value by indexer, which replaces an
					// existing entry rather than adding a second one.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element ends here, since there is no content or end tag to read.
			if (isEmpty)
				return;
			// Reads nested nodes until this element's end tag, skipping text and other node types.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				else if (r.NodeType == XmlNodeType.Element) {
					// Creates the child by element name and loads it at once. That recursive call
					// consumes the child's subtree before this loop continues.
					child.Add(ClassFactory.CreateObject(r.Name));
					((AciBase)child[child.Count-1]).LoadFromXml(r, Acihandle);
				}
			}				
		}

		/// <summary>
		/// Returns the fixed path "sys/topoctrl", the dn of TopoctrlEntity.
		/// </summary>
		public string MakePDn() {
			return String.Format("sys/topoctrl");
		}

	}
}
