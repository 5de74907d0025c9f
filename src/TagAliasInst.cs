/*
 * Holds a read-only alias record that is filled from an XML element and written back out as one.
 * LoadFromXml copies each known attribute into a private field, puts any other attribute into
 * xtraProperty, then builds a child object for every nested element through ClassFactory. WriteXml
 * walks the same fields in the other direction and lets childWriteXml emit the children. The class
 * has no setters, so its fields change only in LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	public class TagAliasInst: ManagedObject {
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;
		/// <summary>
		/// Covers the four low dirty bits. MarkDirty copies this whole mask into dirtyMask0, and
		/// nothing in this class sets a single bit.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		private static Dictionary<string, int> propertyIndex;

		// Constructors
		public TagAliasInst() { }

		public TagAliasInst(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		// Methods
		override public void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		// Mo class and dn info
		public static string[] AccessPrivilege = new string[] {"admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("TagAliasInst", "tagAliasInst", "alias", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
		// Properties
		protected internal string ChildAction { 
			get { return this.childAction; }
		}

		public string LcOwn { 
			get { return this.lcOwn; }
		}

		public string ModTs { 
			get { return this.modTs; }
		}

		public string Name { 
			get { return this.name; }
		}

		// Methods
		public void AddChild(ManagedObject mo) {
			// The cast throws InvalidCastException when mo does not derive from AciBase, so only
			// AciBase objects reach child.
			this.child.Add((AciBase)mo);
		}

		// Methods
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "tagAliasInst", option);
		}
		/// <summary>
		/// In Dirty mode a clean object writes nothing at all. With All every attribute below is
		/// written, and any other option emits only the element and its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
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
				// When rn is empty and dn is set, rn becomes the part of dn after its last slash
				// outside square brackets. The balancing group d counts open brackets, and the
				// conditional rejects a slash while any bracket is open. For dn "uni/tag-[a/b]"
				// the prefix "uni/" is removed, giving "tag-[a/b]". A dn with no such slash is
				// written unchanged.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// True when the element is self-closing, in which case there is no content to read
			// after the attributes.
			bool hasChild = r.IsEmptyElement;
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
						case "name":
							this.name = r.Value;
							break;
						case "rn":
							// The fallback reads this.dn, so it only takes effect when the dn
							// attribute comes before rn. Otherwise dn is still unset and an empty
							// rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Unknown attributes are keyed with their first letter upper-cased, so
							// "fooBar" is stored as "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Any exception from the switch lands here, for example Add rejecting a key
					// that is already present. The indexer then stores the value, overwriting
					// instead of throwing.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (hasChild)
				return;
			// Each nested element is created by ClassFactory from its tag name, added to child,
			// and then loads its own subtree. The loop ends at the first end tag left over, which
			// is this element's.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase iobj = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(iobj);
				iobj.LoadFromXml(r, Acihandle);
			}
		}

		// Determine method to build parent Dn
		public string MakePDn() {
 			// Returns the fixed text "None", not a dn.
 			return string.Format("None");
		}
	}
}
