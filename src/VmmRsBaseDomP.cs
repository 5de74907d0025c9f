/*
 * Models the relation object vmmRsBaseDomP, whose naming value tDn holds a target distinguished
 * name, and round-trips it through XML. LoadFromXml reads the known attributes into private
 * fields, puts the rest in xtraProperty, then builds each child element through ClassFactory and
 * lets that child read its own subtree. WriteXml writes the attributes when the option is All, and
 * writes children in every case unless a Dirty write finds the object clean. The properties are
 * read-only, so data enters only through the tDn constructor or a load. The static metas describe
 * the twelve attributes and the rsbaseDomP-[tDn] naming.
 */
namespace Calranex.Aci {
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Text.RegularExpressions;
	using System.Xml;
	
	/// <summary>
	/// The members dn, rn, status, child, xtraProperty and dirtyMask0 used here are inherited
	/// rather than declared in this class.
	/// </summary>
	public class VmmRsBaseDomP : ManagedObject {
		public VmmRsBaseDomP() {
		}
		
		/// <summary>
		/// Sets pMo as parent and adds this object to pMo, in that order; tDn is left null.
		/// </summary>
		public VmmRsBaseDomP(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Links to pMo like the one-argument constructor, then stores the naming value; tDn "y"
		/// makes MakeRn return "rsbaseDomP-[y]".
		/// </summary>
		public VmmRsBaseDomP(ManagedObject pMo, string tDn) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		
		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 rather than adding bits to it.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Limited to the assembly and subclasses; none of the properties in this class has a
		/// setter.
		/// </summary>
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
		/// <summary>
		/// The Naming property per TDnMeta and the input to MakeRn; filled by the two-argument
		/// constructor or the tDn attribute.
		/// </summary>
		public string TDn {
			get {
				return this.tDn;
			}
		}
		public string TType {
			get {
				return this.tType;
			}
		}
		/// <summary>
		/// Adds to the inherited child list written by childWriteXml; throws InvalidCastException
		/// when mo is not an AciBase, and leaves mo's parent unset.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vmmRsBaseDomP", option);
		}
		/// <summary>
		/// A Dirty write of a clean object returns without output. Every attribute requires option
		/// == All, so other options write only the element tag and whatever childWriteXml emits.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("dn", this.dn);
			}
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("rType", this.rType);
			}
			if ((WriteXmlOption.All == option)) {
				// When rn is empty but dn is set, rn is taken from the last dn segment. For
				// example, dn "uni/vmmp-X/dom-Y/rsbaseDomP-[a]" gives "rsbaseDomP-[a]".
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
			}
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("state", this.state);
			}
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("stateQual", this.stateQual);
			}
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("status", this.status);
			}
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("tCl", this.tCl);
			}
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("tDn", this.tDn);
			}
			if ((WriteXmlOption.All == option)) {
				w.WriteAttributeString("tType", this.tType);
			}
			// Child content must follow the attributes, because XmlWriter rejects attributes after
			// content; option is forwarded unchanged.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Starts on this object's start tag and stops on its end tag, or on the last attribute
		/// when the element is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured first, because after MoveToNextAttribute the reader sits on an attribute,
			// where IsEmptyElement is false.
			bool currContextRootSet = r.IsEmptyElement;
			// Children receive this same handle when they load.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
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
						case "rType":
							this.rType = r.Value;
							break;
						case "rn":
							// This relies on dn appearing before rn or already being set. Brackets
							// protect inner slashes: dn "p/q/rsbaseDomP-[r/s]" gives
							// "rsbaseDomP-[r/s]", and a dn with no slash outside brackets is kept
							// whole.
							this.rn = ((string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
						default:
							// Unknown attributes go into xtraProperty under a name with its first
							// letter capitalised.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					// Any exception from the switch lands here, and the value is written through
					// the indexer, so the attribute still ends up in xtraProperty.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has nothing after its attributes; further reads would pull in
			// following nodes.
			if (currContextRootSet) {
				return;
			}
			while (r.Read()) {
				// Nested loads consume their own end tags, so this EndElement belongs to this
				// object.
				if ((r.NodeType == XmlNodeType.EndElement)) {
					return;
				}
				// Non-element nodes such as whitespace and comments are skipped.
				if ((r.NodeType != XmlNodeType.Element)) {
					continue;
				}
				// ClassFactory chooses the type from the element name; adding before loading keeps
				// the child listed even if its load fails.
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Follows rsbaseDomP-{[TDn]} from Meta; a null tDn gives "rsbaseDomP-[]".
		/// </summary>
		public override string MakeRn() {
			return string.Format("rsbaseDomP-[{0}]", this.tDn);
		}
		/// <summary>
		/// Always yields the text None; string.Format with no arguments returns the format
		/// unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		
		/// <summary>
		/// Mirrors the privilege list given to Meta.
		/// </summary>
		public static string[] AccessPrivilege = {"admin", "vmm-policy"};
		
		/// <summary>
		/// These metas hide the inherited ones through new, and hold the property and attribute
		/// names, type, version, access type, any value pattern and the allowed constants.
		/// </summary>
		public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00u, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public new static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
		public new static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Admits a date and time with an optional millisecond part and an optional +hh:mm offset,
		/// or the constant never.
		/// </summary>
		public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		public new static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
		public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x00u, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public new static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
		public new static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status is the sole ReadWrite property; for example "created,deleted" fits its pattern of
		/// up to three comma-joined words.
		/// </summary>
		public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The allowed target class constant here is vmmDomP.
		/// </summary>
		public new static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","unspecified","vmmDomP"}, new string[]{"0-4294967295"});
		public new static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x00u, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public new static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Binds the class and XML names, the rn pattern, OutputOnly access and the privileges to
		/// all twelve property metas.
		/// </summary>
		public new static readonly AciMoMeta Meta = new AciMoMeta("VmmRsBaseDomP", "vmmRsBaseDomP", "rsbaseDomP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","vmm-policy"}, new AciPropertyMeta[]{DnMeta,
					ForceResolveMeta,
					LcOwnMeta,
					ModTsMeta,
					RTypeMeta,
					RnMeta,
					StateMeta,
					StateQualMeta,
					StatusMeta,
					TClMeta,
					TDnMeta,
					TTypeMeta});
			
		/// <summary>
		/// These fields keep raw attribute text without validation against the metas and start as
		/// null.
		/// </summary>
		private string childAction;
			
		private string forceResolve;
			
		private string lcOwn;
			
		private string modTs;
			
		private string rType;
			
		private string state;
			
		private string stateQual;
			
		private string tCl;
			
		private string tDn;
			
		private string tType;
			
		/// <summary>
		/// Four low bits set (0xF), copied into dirtyMask0 by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;

		private static Dictionary <string, int> propertyIndex;
	}
}
