/*
 * Maps the output-only node at relative name "topoctrl" under "sys" between XML and an object
 * tree. Meta lists TopoctrlLbP, TopoctrlShardRdnP, TopoctrlVirtDom and TopoctrlVxlanP as its child
 * classes. Every property is read-only here and is filled only by LoadFromXml. WriteXml therefore
 * writes attributes only for WriteXmlOption.All. In the other modes it emits a bare element that
 * carries just the serialised children. Nested elements are built through ClassFactory and loaded
 * recursively into the shared child collection.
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
	///<summary>Name binding for /topology/virtual-data-center.	 
	///		DC Agent entity (topology-controller) 
	///	</summary>
	public class TopoctrlEntity : ManagedObject {

		///<summary>Name binding name.</summary>
		public static string[] AccessPrivilege = {"admin","fabric-connectivity-util"};

		///<summary>Property metadata for Dn.</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for LcOwn.</summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		///<summary>Property metadata for ModTs.</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Name.</summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Rn.</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

		///<summary>Property metadata for Status.</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});

		///<summary>Meta information for class TopoctrlEntity.</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("TopoctrlEntity", "topoctrlEntity", "topoctrl", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"TopoctrlLbP", "TopoctrlShardRdnP", "TopoctrlVirtDom", "TopoctrlVxlanP"}, new string[] {"admin", "fabric-connectivity-util"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

		/// <summary>
		/// Covers the four low bits used by other classes for dn, rn, status and extra properties.
		/// Within this class, only MarkDirty writes dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		private string childAction;

		private string lcOwn;

		private string modTs;

		private string name;

		public TopoctrlEntity() {
		}

		/// <summary>
		/// Registers this object with its parent and adds it to the parent's children in one step.
		/// </summary>
		public TopoctrlEntity(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Setting the mask lets a Dirty-mode write pass the IsDirty check and reach the children,
		/// even though no attribute here is mask-gated.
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
		/// Read-only, with no setter, so the value comes only from a loaded "name" attribute.
		/// </summary>
		public string Name {
			get {
				return this.name;
			}
			
		}

	

		/// <summary>
		/// Adds without setting the child's parent reference.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			this.WriteXml(w, "topoctrlEntity", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode, nothing is written for an object that reports no changes, so its
			// children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return; 
			w.WriteStartElement(localName);
 
			// Every attribute is gated on WriteXmlOption.All. In Dirty or any other mode, the
			// element is written with no attributes, and its children follow.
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
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All) {
				// Falls back to the last unbracketed path segment of dn when rn is empty. Example:
				// dn "sys/topoctrl" gives "topoctrl", matching the relative name in Meta.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn); 
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children are written after the attributes and before the end tag, which closes this
			// element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before attribute navigation, because the reader reports false for
			// IsEmptyElement while on an attribute node.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					// Values are stored as raw strings with no validation or dirty marking.
					switch (r.Name) {
						case "childAction": {
							this.childAction = r.Value;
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
						case "name": {
							this.name = r.Value;
							break;
						}
						case "rn": {
							// The dn fallback only applies if dn was read earlier in the attribute
							// order.
							this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value; 
							break;
						}
						case "status": {
							this.status = r.Value;
							break;
						}
						default : {
							// Unknown attributes are collected here, but this class's WriteXml
							// does not emit xtraProperty entries.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
						}
 					}
				}
				catch {
					// If a case throws, the value is stored by indexer, replacing any earlier
					// entry under the same key.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// Self-closing elements have no children or end tag, so reading stops after the
			// attributes.
			if (isEmpty)
				return;
			// Stops at the first end tag at this level. Each child's LoadFromXml consumes its own
			// subtree first.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				else if (r.NodeType == XmlNodeType.Element) {
					// The element name selects the class, and the new child is loaded at once with
					// the same handle.
					child.Add(ClassFactory.CreateObject(r.Name));
					((AciBase)child[child.Count-1]).LoadFromXml(r, Acihandle);
				}
			}				
		}

		/// <summary>
		/// Returns the fixed parent path "sys".
		/// </summary>
		public string MakePDn() {
			return String.Format("sys");
		}

	}
}
