/*
 * Holds one managed object's state as fields, read from an XML element by LoadFromXml and written
 * back by WriteXml. Besides the common attributes, it carries three read-only values: configQual,
 * configSt and pathObjectDn. These are filled only from XML and written only with the All option.
 * The four writable string properties validate the value, then set their bit in dirtyMask0, then
 * store it. WriteXml's Dirty mode relies on that mask to emit just what changed since the bits
 * were last set. LoadFromXml bypasses the setters, so loading neither validates nor marks anything
 * dirty.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	public class FabricOosPathIssues : ManagedObject  {
		public static String[] AccessPrivilege = { "admin" };
		/// <summary>
		/// Accepts up to three comma-separated qualifiers, for example
		/// "not-applicable,invalid-path", or an empty value, since every part of the pattern is
		/// optional.
		/// </summary>
		public static readonly AciPropertyMeta ConfigQualMeta = new AciPropertyMeta("ConfigQual", "configQual", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|invalid-path),){0,2}(defaultValue|not-applicable|invalid-path){0,1}", new string[] {}, new string[] {"0-4294967295"});
		private String configQual;

		public String ConfigQual {
			get {
				return configQual;
			}
		}
		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] {"0-4294967295"});
		private String configSt;

		public String ConfigSt {
			get {
				return configSt;
			}
		}
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// These bits share dirtyMask0 with dn 0x1, rn 0x2, status 0x4 and the extra-property bit
		/// 0x8 that WriteXml tests directly, so the eight bits 0x1 to 0x80 are fully used.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x10;
		private String descr;

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public String Descr {
			get {
				return descr;
			}
			set {
				// The check comes first, so a value failing the pattern throws a
				// ValidationException before dirtyMask0 or the field is touched; a null value
				// passes the regular-expression check.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_DN = 0x1;

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		private String lcOwn;

		public String LcOwn {
			get {
				return lcOwn;
			}
		}
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		private String modTs;

		public String ModTs {
			get {
				return modTs;
			}
		}
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		private String monPolDn;

		public String MonPolDn {
			get {
				return monPolDn;
			}
		}
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_NAME = 0x20;
		private String name;

		/// <summary>
		/// The anchored pattern rejects spaces and anything beyond 64 characters: "path_1" passes,
		/// while "path 1" throws.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public String Name {
			get {
				return name;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_OWNERKEY = 0x40;
		private String ownerKey;

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public String OwnerKey {
			get {
				return ownerKey;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_OWNERTAG = 0x80;
		private String ownerTag;

		/// <summary>
		/// OwnerTag takes the same characters as OwnerKey but allows only 64 of them instead of
		/// 128.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public String OwnerTag {
			get {
				return ownerTag;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}
		/// <summary>
		/// pathObjectDn has no setter, and its bit is absent from dirtyMask0, so WriteXml emits it
		/// only with All.
		/// </summary>
		public static readonly AciPropertyMeta PathObjectDnMeta = new AciPropertyMeta("PathObjectDn", "pathObjectDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		private String pathObjectDn;

		public String PathObjectDn {
			get {
				return pathObjectDn;
			}
		}
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_RN = 0x2;

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		private const uint FLD_MASK0_STATUS = 0x4;
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		private UInt16 uid;

		public UInt16 Uid {
			get {
				return uid;
			}
		}

		/// <summary>
		/// Collects all fourteen property descriptors declared above, alphabetically by property
		/// name.
		/// </summary>
		public readonly static AciMoMeta Meta = new AciMoMeta("FabricOosPathIssues", "fabricOosPathIssues", "pathissues", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] { ConfigQualMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PathObjectDnMeta, RnMeta, StatusMeta, UidMeta});

		protected internal string ChildAction
		{
			get { return childAction; }
		}

		private String childAction;
		public FabricOosPathIssues() {
		} 

   

		public override void MarkDirty() {
			// Sets every bit used by this class, so a following Dirty write sends each writable
			// attribute and all extra properties.
			dirtyMask0 = 0xFF;
		}

		/// <summary>
		/// Sets the parent link before the parent adds this object, so pMo must not be null.
		/// </summary>
		public FabricOosPathIssues(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fabricOosPathIssues", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, an object that IsDirty reports as unchanged writes nothing, not even an
			// empty element. With All, every attribute is written. Any other option writes only
			// the writable ones: descr, dn, name, ownerKey, ownerTag, rn, status, and the extra
			// properties.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// childAction, configQual, configSt, lcOwn, modTs, monPolDn and pathObjectDn have no
			// dirty bit, so they appear only in the All form.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configQual", configQual);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configSt", configSt);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_DN) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
			if (option == WriteXmlOption.All) w.WriteAttributeString("pathObjectDn", pathObjectDn);
			// An empty rn is derived from dn by deleting the longest prefix that ends in a slash
			// outside brackets, with the d group counting [ against ]. For example,
			// "x/y/pathissues" gives "pathissues", and "x/paths-1/pathep-[eth1/2]" keeps
			// "pathep-[eth1/2]" because the slash inside brackets is skipped.
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_RN) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & FLD_MASK0_STATUS) != 0) w.WriteAttributeString("status", status);
			// If parsing the uid attribute failed, its raw text sits in xtraProperty under "Uid".
			// This line then stays silent, and the loop below writes it as "uid", so the attribute
			// appears only once.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if (option != WriteXmlOption.Dirty  || (dirtyMask0 & 0x8) != 0) { 
				// Extra keys were stored with their first letter raised, so lowering it here
				// restores the attribute name as read.
				foreach (var key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			};
			// Children are written after all attributes and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// On an attribute node IsEmptyElement is false, so it must be captured while the
			// reader is still on the element; otherwise an empty element would start the child
			// loop on the following nodes.
			var isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "configQual":
							configQual = r.Value;
							break;
						case "configSt":
							configSt = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "monPolDn":
							monPolDn = r.Value;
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
						case "pathObjectDn":
							pathObjectDn = r.Value;
							break;
						case "rn":
							// This uses dn only if the dn attribute was read earlier in the same
							// element; if rn comes first, dn still holds its earlier value,
							// possibly null, and the empty rn is kept.
							rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// A value outside 0 to 65535 or not numeric, e.g. "-1", throws, and
							// the catch stores the text under "Uid" instead.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Attributes this class does not know are kept, with their first
							// letter raised, so they survive a load and write round trip.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Catches any failure in the switch, such as a bad uid or an Add on a key
					// already present, and records the raw value through the indexer instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (!isEmptyElement) {
				while(r.Read()) {
					// The first end tag reached ends the loop, and non-element nodes such as text
					// are skipped. Each element is turned into an object by ClassFactory from its
					// tag name, appended to child, and then asked to load itself from the reader,
					// starting at its own start tag.
					if(r.NodeType == XmlNodeType.EndElement) break;
					if(r.NodeType != XmlNodeType.Element) continue;
					AciBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
				}
			}
		}
		public string MakePDn() {
			// Returns the literal text "None", not null, so a caller building a path from it gets
			// that word.
			return string.Format("None");
		}
	}
}
