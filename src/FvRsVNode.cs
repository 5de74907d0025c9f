/*
 * Maps one fvRsVNode XML element to an object and back, with tracking of which attributes changed.
 * LoadFromXml fills private fields from attributes, parses uid as a 16-bit number, sends unknown
 * or failing attributes to xtraProperty and builds nested elements as children. tDn is the only
 * field with a setter: setting it raises bit 16 of dirtyMask0, and MakeRn builds the rsvNode-[tDn]
 * name from it. Under the Dirty option, WriteXml emits only dn, rn, status, tDn and the extra
 * properties, each gated by its own bit. An object made with the tDn constructor and written under
 * Dirty therefore carries only the tDn attribute besides its children.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

using Calranex.Aci;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FvRsVNode : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// A ushort, so LoadFromXml accepts only 0 to 65535 here; any other text ends up in
        /// xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// The tDn dirty bit; WriteXml tests bits 1, 2, 4 and 8 for dn, rn, status and the extra
        /// properties, and only this one is raised by a setter.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        /// <summary>
        /// All five bits (1+2+4+8+16) set together by MarkDirty, so a later Dirty write includes
        /// dn, rn, status, tDn and every extra property.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        public FvRsVNode()
        {
        }

		/// <summary>
		/// Registers both ways, as parent link and as an entry in pMo's list; a null pMo cannot
		/// pass the AddManagedObject call.
		/// </summary>
		public FvRsVNode(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
		/// </summary>
		public FvRsVNode(ManagedObject pMo,string tDn)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.TDn = tDn;
		}

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

		public string ForceResolve {
			get {
				return this.forceResolve;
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
		public string MonPolDn {
			get {
				return this.monPolDn;
			}
		}
		public string RType {
			get {
				return this.rType;
			}
		}
		public string State {
			get {
				return this.state;
			}
		}
		public string StateQual {
			get {
				return this.stateQual;
			}
		}
		public string TCl {
			get {
				return this.tCl;
			}
		}
		public string TDn {
			get {
				return this.tDn;
			}
			// ORs the bit in, so bits already set, for example by MarkDirty, stay set. Assigning
			// the same value again still marks tDn dirty, and rn and dn are not recomputed here.
			set {
				dirtyMask0 |= FLD_MASK0_TDN;
				this.tDn = value;
			}
		}
		public string TType {
			get {
				return this.tType;
			}
		}
		public ushort Uid {
			get {
				return this.uid;
			}
		}
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsVNode", option);
        }

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty on a clean object nothing is written, not even an empty element.
			if((option == WriteXmlOption.Dirty) && (!(IsDirty())))  {
				return;
			}
			w.WriteStartElement(localName);
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("childAction", this.childAction);
			}
			// Under Dirty only bit 1 decides; under All and any other option dn is always written.
			// Attributes gated on All alone are dropped for every option except All.
			if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)	{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("rType", this.rType);
			}
			if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)	{
				// An unset rn is cut from dn at the last slash outside square brackets, which the
				// d group tracks. For dn a/b/rsvNode-[c/d], the match ending before c fails the
				// depth check and falls back to the slash after b, which gives rsvNode-[c/d].
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("state", this.state);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("stateQual", this.stateQual);
			}
			if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)	{
				w.WriteAttributeString("status", this.status);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option!=WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)	{
				w.WriteAttributeString("tDn", this.tDn);
			}
			if (option==WriteXmlOption.All)	{
				w.WriteAttributeString("tType", this.tType);
			}
			// LoadFromXml's catch stores a uid that XmlConvert.ToUInt16 rejected in xtraProperty.
			// This check skips the numeric uid then, so the raw value, written by the loop below,
			// is the only uid attribute.
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))	{
				// An object that was never loaded writes uid="0", since the field defaults to
				// zero.
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			// Extra properties are written under All, under any other non-Dirty option, or under
			// Dirty when bit 8 is set. Keys go out through Utils.FirstCharLower, while LoadFromXml
			// stored them through FirstCharUpper.
			if((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
        	{
            	foreach(string key in this.xtraProperty.Keys)
            	{
                	w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            	}
        	}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Taken before any attribute move, because IsEmptyElement is false while the reader
			// sits on an attribute.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "forceResolve":
							this.forceResolve = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "monPolDn":
							this.monPolDn = r.Value;
							break;
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// Rebuilt from dn only when the value is empty and dn came earlier in
							// the attribute list; otherwise the value is kept as read.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "state":
							this.state = r.Value;
							break;
						case "stateQual":
							this.stateQual = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "tCl":
							this.tCl = r.Value;
							break;
						case "tDn":
							this.tDn = r.Value;
							break;
						case "tType":
							this.tType = r.Value;
							break;
						case "uid":
							// XmlConvert.ToUInt16 throws on text that is not a number or exceeds
							// 65535; for example, 70000 overflows. The catch then keeps the raw
							// text in xtraProperty, and uid keeps its previous value.
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch(Exception) {
					// Catches every failure from the switch, including Add rejecting a key already
					// present from an earlier load, and stores the raw text through the indexer,
					// replacing any older value under that key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no children or end tag to read, so the reader stays on its last
			// attribute.
			if(wasEmpty)
				return;

			// Text nodes are skipped; each child reads through its own end tag, so the first
			// EndElement met here closes this element.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType == XmlNodeType.Element) {
					AciBase _ChildClassObject = (AciBase)(ClassFactory.CreateObject(r.Name));
					// Added before loading, so a child whose load throws remains in the list
					// partly filled; the shared handle is passed to it.
					child.Add(_ChildClassObject);
					_ChildClassObject.LoadFromXml(r, Acihandle);
				}
			}
		}

		public override string MakeRn() {
			// Wraps tDn in square brackets, so tDn a/b gives rsvNode-[a/b], and a null tDn gives
			// rsvNode-[]. The brackets are what keep the rn pattern from splitting at slashes
			// inside tDn.
			return string.Format("rsvNode-[{0}]", this.tDn);
		}
		public string MakePDn() {
			// Always returns the literal text None.
			return string.Format("None");
		}
		public static string[] AccessPrivilege = new string[] { "admin"
			 };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, (null), new string[] {}, new string[] {
					"0-4294967295"
				});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }
				, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }
				, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"
					 }, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, (null), new string[] {}, new string[] {
					"0-4294967295"
				});

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }
				, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, (null), new string[] {}, new string[] {
					"0-4294967295"
				});

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }
				, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }
				, new string[] {"0-4294967295"});

		/// <summary>
		/// Allows up to two of created, modified or deleted with trailing commas and at most one
		/// more, so modified,deleted fits.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvVNode", "unspecified" }
				, new string[] {"0-4294967295"});

		/// <summary>
		/// The only property marked Naming, matching the rsvNode-{[TDn]} form in Meta and the name
		/// built by MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, (uint)256, (null), new string[] {}, new string[] {
					"0-4294967295"
				});

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }
				, new string[] {"0-4294967295"});

		/// <summary>
		/// Typed ushort, in line with the field and with the XmlConvert.ToUInt16 parse in
		/// LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }
				, new string[] {"0-4294967295"});

		/// <summary>
		/// Input-output class metadata listing FaultCounts, FaultInst and HealthInst as child
		/// classes, the admin privilege and the fourteen property entries above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRsVNode", "fvRsVNode", "rsvNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts"
					 , "FaultInst", "HealthInst" }
				, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
    }
}
