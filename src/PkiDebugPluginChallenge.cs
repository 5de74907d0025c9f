/*
 * Defines a managed object that holds challenge strings under a fixed parent path and converts
 * itself to and from XML. The four writable properties check their value against a regex, then set
 * a bit in dirtyMask0. WriteXml reads those bits in Dirty mode so that only changed attributes are
 * emitted. LoadFromXml fills the fields directly from XML attributes and routes unknown or
 * unparsable attributes into xtraProperty. It then builds one child through ClassFactory for each
 * nested element, and WriteXml writes these back after the attributes.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci {
   public class PkiDebugPluginChallenge : ManagedObject {
		// [ "aaa", "admin" ]
		public static string[] AccessPrivilege = new string[]{"aaa","admin"};
		/// <summary>
		/// The class has no setter for Challenge. LoadFromXml fills its field with the raw
		/// attribute text and does not check it against this metadata.
		/// </summary>
		public static readonly AciPropertyMeta ChallengeMeta = new AciPropertyMeta("Challenge", "challenge", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null,new string[]{}, new string[]{"0-4294967295"});
private string challenge;
		public string Challenge {
			get {
				return this.challenge;
			}
		}

		/// <summary>
		/// This reads the childAction field declared further down. That field is filled only from
		/// XML and is written out only when the option is All.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{}, new string[]{"0-4294967295"});
private string descr;
		/// <summary>
		/// The ^ and $ anchors make the whole value fit the DescrMeta pattern. A 129-character
		/// description fails, and so does one containing a double quote, '&lt;' or '[', since none
		/// of those are in the set.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get {
				return this.descr;
			}
			set {
				// Validation runs before the dirty bit or field is touched. A rejected value
				// throws ValidationException and leaves both unchanged.
				Validator.ValidateProperty(value,new ValidationContext(this,null,null) { MemberName="Descr"});
				// Setting bit 0x10 makes a later WriteXml in Dirty mode include descr.
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}

		/// <summary>
		/// No dn field or property is declared in this class. The dn that WriteXml and LoadFromXml
		/// use is inherited.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null,new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
private string lcOwn;
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}

		/// <summary>
		/// The pattern describes a four-digit year, month 01-12, day 00-31, hour 00-23, minutes,
		/// seconds, an optional three-digit fraction and an optional +hh:mm offset. Loaded modTs
		/// text is not checked against it.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
private string modTs;
		public string ModTs {
			get {
				return this.modTs;
			}
		}

		/// <summary>
		/// The allowed characters are letters, digits, '-', '.', ':' and '_', up to 64 of them. So
		/// 'plugin:a_1' passes and 'a b' fails the setter below.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",new string[]{}, new string[]{"0-4294967295"});
private string name;
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string Name {
			get {
				return this.name;
			}
			set {
				Validator.ValidateProperty(value,new ValidationContext(this,null,null) { MemberName="Name"});
				// WriteXml in Dirty mode includes name only when bit 0x20 is set.
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		public static readonly AciPropertyMeta OldChallengeMeta = new AciPropertyMeta("OldChallenge", "oldChallenge", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 512, null,new string[]{}, new string[]{"0-4294967295"});
private string oldChallenge;
		public string OldChallenge {
			get {
				return this.oldChallenge;
			}
		}

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{}, new string[]{"0-4294967295"});
private string ownerKey;
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get {
				return this.ownerKey;
			}
			set {
				Validator.ValidateProperty(value,new ValidationContext(this,null,null) { MemberName="OwnerKey"});
				this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
				this.ownerKey = value;
			}
		}

		/// <summary>
		/// OwnerTag uses the same character set as OwnerKey but allows at most 64 characters
		/// instead of 128.
		/// </summary>
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[]{}, new string[]{"0-4294967295"});
private string ownerTag;
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get {
				return this.ownerTag;
			}
			set {
				Validator.ValidateProperty(value,new ValidationContext(this,null,null) { MemberName="OwnerTag"});
				this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
				this.ownerTag = value;
			}
		}

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null,new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern accepts up to three comma-separated words from created, modified and
		/// deleted, for example 'created,modified'. The status field comes from the base class.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TimeGeneratedMeta = new AciPropertyMeta("TimeGenerated", "timeGenerated", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295"});
private string timeGenerated;
		public string TimeGenerated {
			get {
				return this.timeGenerated;
			}
		}

		/// <summary>
		/// Because the type is ushort, LoadFromXml accepts 0 to 65535. A value like '70000' makes
		/// XmlConvert.ToUInt16 throw, uid stays unchanged, and the text goes into xtraProperty
		/// under 'Uid'.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{}, new string[]{"0-4294967295"});
private ushort uid;
		public ushort Uid {
			get {
				return this.uid;
			}
		}
		/// <summary>
		/// Bits 0x10 to 0x80 track this class's writable properties. WriteXml tests the low bits 1,
		/// 2, 4 and 8 directly, for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x10;
		private const uint FLD_MASK0_NAME = 0x20;
		private const uint FLD_MASK0_OWNERKEY = 0x40;
		private const uint FLD_MASK0_OWNERTAG = 0x80;
		/// <summary>
		/// 0xFF covers all eight bits. After MarkDirty, a Dirty-mode write therefore emits every
		/// attribute gated by a dirty bit.
		/// </summary>
		private const uint FLD_MASK0 = 0xFF;

		// with MO interface
		public static readonly AciMoMeta Meta = new AciMoMeta("PkiDebugPluginChallenge", "pkiDebugPluginChallenge", "dbgplgch", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate"}, new string[]{"aaa", "admin"}, new AciPropertyMeta[]{ ChallengeMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OldChallengeMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TimeGeneratedMeta, UidMeta}
);
		/// <summary>
		/// Only LoadFromXml sets this field, and only WriteXmlOption.All writes it out.
		/// </summary>
		private string childAction;

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		
		// constructor
		public PkiDebugPluginChallenge():base() {}

		/// <summary>
		/// The parent is recorded on this object first, and then the object registers itself with
		/// the parent.
		/// </summary>
		public PkiDebugPluginChallenge(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		// accepting child
		public void AddChild(ManagedObject mo) { child.Add ((AciBase)mo); }
		#region XML Operation

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml (w, "pkiDebugPluginChallenge",option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes no element at all, and its children are
			// skipped too because childWriteXml is never reached.
			if (option==WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
						
			// Read-only values appear only under WriteXmlOption.All. Dirty and any other option
			// leave them out.
			if (option==WriteXmlOption.All)
			w.WriteAttributeString("challenge", challenge);
			
			if (option==WriteXmlOption.All)
			w.WriteAttributeString("childAction", childAction);
			
			// descr is written for every option except Dirty. Under Dirty it is written only when
			// bit 0x10 is set.
			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR)!=0))
			w.WriteAttributeString("descr", descr);
			
			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 1)!=0))
			w.WriteAttributeString("dn", dn);
			
			if (option==WriteXmlOption.All)
			w.WriteAttributeString("lcOwn", lcOwn);
			
			if (option==WriteXmlOption.All)
			w.WriteAttributeString("modTs", modTs);
			
			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME)!=0))
			w.WriteAttributeString("name", name);
			
			if (option==WriteXmlOption.All)
			w.WriteAttributeString("oldChallenge", oldChallenge);
			
			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERKEY)!=0))
			w.WriteAttributeString("ownerKey", ownerKey);
			
			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERTAG)!=0))
			w.WriteAttributeString("ownerTag", ownerTag);
			
			// An empty rn is derived from dn by removing everything up to the last '/' that sits
			// outside square brackets. For example, 'uni/userext/pkiext/x' gives 'x', and
			// 'a/[b/c]' gives '[b/c]'. The balancing groups keep a '/' inside brackets from
			// counting.
			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 2)!=0))
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			
			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 4)!=0))
			w.WriteAttributeString("status", status);
			
			if (option==WriteXmlOption.All)
			w.WriteAttributeString("timeGenerated", timeGenerated);
			
			// When a uid that failed to parse was kept in xtraProperty, this attribute is skipped.
			// The stored text is then written by the extra-property loop instead.
			if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			w.WriteAttributeString("uid", XmlConvert.ToString(uid));

			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 8)!=0)) {
				foreach (var key in this.xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);			}
			}
			// Children come after every attribute, because XmlWriter does not accept an attribute
			// once element content has started.
			childWriteXml (w,option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read before MoveToNextAttribute moves the reader onto an attribute. It
			// tells whether the element has any child nodes to read.
			var orgInput = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Fields are assigned directly here, bypassing the setters, so no validation runs and
			// no dirty bits are set.
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {

					case "challenge":
						this.challenge = r.Value;
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "descr":
						this.descr = r.Value;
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
					case "oldChallenge":
						this.oldChallenge = r.Value;
						break;
					case "ownerKey":
						this.ownerKey = r.Value;
						break;
					case "ownerTag":
						this.ownerTag = r.Value;
						break;
					case "rn":
						// An empty rn is derived only from a dn that has already been read. If the
						// dn attribute comes after rn, rn stays empty.
						this.rn = (string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "timeGenerated":
						this.timeGenerated = r.Value;
						break;
					case "uid":
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// An unknown attribute whose upper-cased name collides with an existing
						// key is therefore not caught.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				} }
				catch {
					// Any exception thrown in the switch lands here, for example a uid that
					// XmlConvert.ToUInt16 cannot parse. The raw text is then stored in
					// xtraProperty under the same key the default case uses.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children, so reading further would consume the parent's or
			// sibling's nodes.
			if(orgInput)
				return;

			// Text, comments and other non-element nodes are skipped. The end element of this
			// object ends the loop.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// Each child is added to child before it loads itself, using the same handle. Its
				// LoadFromXml consumes its own subtree, so this loop resumes after it.
				AciBase rnObj = ClassFactory.CreateObject(r.Name);
				child.Add(rnObj);
				rnObj.LoadFromXml(r, Acihandle);
			}
		}
		#endregion		
		// Naming rule
		public string MakePDn() {
			// The parent path is fixed and does not depend on any field of this object.
			return string.Format("uni/userext/pkiext");
		}
	} //End of class PkiDebugPluginChallenge
} //End of namespace Calranex.Aci
