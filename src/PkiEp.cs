/*
 * Defines the managed object at the parent path 'uni/userext', whose Meta lists
 * PkiDebugPluginChallenge among the class names it holds. That class's MakePDn returns
 * 'uni/userext/pkiext', which ends with this class's 'pkiext' Meta name. Setters for the four
 * writable properties validate against a regex, then flag a dirtyMask0 bit. WriteXml uses those
 * bits in Dirty mode to emit only changed attributes. LoadFromXml reads attributes straight into
 * fields or xtraProperty and then loads nested elements as children through ClassFactory.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci {
   public class PkiEp : ManagedObject {
		// [ "aaa", "admin" ]
		public static string[] AccessPrivilege = new string[]{"aaa","admin"};
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{}, new string[]{"0-4294967295"});
private string descr;
		/// <summary>
		/// The anchored pattern rejects any description longer than 128 characters or containing
		/// characters outside the set, such as a double quote.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get {
				return this.descr;
			}
			set {
				// A value that fails validation throws here, before the dirty bit or the field
				// changes.
				Validator.ValidateProperty(value,new ValidationContext(this,null,null) { MemberName="Descr"});
				this.dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}

		/// <summary>
		/// There is no dn field in this class. WriteXml and LoadFromXml use the inherited one.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null,new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
private string lcOwn;
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
private string modTs;
		public string ModTs {
			get {
				return this.modTs;
			}
		}

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",new string[]{}, new string[]{"0-4294967295"});
private string name;
		/// <summary>
		/// Up to 64 letters, digits, '-', '.', ':' or '_' are allowed. For example, 'ep-1' passes
		/// and 'ep 1' fails.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string Name {
			get {
				return this.name;
			}
			set {
				Validator.ValidateProperty(value,new ValidationContext(this,null,null) { MemberName="Name"});
				// Bit 0x20 lets a Dirty-mode WriteXml include name.
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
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

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[]{}, new string[]{"0-4294967295"});
private string ownerTag;
		/// <summary>
		/// The character set is the same as for OwnerKey, but the limit is 64 characters rather
		/// than 128.
		/// </summary>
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

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// ushort limits loaded uid values to 0 to 65535. Anything outside that range or
		/// non-numeric is kept as text in xtraProperty under 'Uid'.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{}, new string[]{"0-4294967295"});
private ushort uid;
		public ushort Uid {
			get {
				return this.uid;
			}
		}
		/// <summary>
		/// These four bits cover the writable properties. WriteXml tests bits 1, 2, 4 and 8
		/// directly for dn, rn, status and extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x10;
		private const uint FLD_MASK0_NAME = 0x20;
		private const uint FLD_MASK0_OWNERKEY = 0x40;
		private const uint FLD_MASK0_OWNERTAG = 0x80;
		/// <summary>
		/// MarkDirty sets all eight bits, so a Dirty-mode write then includes every attribute gated
		/// by a bit.
		/// </summary>
		private const uint FLD_MASK0 = 0xFF;

		// with MO interface
		public static readonly AciMoMeta Meta = new AciMoMeta("PkiEp", "pkiEp", "pkiext", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate", "PkiCsyncPolicy", "PkiCsyncSharedKey", "PkiDebugPluginChallenge", "PkiKeyRing", "PkiRtResPkiEp", "PkiTP", "PkiWebTokenData"}, new string[]{"aaa", "admin"}, new AciPropertyMeta[]{ DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta}
);
		/// <summary>
		/// This field is filled only by LoadFromXml and written only under WriteXmlOption.All.
		/// </summary>
		private string childAction;

		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		
		// constructor
		public PkiEp():base() {}

		/// <summary>
		/// The parent link is set before the object adds itself to the parent.
		/// </summary>
		public PkiEp(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		// accepting child
		public void AddChild(ManagedObject mo) { child.Add ((AciBase)mo); }
		#region XML Operation

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml (w, "pkiEp",option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// An unchanged object produces no element at all in Dirty mode, and neither do its
			// children.
			if (option==WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
						
			// Only WriteXmlOption.All writes childAction, lcOwn, modTs and uid.
			if (option==WriteXmlOption.All)
			w.WriteAttributeString("childAction", childAction);
			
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
			
			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERKEY)!=0))
			w.WriteAttributeString("ownerKey", ownerKey);
			
			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERTAG)!=0))
			w.WriteAttributeString("ownerTag", ownerTag);
			
			// An empty rn is replaced by dn with everything up to the last '/' outside square
			// brackets removed. For example, 'uni/userext/pkiext' yields 'pkiext'.
			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 2)!=0))
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			
			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 4)!=0))
			w.WriteAttributeString("status", status);
			
			// A uid that failed to parse is already held in xtraProperty. It is written from
			// there, so this attribute is skipped.
			if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			w.WriteAttributeString("uid", XmlConvert.ToString(uid));

			if (option!=WriteXmlOption.Dirty || ((dirtyMask0 & 8)!=0)) {
				foreach (var key in this.xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);			}
			}
			// Children are written only after all attributes, as XmlWriter requires attributes
			// before content.
			childWriteXml (w,option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is captured before the reader moves onto the attributes. It decides whether to
			// look for child elements afterwards.
			var orgInput = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Assigning fields directly skips validation and sets no dirty bits. An object that
			// was only loaded therefore carries no change flags from this method.
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {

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
					case "ownerKey":
						this.ownerKey = r.Value;
						break;
					case "ownerTag":
						this.ownerTag = r.Value;
						break;
					case "rn":
						// The fallback uses dn only if the dn attribute came earlier in the
						// element.
						this.rn = (string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "uid":
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Attributes without a case, such as ones a newer schema might add, are
						// kept here and written back by WriteXml's extra-property loop.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				} }
				catch {
					// Any exception from the switch, such as an unparsable uid, lands here. The
					// raw text is then stored under the same key the default case would use.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// Returning here keeps an empty element from reading into the following nodes.
			if(orgInput)
				return;

			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The element name selects the class to create. The child is added first and then
				// loads its own subtree with the same handle.
				AciBase rnObj = ClassFactory.CreateObject(r.Name);
				child.Add(rnObj);
				rnObj.LoadFromXml(r, Acihandle);
			}
		}
		#endregion		
		// Naming rule
		public string MakePDn() {
			// The parent path is constant. string.Format with no arguments returns it unchanged.
			return string.Format("uni/userext");
		}
	} //End of class PkiEp
} //End of namespace Calranex.Aci
