/*
 * Represents one stpUnAllocEncapBlkDef object, named by two unsigned numbers, from and to, and
 * moves it to and from XML. LoadFromXml copies attributes into fields, parsing from and to as
 * 32-bit unsigned integers. Unknown or unparsable attributes are kept in xtraProperty, and nested
 * elements are then loaded as child objects through ClassFactory. WriteXml writes the attributes
 * back, with the two numbers turned into text, and then the children. MakeRn builds the relative
 * name from the two numbers, and the static metadata describes each property and the name pattern.
 */
using System;
using System.Linq;
using Calranex.Aci;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	public class StpUnAllocEncapBlkDef : ManagedObject {
		string childAction;
		string descr;
		/// <summary>
		/// This is one of the two naming values; it is 0 until loaded, because no constructor here
		/// sets it.
		/// </summary>
		uint from;
		string lcOwn;
		string modTs;
		string name;
		string ownerKey;
		string ownerTag;
		uint to;

		private const uint FLD_MASK0 = (uint)0xfu;

		public StpUnAllocEncapBlkDef() {
		}

		public StpUnAllocEncapBlkDef(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 as a whole rather than adding bits to it.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction; }
		}
		public string Descr {
			get { return descr; }
		}
		public uint From {
			get { return from; }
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
		public string OwnerKey {
			get { return ownerKey; }
		}
		public string OwnerTag {
			get { return ownerTag; }
		}
		public uint To {
			get { return to; }
		}
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "stpUnAllocEncapBlkDef", option);
		}

		/// <summary>
		/// Under Dirty a clean object is skipped entirely. A dirty one writes a bare element with
		/// its children only, since each attribute is gated on All.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", descr);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if(option == WriteXmlOption.All) {
				// XmlConvert.ToString writes the number as plain digits, so the text round-trips
				// through XmlConvert.ToUInt32 in LoadFromXml.
				w.WriteAttributeString("from", XmlConvert.ToString(from));
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("name", name);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if(option == WriteXmlOption.All) {
				// When rn is empty but dn is set, rn is taken as the part of dn after its last
				// slash outside square brackets, with the balancing group d counting bracket
				// depth.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("to", XmlConvert.ToString(to));
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This must be captured before the attribute loop, because IsEmptyElement is false on
			// attribute nodes. An empty element has no end tag for the child loop to stop at.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				case "childAction":
					childAction = r.Value;
					break;
				case "descr":
					descr = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "from":
					// XmlConvert.ToUInt32 throws on text outside 0-4294967295, such as -1 or
					// 4294967296, and on text that is not a number. The catch below then stores
					// the raw text in xtraProperty under the key Utils.FirstCharUpper returns for
					// the name, and the field keeps its earlier value, 0 on a new object.
					from = XmlConvert.ToUInt32(r.Value);
					break;
				case "lcOwn":
					lcOwn = r.Value;
					break;
				case "modTs":
					modTs = r.Value;
					break;
				case "name":
					name = r.Value;
					break;
				case "ownerKey":
					ownerKey = r.Value;
					break;
				case "ownerTag":
					ownerTag = r.Value;
					break;
				case "rn":
					// The dn fallback takes effect only if dn was already read earlier in this
					// loop; an empty rn with no dn yet stays empty.
					rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
					break;
				case "status":
					status = r.Value;
					break;
				case "to":
					to = XmlConvert.ToUInt32(r.Value);
					break;
				default:
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
				} catch {
					// This covers every throwing case, including a failed number parse or an Add
					// whose key is already present; the indexer stores the value in its place.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmptyElement) return;

			// Stops at this element's end tag and skips non-element nodes. Each nested element is
			// created by ClassFactory from its name, added to child, and then reads its own
			// content from the same reader.
			while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;

			AciBase mo = ClassFactory.CreateObject(r.Name);
			child.Add(mo);
			mo.LoadFromXml(r, Acihandle);
			} //while
		} //LoadFromXml

		public override string MakeRn() {
			// For from 100 and to 200 the result is unallocencapblkdef-100-200, the form of the rn
			// pattern in Meta.
			return string.Format("unallocencapblkdef-{0}-{1}",from.ToString(),to.ToString());
		}
		public string MakePDn() {
			return string.Format("None");
		}

	public static string[] AccessPrivilege = {"admin"};

	/// <summary>
	/// The pattern accepts up to 128 characters drawn from letters, digits, space and the listed
	/// punctuation.
	/// </summary>
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}
	);

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {}, new string[] {"0-4294967295"}
	);

	/// <summary>
	/// From and To are the Naming properties, matching their use in MakeRn and in the rn pattern in
	/// Meta.
	/// </summary>
	public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(uint),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"}
	);

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
	);

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
	);

	/// <summary>
	/// The pattern accepts up to 64 letters, digits, hyphens, dots, colons and underscores.
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"}
	);

	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}
	);

	/// <summary>
	/// This allows the same characters as OwnerKeyMeta, but a length of only up to 64.
	/// </summary>
	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"}
	);

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {}, new string[] {"0-4294967295"}
	);

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
	);

	public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(uint),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"}
	);
		/// <summary>
		/// Lists the class and element names, the rn pattern with from and to, and FaultDelegate.
		/// It also gives the admin privilege and the property metadata in alphabetical order of XML
		/// name.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"StpUnAllocEncapBlkDef", "stpUnAllocEncapBlkDef", "unallocencapblkdef-{from}-{to}", _VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly, new string[] {"FaultDelegate"}, new string[] {
		"admin"},
			new AciPropertyMeta[] {DescrMeta, DnMeta, FromMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, ToMeta}
		);
	} //End of class StpUnAllocEncapBlkDef
}//End of namespace
