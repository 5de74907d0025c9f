/*
 * Mirrors one XML element, written as pcRsMbrIfs by default, as a managed object whose attribute
 * values live in private fields behind get-only properties. LoadFromXml fills those fields and the
 * inherited dn, rn and status from the element's attributes, keeps unrecognised attributes in
 * xtraProperty, and then recurses into child elements created through ClassFactory. WriteXml emits
 * the same attributes and then the children, and with the Dirty option skips the object when
 * IsDirty is false. MakeRn builds the relative name from tDn, which agrees with the naming pattern
 * held in the static Meta.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class PcRsMbrIfs : ManagedObject
	{
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string parentSKey;
		private string pcmCfgFailedBmp;
		private string pcmCfgFailedTs;
		/// <summary>
		/// The only non-string field: it is parsed with XmlConvert.ToByte on load and formatted
		/// with XmlConvert.ToString on write, so it holds 0 to 255 and stays 0 when the attribute
		/// is absent.
		/// </summary>
		private byte pcmCfgState;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tSKey;
		private string tType;
		/// <summary>
		/// Value 15 is binary 1111, the low four bits of the mask.
		/// </summary>
		private const uint FLD_MASK0 = 15U;

		/// <summary>
		/// Leaves the parent unset and every field null or zero until LoadFromXml fills them.
		/// </summary>
		public PcRsMbrIfs ()
		{
		}
		
		/// <summary>
		/// Links both ways: records pMo as parent, then has pMo add this object to its own
		/// children; pMo must not be null, since a method is called on it.
		/// </summary>
		public PcRsMbrIfs (ManagedObject pMo)
		{
			this.SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
		}
		
		/// <summary>
		/// Same two-way linking as above, plus tDn, which MakeRn turns into the relative name.
		/// </summary>
		public PcRsMbrIfs (ManagedObject pMo, string tDn)
		{
			this.SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
			this.tDn = tDn;
		}

		public override void MarkDirty ()
		{
			// Assigns the whole mask rather than OR-ing bits in, so any bits set before are
			// replaced by FLD_MASK0.
			base.dirtyMask0 = FLD_MASK0;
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
		
		public string ParentSKey {
			get {
				return this.parentSKey;
			}
		}
		
		public string PcmCfgFailedBmp {
			get {
				return this.pcmCfgFailedBmp;
			}
		}
		
		public string PcmCfgFailedTs {
			get {
				return this.pcmCfgFailedTs;
			}
		}
		
		public byte PcmCfgState {
			get {
				return this.pcmCfgState;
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
		}
		
		public string TSKey {
			get {
				return this.tSKey;
			}
		}
		
		public string TType {
			get {
				return this.tType;
			}
		}
		
		/// <summary>
		/// Appends straight to the inherited child list; unlike the pMo constructors, it does not
		/// set the added object's parent.
		/// </summary>
		public void AddChild (ManagedObject mo)
		{
			this.child.Add (mo);
		}		
        
		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
            // Passes pcRsMbrIfs as the element name; the overload below accepts any name.
            WriteXml(w,"pcRsMbrIfs", option);
        }
        
		/// <summary>
		/// With option Dirty, an object whose IsDirty is false writes nothing, children included.
		/// Every attribute write is guarded by option == All, so any other option produces the bare
		/// element followed by whatever childWriteXml writes.
		/// </summary>
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty ()) {
				return;
			}
			w.WriteStartElement (localName);
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("childAction", this.childAction);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("dn", this.dn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("forceResolve", this.forceResolve);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("lcOwn", this.lcOwn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("monPolDn", this.monPolDn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("parentSKey", this.parentSKey);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("pcmCfgFailedBmp", this.pcmCfgFailedBmp);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("pcmCfgFailedTs", this.pcmCfgFailedTs);
			}
			if ((option == WriteXmlOption.All)) {
				// XmlConvert.ToString gives the invariant decimal text of the byte, for example 3
				// becomes "3", the form XmlConvert.ToByte reads back.
				w.WriteAttributeString ("pcmCfgState", XmlConvert.ToString (this.pcmCfgState));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("rType", this.rType);
			}
			if ((option == WriteXmlOption.All)) {
				// When rn is empty but dn is set, the relative name is cut from dn: the pattern
				// tracks bracket depth with a balancing group and, being greedy, removes
				// everything through the last slash outside brackets. For dn
				// "a/b-[x]/rsmbrIfs-[c/d]" the slash inside [c/d] is at depth one, so
				// "rsmbrIfs-[c/d]" is written. If dn has no slash outside brackets, nothing
				// matches and dn is written whole.
				w.WriteAttributeString ("rn", ((string.IsNullOrEmpty (this.rn) && !string.IsNullOrEmpty (dn)) ? Regex.Replace (this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("state", this.state);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("stateQual", this.stateQual);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("status", this.status);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("tCl", this.tCl);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("tDn", this.tDn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("tSKey", this.tSKey);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString ("tType", this.tType);
			}
			// Children come after every attribute and before the end tag, since XmlWriter rejects
			// attributes once child content has started.
			childWriteXml (w, option);
			w.WriteEndElement ();
		}
		
		/// <summary>
		/// Expects the reader on this object's start element; it reads the attributes, then child
		/// elements, and returns with the reader on this element's own end tag so a parent's read
		/// loop can carry on from there.
		/// </summary>
		public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto attributes, because once the reader sits on an attribute
			// node IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle (Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					// Names are matched exactly and case-sensitively; a field whose attribute is
					// absent keeps the value it had before this load.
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
						
						case "parentSKey":
							this.parentSKey = r.Value;
							break;
						
						case "pcmCfgFailedBmp":
							this.pcmCfgFailedBmp = r.Value;
							break;
						
						case "pcmCfgFailedTs":
							this.pcmCfgFailedTs = r.Value;
							break;
						
						case "pcmCfgState":
							this.pcmCfgState = XmlConvert.ToByte (r.Value);
							break;
						
						case "rType":
							this.rType = r.Value;
							break;
						
						case "rn":
							// The empty-rn fallback depends on attribute order: it derives from dn
							// only if the dn attribute came earlier in this element, otherwise it
							// sees whatever dn held before; if that dn is empty, the empty value
							// is stored as is.
							this.rn = ((string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty (dn)) ? Regex.Replace (this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
						
						case "tSKey":
							this.tSKey = r.Value;
							break;
						
						case "tType":
							this.tType = r.Value;
							break;
						
						default:
							// Attributes with no field of their own are kept under a transformed
							// key in xtraProperty rather than being dropped.
							this.xtraProperty.Add (Utils.FirstCharUpper (r.Name), r.Value);
							break;
						
					}
				}
				catch (Exception e) {
					// A value that fails to convert, such as a pcmCfgState outside 0 to 255, is
					// kept as a string extra property instead of stopping the load.
					this.xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that belong to the parent.
			if (isEmptyElement) {
				return;
			}
			else {
				// Text, comments and other non-element nodes are skipped; the first EndElement met
				// here is this element's own, provided each child's LoadFromXml consumes its
				// subtree through its end tag as this one does.
				while (r.Read()) {
					if ((r.NodeType == XmlNodeType.EndElement)) {
						return;
					}
					if ((r.NodeType != XmlNodeType.Element)) {
						continue;
					}
					// The child's type is chosen from the element name; it joins the list before
					// loading, so it remains there even if its load throws, and it is loaded with
					// the same handle.
					var localChild = ((AciBase)(ClassFactory.CreateObject (r.Name)));
					this.child.Add (localChild);
					localChild.LoadFromXml (r, Acihandle);
				}
				return;
			}
		}
		
		public override string MakeRn ()
		{
			// For example, tDn "x/y" gives "rsmbrIfs-[x/y]"; a null tDn formats as empty, giving
			// "rsmbrIfs-[]".
			return string.Format ("rsmbrIfs-[{0}]", this.tDn);
		}
		public string MakePDn ()
		{
			// Always returns the text None; with no arguments, string.Format returns the format
			// string as it is.
			return string.Format ("None");
		}
		
		/// <summary>
		/// Same two privileges as the list passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{ "access-connectivity-l1", "admin" };
		/// <summary>
		/// Each property entry pairs the property name with the XML attribute name used in WriteXml
		/// and LoadFromXml, gives its type and access kind, and where present a value pattern or a
		/// list of named values.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ("ForceResolve", "forceResolve", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta ("ParentSKey", "parentSKey", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta PcmCfgFailedBmpMeta = new AciPropertyMeta ("PcmCfgFailedBmp", "pcmCfgFailedBmp", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta PcmCfgFailedTsMeta = new AciPropertyMeta ("PcmCfgFailedTs", "pcmCfgFailedTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta PcmCfgStateMeta = new AciPropertyMeta ("PcmCfgState", "pcmCfgState", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ("RType", "rType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "local", "mo", "service" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ("State", "state", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ("StateQual", "stateQual", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "default-target", "defaultValue", "mismatch-target", "none" }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "l1PhysIf", "unspecified" }, new string[]{ "0-4294967295" });
		/// <summary>
		/// The only entry here marked AccessType.Naming, in line with MakeRn and the
		/// rsmbrIfs-{[TDn]} pattern in Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta ("TSKey", "tSKey", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{  }, new string[]{ "0-4294967295" });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ("TType", "tType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "all", "defaultValue", "mo", "name" }, new string[]{ "0-4294967295" });
		/// <summary>
		/// Static fields initialise in textual order, so every property entry must stay declared
		/// above this one or it would be null when this array is built.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ("PcRsMbrIfs", "pcRsMbrIfs", "rsmbrIfs-{[TDn]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "FaultCounts", "FaultInst", "HealthInst" }, new string[]{ "access-connectivity-l1", "admin" }, new AciPropertyMeta[]{ PcRsMbrIfs.DnMeta, PcRsMbrIfs.ForceResolveMeta, PcRsMbrIfs.LcOwnMeta, PcRsMbrIfs.ModTsMeta, PcRsMbrIfs.MonPolDnMeta, PcRsMbrIfs.ParentSKeyMeta, PcRsMbrIfs.PcmCfgFailedBmpMeta, PcRsMbrIfs.PcmCfgFailedTsMeta, PcRsMbrIfs.PcmCfgStateMeta, PcRsMbrIfs.RTypeMeta, PcRsMbrIfs.RnMeta, PcRsMbrIfs.StateMeta, PcRsMbrIfs.StateQualMeta, PcRsMbrIfs.StatusMeta, PcRsMbrIfs.TClMeta, PcRsMbrIfs.TDnMeta, PcRsMbrIfs.TSKeyMeta, PcRsMbrIfs.TTypeMeta }
		);
	}
}
