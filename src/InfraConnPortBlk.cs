/*
 * Represents a port block: a named range from one card and port to another, all held as strings,
 * that is loaded from XML and written back to it. Each settable property first checks its value
 * against a regular expression attribute, then sets its own bit in dirtyMask0. WriteXml reads
 * those bits, so the Dirty option writes only the attributes that changed. LoadFromXml fills
 * fields straight from attributes with no validation and no dirty bits, keeps unknown attributes
 * in xtraProperty, and builds child elements through ClassFactory. The static meta fields describe
 * the same properties and the portblk-{name} naming rule that MakeRn builds.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// LoadFromXml fills every field below, but only fromCard, fromPort, name, toCard and toPort
	/// also have setters, so the others change only when XML is loaded.
	/// </summary>
	public class InfraConnPortBlk : ManagedObject {
		private string childAction;
		private string fromCard;
		private string fromPort;
		private string lcOwn;
		private string modTs;
		private string name;
		private string toCard;
		private string toPort;
		private ushort uid;

		#region ManagedObject support

		/// <summary>
		/// WriteXml tests bits 0 to 3 of dirtyMask0 for dn, rn, status and the extra properties, so
		/// this class's own bits start at 4.
		/// </summary>
		private const uint FLD_MASK0_FROMCARD = 1u << 4;
		private const uint FLD_MASK0_FROMPORT = 1u << 5;
		private const uint FLD_MASK0_NAME = 1u << 6;
		private const uint FLD_MASK0_TOCARD = 1u << 7;
		private const uint FLD_MASK0_TOPORT = 1u << 8;
		/// <summary>
		/// Combines every bit that WriteXml tests: 0x0F for the four shared bits plus bits 4 to 8,
		/// which gives 0x1FF in all.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000Fu
			| FLD_MASK0_FROMCARD
			| FLD_MASK0_FROMPORT
			| FLD_MASK0_NAME
			| FLD_MASK0_TOCARD
			| FLD_MASK0_TOPORT
			;

		public InfraConnPortBlk() : base() {
		}

		/// <summary>
		/// Links both ways, in order: the new object records pMo as its parent, then pMo adds the
		/// object to its own managed objects.
		/// </summary>
		public InfraConnPortBlk(ManagedObject pMo) : base() {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Replaces the mask rather than OR-ing into it, so the next Dirty write includes dn, rn,
		/// status, the extras and all five settable fields.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		#endregion

		#region Properties

		protected internal string ChildAction {
			get { return childAction; }
		}

		/// <summary>
		/// The pattern takes a number in range or the meta's named value, so "0" or "101"
		/// throws ValidationException before the field or mask changes.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]|100|defaultValue)$")]
		public string FromCard {
			get { return fromCard; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FromCard" });
				dirtyMask0 |= FLD_MASK0_FROMCARD;
				fromCard = value;
			}
		}

		/// <summary>
		/// Accepts 1-9, 10-99, 100-119 and 120-127, matching the 1-127 range in FromPortMeta; "127"
		/// matches 12[0-7], while "128" and "07" both fail.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]|1[0-1][0-9]|12[0-7]|defaultValue)$")]
		public string FromPort {
			get { return fromPort; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FromPort" });
				dirtyMask0 |= FLD_MASK0_FROMPORT;
				fromPort = value;
			}
		}

		public string LcOwn {
			get { return lcOwn; }
		}

		public string ModTs {
			get { return modTs; }
		}

		/// <summary>
		/// Allows one to 64 letters, digits or - . : _ characters. The value becomes the rn through
		/// MakeRn, so name "b1" gives "portblk-b1".
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get { return name; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		/// <summary>
		/// Uses the same pattern and 1-100 range as FromCard.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]|100|defaultValue)$")]
		public string ToCard {
			get { return toCard; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ToCard" });
				dirtyMask0 |= FLD_MASK0_TOCARD;
				toCard = value;
			}
		}

		[RegularExpression(@"^([1-9]|[1-9][0-9]|1[0-1][0-9]|12[0-7]|defaultValue)$")]
		public string ToPort {
			get { return toPort; }
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ToPort" });
				dirtyMask0 |= FLD_MASK0_TOPORT;
				toPort = value;
			}
		}

		public ushort Uid {
			get { return uid; }
		}

		#endregion

		/// <summary>
		/// Appends mo to the child list that childWriteXml receives, but unlike the pMo constructor
		/// it does not set mo's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		#region WriteXml and LoadFromXml support

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "infraConnPortBlk", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, an unchanged object writes nothing at all, not even an empty element,
			// so its children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Read-only attributes (childAction, lcOwn, modTs, uid) are written only for All.
			// Settable ones are written for every option except Dirty, and for Dirty only when
			// their bit is set.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty ||
					((dirtyMask0 & 0x00000001u) != 0)) {
				w.WriteAttributeString("dn", dn);
			}
			if (option != WriteXmlOption.Dirty ||
					((dirtyMask0 & FLD_MASK0_FROMCARD) != 0)) {
				w.WriteAttributeString("fromCard", fromCard);
			}
			if (option != WriteXmlOption.Dirty ||
					((dirtyMask0 & FLD_MASK0_FROMPORT) != 0)) {
				w.WriteAttributeString("fromPort", fromPort);
			}
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option != WriteXmlOption.Dirty ||
					((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
				w.WriteAttributeString("name", name);
			}
			if (option != WriteXmlOption.Dirty ||
					((dirtyMask0 & 0x00000002u) != 0)) {
				// When rn is empty but dn is set, the regex strips everything through the last
				// slash outside square brackets. So "uni/infra/portblk-b1" gives "portblk-b1", and
				// "a/x-[p/q]" gives "x-[p/q]", because the balancing group skips the slash inside
				// brackets.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) &&
					!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty ||
					((dirtyMask0 & 0x00000004u) != 0)) {
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty ||
					((dirtyMask0 & FLD_MASK0_TOCARD) != 0)) {
				w.WriteAttributeString("toCard", toCard);
			}
			if (option != WriteXmlOption.Dirty ||
					((dirtyMask0 & FLD_MASK0_TOPORT) != 0)) {
				w.WriteAttributeString("toPort", toPort);
			}
			// Skipped when LoadFromXml's catch stored an unparsable uid under the key Uid, because
			// the extra-property loop below then writes that raw value instead.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if (option != WriteXmlOption.Dirty ||
					((dirtyMask0 & 0x00000008u) != 0)) {
				// Extra keys were stored with an upper-case first letter, so the first letter is
				// lowered back to the attribute form here.
				foreach (var x in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(x), xtraProperty[x]);
				}
			}
 			// Writes the children inside this element, before its end tag, using the same option.
 			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Sets fields directly, with no pattern check and no dirty bits.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "fromCard":
							fromCard = r.Value;
							break;
						case "fromPort":
							fromPort = r.Value;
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
						case "rn":
							// Derives rn from dn only if the dn attribute came earlier in the
							// element; if rn is read before dn, an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
								Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "toCard":
							toCard = r.Value;
							break;
						case "toPort":
							toPort = r.Value;
							break;
						case "uid":
							// A value that is not numeric or lies outside 0-65535 makes ToUInt16
							// throw, and the catch then keeps the raw text in xtraProperty under
							// Uid.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes are kept so they can be written back.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// A failed conversion is stored as an extra property.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading stops here.
			if (wasEmpty) return;
			// Reading stops at this element's end tag; a child loaded the same way consumes its
			// own end tag first, and text or whitespace nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The element name selects the class, and the child then reads its own attributes
				// and subtree with the same handle.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		#endregion

		/// <summary>
		/// Builds the relative name from name alone, matching the portblk-{name} rule in Meta.
		/// </summary>
		public override string MakeRn() {
			return string.Format("portblk-{0}", name);
		}

		public string MakePDn() {
			// Returns the literal text None, since string.Format with no placeholders leaves it
			// unchanged.
			return string.Format("None");
		}

		/// <summary>
		/// Holds the same three privileges that Meta lists.
		/// </summary>
		public static string[] AccessPrivilege = {
			"access-connectivity-l2",
			"access-equipment",
			"admin",
		};
		#region Meta
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The defaultValue entry and the 1-100 range match what the FromCard regex admits.
		/// </summary>
		public static readonly AciPropertyMeta FromCardMeta = new AciPropertyMeta("FromCard", "fromCard", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-100"});
		public static readonly AciPropertyMeta FromPortMeta = new AciPropertyMeta("FromPort", "fromPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-127"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ToCardMeta = new AciPropertyMeta("ToCard", "toCard", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-100"});
		public static readonly AciPropertyMeta ToPortMeta = new AciPropertyMeta("ToPort", "toPort", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-127"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Marks the class InputOutput, with the rn rule portblk-{name}, an empty child-class list
		/// and the eleven property metas above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraConnPortBlk", "infraConnPortBlk", "portblk-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"access-connectivity-l2", "access-equipment", "admin"}, new AciPropertyMeta[] {DnMeta, FromCardMeta, FromPortMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, ToCardMeta, ToPortMeta, UidMeta});
		#endregion

		// End of InfraConnPortBlk class definition
	}
}
