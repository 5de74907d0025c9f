using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci {
	/// <summary>
	/// aaa UserCert core
	/// </summary>
	public class AaaUserCert : ManagedObject {

		public static string[] AccessPrivilege = new string[] { "aaa","admin" };

		public static readonly AciPropertyMeta CertificateDecodeInformationMeta = new AciPropertyMeta(
			"CertificateDecodeInformation", "certificateDecodeInformation", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null,
			null, new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta(
			"Data", "data", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null,
			null, new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
			"Descr", "descr", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn", "dn", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256,
			null, new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta FingerprintMeta = new AciPropertyMeta(
			"Fingerprint", "fingerprint", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)512,
			null, new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn", "lcOwn", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null,
			null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs", "modTs", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
			"Name", "name", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming, null, null,
			@"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
			"OwnerKey", "ownerKey", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
			"OwnerTag", "ownerTag", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta PublicKeyMeta = new AciPropertyMeta(
			"PublicKey", "publicKey", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null,
			null, new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn", "rn", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256,
			null, new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status", "status", typeof(string),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
			"Uid", "uid", typeof(ushort),
			_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null,
			null, new string[] {  }, new string[] { 
				"0-4294967295"  });

		public static readonly AciMoMeta Meta = new AciMoMeta(
			"AaaUserCert", "aaaUserCert", "usercert-{name}",
			_VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
			new string[] { "FaultDelegate" },
			new string[] { "aaa","admin" },
			new AciPropertyMeta[] {CertificateDecodeInformationMeta, DataMeta, DescrMeta, DnMeta, FingerprintMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PublicKeyMeta, RnMeta, StatusMeta, UidMeta});

		private string certificateDecodeInformation;
		private string childAction;
		private string data;
		private string descr;
		private string fingerprint;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string publicKey;
		private ushort uid;

		/// <summary>
		/// Each writable field has its own bit in dirtyMask0; a new writable field needs a new bit
		/// here, in FLD_MASK0 and in WriteXml.
		/// </summary>
		private const UInt32 FLD_MASK0_DATA = 0x10U;
		private const UInt32 FLD_MASK0_DESCR = 0x20U;
		private const UInt32 FLD_MASK0_NAME = 0x40U;
		private const UInt32 FLD_MASK0_OWNERKEY = 0x80U;
		private const UInt32 FLD_MASK0_OWNERTAG = 0x100U;
		private const UInt32 FLD_MASK0 = 0x1ffU;

		public AaaUserCert() {
		}

		/// <summary>
		/// Links both directions: this object records its parent, and the parent lists this object
		/// among its children.
		/// </summary>
		public AaaUserCert(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Marks every tracked field as changed, so the next Dirty write sends all writable
		/// attributes.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		public string CertificateDecodeInformation {
			get {
				return certificateDecodeInformation;
			}
		}

		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public string Data {
			get {
				return data;
			}
			set {
				dirtyMask0 |= FLD_MASK0_DATA;
				data = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get {
				return descr;
			}
			set {
				// Validation runs before the dirty bit and the field change, so a value that fails
				// the pattern throws and leaves the object unchanged. A null value is not checked
				// by the pattern attribute and is accepted.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		public string Fingerprint {
			get {
				return fingerprint;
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

		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get {
				return name;
			}
			set {
				// Name is the naming property; MakeRn builds "usercert-{name}" from it, so the
				// pattern limits it to 1-64 characters of letters, digits and "-.:_".
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get {
				return ownerKey;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get {
				return ownerTag;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}

		public string PublicKey {
			get {
				return publicKey;
			}
		}

		public ushort Uid {
			get {
				return uid;
			}
		}

		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "aaaUserCert", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a record with no changed fields writes nothing at all, not even an
			// empty element, and none of its children are written either.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
				return;
			}
			w.WriteStartElement(localName);

			// Read-only fields are written only in All mode, so a Dirty write never sends values
			// the controller owns.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("certificateDecodeInformation", certificateDecodeInformation); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DATA) != 0)) { w.WriteAttributeString("data", data); }
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) { w.WriteAttributeString("descr", descr); }
			// Bits 0x1 (dn), 0x2 (rn), 0x4 (status) and 0x8 (extra properties) are the low dirty
			// bits below the FLD_MASK0_* fields; FLD_MASK0 covers all nine bits 0x1 to 0x100.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1U) != 0)) { w.WriteAttributeString("dn", dn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("fingerprint", fingerprint); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) { w.WriteAttributeString("name", name); }
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) { w.WriteAttributeString("ownerKey", ownerKey); }
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) { w.WriteAttributeString("ownerTag", ownerTag); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("publicKey", publicKey); }
			// When rn was never set but dn is, the rn attribute is everything after the last '/'
			// of dn; for example, dn "uni/userext/user-a/usercert-c1" gives rn "usercert-c1".
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2U) != 0)) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn); }
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4U) != 0)) { w.WriteAttributeString("status", status); }
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(uid)); }
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8U) != 0)) {
				foreach (string k in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]); }
			}
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute loop, because moving to attributes moves the reader off
			// the element and IsEmptyElement would no longer describe it.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "certificateDecodeInformation":
							certificateDecodeInformation = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "data":
							// Values loaded from XML bypass the setters, so they are not validated
							// and do not mark fields dirty.
							data = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "fingerprint":
							fingerprint = r.Value;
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
						case "publicKey":
							publicKey = r.Value;
							break;
						case "rn":
							// An empty rn attribute is filled from the dn read so far, so this
							// only works when "dn" appears before "rn" among the element's
							// attributes.
							rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes go into xtraProperty with the first letter
							// upper-cased, and WriteXml lowers it again, so they round-trip.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) {
				return;
			}
			// Reads child elements until this element's end tag; each child element is built by
			// name through ClassFactory and loads its own subtree, which includes consuming its
			// own end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase _next;
				_next = ClassFactory.CreateObject(r.Name);
				child.Add(_next);
				_next.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// A null or empty name gives "usercert-", which does not identify a record.
			return string.Format(@"usercert-{0}", name);
		}

		public string MakePDn() {
			return string.Format(@"None");
		}
	} // End of AaaUserCert class
} // End of namespace Calranex.Aci
