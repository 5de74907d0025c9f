/*
 * Holds an object named by subj and type that reports remaining, total and utilization counts, and
 * converts it to and from XML. LoadFromXml copies attributes into the private fields, sends
 * unknown or unparsable attributes to xtraProperty, and then builds any child elements through
 * ClassFactory. WriteXml writes the same attributes back and hands the children to childWriteXml.
 * The relative name comes from MakeRn, or, when rn is empty, from the part of dn after its last
 * slash that sits outside brackets. The static metadata records each attribute's type, access kind
 * and allowed values.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
	public class ActrlcapProv : ManagedObject {
		private string childAction;

		private string lcOwn;

		private string modTs;

		private uint remaining;

		private string subj;

		private uint total;

		private string type;

		private byte utilization;

		/// <summary>
		/// Bits 0 to 3 are set, so the mask is 15. MarkDirty assigns it rather than OR-ing it in,
		/// so any higher bits already in dirtyMask0 are cleared.
		/// </summary>
		private const uint FLD_MASK0 = ( 0U | ( 1U << 0 ) | ( 1U << 1 ) | ( 1U << 2 ) | ( 1U << 3 ) );

		public ActrlcapProv() {
		}

		public ActrlcapProv(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Only subj is set here and type stays null. string.Format prints null as empty, so MakeRn
		/// then gives "actrlcapprov-[rule-namespace]-type-" for subj "rule-namespace".
		/// </summary>
		public ActrlcapProv(ManagedObject pMo, string subj) {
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

		public string LcOwn {
			get { return lcOwn; }
		}

		public string ModTs {
			get { return modTs; }
		}

		public uint Remaining {
			get { return remaining; }
		}

		public string Subj {
			get { return subj; }
		}

		public uint Total {
			get { return total; }
		}

		public string Type {
			get { return type; }
		}

		public byte Utilization {
			get { return utilization; }
		}

		/// <summary>
		/// Only adds mo to the child list and does not set its parent, unlike the constructors. A
		/// ManagedObject that is not an AciBase makes the cast throw InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "actrlcapProv", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option, a clean object writes nothing at all, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && ! IsDirty() ) {
				return ;
			}
			w.WriteStartElement(localName);
			// Each attribute is written only under All. So under Dirty, a dirty object writes a
			// bare element that holds only its children.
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
				w.WriteAttributeString("remaining", XmlConvert.ToString(remaining));
			}
			if (option == WriteXmlOption.All ) {
				// When rn is empty, the regex removes the longest leading part that ends in a
				// slash and has balanced square brackets. "sys/actrlcapprov-[x]-type-limit"
				// becomes "actrlcapprov-[x]-type-limit".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("subj", subj);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("total", XmlConvert.ToString(total));
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("type", type);
			}
			if (option == WriteXmlOption.All ) {
				w.WriteAttributeString("utilization", XmlConvert.ToString(utilization));
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is read before moving onto the attributes, because IsEmptyElement is false
			// while the reader sits on an attribute node.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name ) {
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
						case "remaining":
							// A non-numeric or out-of-range value makes XmlConvert throw. The
							// catch then stores the raw text and remaining keeps its earlier
							// value.
							remaining = XmlConvert.ToUInt32(r.Value);
							break ;
						case "rn":
							// The fallback works only if dn was read earlier in attribute order.
							// If rn comes first, dn is still empty and an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break ;
						case "status":
							status = r.Value;
							break ;
						case "subj":
							subj = r.Value;
							break ;
						case "total":
							total = XmlConvert.ToUInt32(r.Value);
							break ;
						case "type":
							type = r.Value;
							break ;
						case "utilization":
							// The byte range is 0 to 255, so "300" throws OverflowException. It
							// ends up as xtraProperty["Utilization"] while utilization stays 0.
							utilization = XmlConvert.ToByte(r.Value);
							break ;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Catches any failure in the switch, including an Add that fails in the
					// default branch, and stores the value through the indexer.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement ) {
				return ;
			}
			// Reads until this element's end tag. Text, whitespace and other non-element nodes are
			// skipped, and each child element is loaded recursively.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement ) {
					return ;
				}
				else if (r.NodeType != XmlNodeType.Element ) {
					continue ;
				}
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it stays in the list even if its loading
				// throws.
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public static string[] AccessPrivilege = new String[] {"admin" };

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

		public static readonly AciPropertyMeta RemainingMeta = new AciPropertyMeta("Remaining",
			"remaining", typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, 
			null,
			null, new string[] {  }, new string[] { "0-4294967295" });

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

		public static readonly AciPropertyMeta SubjMeta = new AciPropertyMeta("Subj",
			"subj", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null, 
			null,
			null, new string[] { "defaultValue", "rule-namespace", "scope-namespace", "unknown" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TotalMeta = new AciPropertyMeta("Total",
			"total", typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, 
			null,
			null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type",
			"type", typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null, 
			null,
			null, new string[] { "defaultValue", "limit" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UtilizationMeta = new AciPropertyMeta("Utilization",
			"utilization", typeof(byte),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null, 
			null,
			null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The naming pattern matches the text MakeRn builds. The property list follows the
		/// alphabetical order of the XML names and has no entry for childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ActrlcapProv", "actrlcapProv", "actrlcapprov-{[Subj]}-type-{type}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly, 
			new string[] {  }, 
			new string[] { "admin" }, 
			new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RemainingMeta, RnMeta, StatusMeta, SubjMeta, TotalMeta, TypeMeta, UtilizationMeta });

		/// <summary>
		/// subj is placed in brackets, so a slash inside subj is not taken as a dn separator by the
		/// rn regex.
		/// </summary>
		public override string MakeRn() {
			return (string.Format("actrlcapprov-[{0}]-type-{1}", subj, type));
		}

		/// <summary>
		/// Returns the fixed parent name "sys" no matter what the fields hold.
		/// </summary>
		public string MakePDn() {
			return (string.Format("sys"));
		}
	}
}
