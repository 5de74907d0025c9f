/*
 * Defines three near-identical managed-object classes that differ only in their XML element name,
 * relative-name prefix and the target-class values they list. An object is either created empty
 * and filled by LoadFromXml, or attached to a parent by a constructor. LoadFromXml reads known
 * attributes into private fields, keeps unknown ones in xtraProperty, and builds child objects
 * recursively through ClassFactory. WriteXml writes the same fields back as one element, with
 * attributes only for the All option, and then hands off to childWriteXml. MakeRn rebuilds the
 * relative name from tDn, and the static meta objects describe each property and the naming format
 * for the shared ManagedObject code.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    #region ManagedObject
	/// <summary>
	///Manage Object for table fvRtFromEp
	/// </summary>
	public class FvRtFromEp:ManagedObject  {
		#region PropertyDec
    /// <summary>
    /// Each of these fields is set only by LoadFromXml; tDn can also come from the third
    /// constructor. The public properties expose getters only.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
		#endregion

		#region ConstDec
        /// <summary>
        /// MarkDirty copies this whole mask into dirtyMask0. All three classes here use the same
        /// value.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
		#endregion
		#region TreeConstruct
		/// <summary>
		/// Leaves every field null and links no parent until LoadFromXml or a caller fills it in.
		/// </summary>
		public FvRtFromEp() {
		}

		public FvRtFromEp(ManagedObject pMo) {
			// The parent reference is set first and then the parent adds this object to its own
			// list, so the link goes both ways. pMo cannot be null, because AddManagedObject is
			// called on it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        public FvRtFromEp(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
            // tDn is the only naming property, so MakeRn can build the relative name as soon as
            // this constructor returns. dn and rn stay unset here.
            this.tDn = tDn;
		}
        public override void MarkDirty() {
            // This assigns the mask rather than OR-ing it in, so every FLD_MASK0 bit ends up set
            // and any other bits in dirtyMask0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }
		#endregion
		#region Init
		#endregion
		#region DataAccess
		
		protected internal string ChildAction {
			get {
				// Internal accessor only; this value goes from the childAction attribute straight
				// back out through WriteXml.
				return childAction;
			}
		}

		/// <summary>
        /// This property controls if the CDN entry should be owned by the APIC or should be overwritable (replica).
        /// <para>
        /// Defalut: "defaultValue", 
        /// Range: [defaultValue, implicit, local, policy, replica, resolveOnBehalf]
        /// </para>
        /// </summary>
		public string LcOwn  {
			get {
				// Returns whatever LoadFromXml stored, possibly null. Nothing here checks it
				// against the listed range.
				return lcOwn;
			}
		}

		/// <summary>
        /// A timestamp that records when the configuration is changed.
        /// <para>
        /// Defalut: "defaultValue", 
        /// Range: [defaultValue, never]
        /// </para>
        /// </summary>
		public string ModTs  {
			get {
				// Holds the raw modTs string. ModTsMeta carries a timestamp pattern, but nothing
				// in this class checks the value against it.
				return modTs;
			}
		}

		/// <summary>
        /// The target Class name.
        /// <para>
        /// Defalut: "defaultValue", 
        /// Range: [dbgacEpToAny, dbgacEpToEp, dbgacEpToExt, dbgacFromEpCmn, defaultValue, unspecified]
        /// </para>
        /// </summary>
		public string TCl  {
			get {
				return tCl;
			}
		}

		/// <summary>
        /// A target relative name.
        /// </summary>
		public string TDn  {
			get {
				// Null for an object built without tDn and never loaded; MakeRn then produces
				// empty brackets.
				return tDn;
			}
		}

		public void AddChild( ManagedObject mo ) {
			// The cast throws InvalidCastException if mo is not an AciBase. Unlike the
			// constructors, this does not set a parent link.
			child.Add((AciBase)mo);
		}

		#endregion
        #region XmlOperation
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			// Passes this class's own element name to the overload that does the writing.
			WriteXml(w, "fvRtFromEp", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// With Dirty, an object that is not dirty writes nothing at all, children included.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
  			// Every attribute below is written only for All. With Dirty, a dirty object comes out
  			// as a bare element that holds only its children.
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
            if (option == WriteXmlOption.All) {
				// When rn is empty, it is derived from dn. The balancing-group regex removes the
				// longest leading part that ends in a slash outside square brackets. For example,
				// dn "a/b/rtdbgacFromEp-[c/d]" becomes "rtdbgacFromEp-[c/d]", because the slash in
				// "c/d" is inside brackets. A dn with no such slash is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}
			
			// Children are written inside this element, before it is closed, with the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
        }

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// This must be read before moving onto attributes. Once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
			var empty=r.IsEmptyElement;
			// The same handle is passed on to every child loaded below.
			SetHandle(Acihandle);
			// Attributes are handled in document order, and that order matters for rn.
			while (r.MoveToNextAttribute()) {			    
			    try {				    
			        switch (r.Name) {
			            case "childAction":
  	                        childAction = r.Value;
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
			            case "rn":
					        // rn can be derived from dn only if the dn attribute came earlier. If
					        // an empty rn comes before dn, rn stays empty.
					        rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					        break;
			            case "status":
  	                        status = r.Value;
					        break;
			            case "tCl":
  	                        tCl = r.Value;
					        break;
			            case "tDn":
  	                        tDn = r.Value;
					        break;
					    default:
						    // Any attribute not listed is kept under Utils.FirstCharUpper of its
						    // name. WriteXml in this class does not write these entries itself.
						    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						    break;
				    }
				} catch {
					// If anything in the switch throws, for instance when Add rejects a key, the
					// value is stored through the indexer instead and replaces any earlier entry.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's content.
			if (empty) {
    		    return;
			}
			// This relies on each child's LoadFromXml consuming its own subtree through its end
			// tag, as this method does. The first EndElement seen here is then this element's own.
			while (r.Read())  {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}

				// Text, whitespace and comments between children are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The element name chooses the child's class. The child is added to the list
				// before it loads, and no parent link is set for it here.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
			    child.LoadFromXml(r,Acihandle);
			}
        }

        #endregion
		#region MoInfo

		/// <summary>
		/// Format=rtdbgacFromEp-[{value:TDn}]
		/// </summary>
		public override string MakeRn() {
		    // Example: tDn "x/y" gives "rtdbgacFromEp-[x/y]". A null tDn gives "rtdbgacFromEp-[]",
		    // because string.Format renders null as empty.
		    return string.Format(@"rtdbgacFromEp-[{0}]", tDn);
		}

		public string MakePDn() {
		    // string.Format with no arguments returns the format text, so this always returns the
		    // literal None, whatever the object holds.
		    return string.Format(@"None");
		}
        /// <summary>
        /// Holds the same three privileges as the Meta object. The array is public and not
        /// readonly.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };

		/// <summary>
		/// Dn, Rn and TDn pass 0 and 256 in the two slots where the other property metas pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
				"Dn",
				"dn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0,
				256,
				null,
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// The allowed values match the range given in the LcOwn doc comment.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
				"LcOwn",
				"lcOwn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, then
		/// minutes and seconds. An optional three-digit fraction and an optional +hh:mm offset may
		/// follow. The value list adds defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
				"ModTs",
				"modTs",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] {"defaultValue", "never"},	
				new string[] {"0-4294967295"}
			);

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
				"Rn",
				"rn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0,
				256,
				null,
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// The only ReadWrite property here. Its pattern allows up to three comma-joined words from
		/// created, modified and deleted, and it also matches an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
				"Status",
				"status",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadWrite,
				null,
				null,
				@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// Same value list as the TCl doc comment of this class.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
				"TCl",
				"tCl",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] {"dbgacEpToAny", "dbgacEpToEp", "dbgacEpToExt", "dbgacFromEpCmn", "defaultValue", "unspecified"},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// The only property marked Naming. It matches the {[TDn]} slot in Meta's name format and
		/// the value MakeRn inserts.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
				"TDn",
				"tDn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.Naming,
				0,
				256,
				null,
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// Ties together the class name, the XML element name and the rn format. The property array
		/// lists all seven metas in alphabetical order of their XML names; childAction has no meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"FvRtFromEp",
			"fvRtFromEp",
			"rtdbgacFromEp-{[TDn]}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new String[] {},
			new String[] {"admin", "tenant-epg", "tenant-network-profile"},
			new AciPropertyMeta[] {
		        DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
			}
		);

		#endregion
	}
	#endregion

	#region ManagedObject
	/// <summary>
	///Manage Object for table fvRtFromEpForEpToEpg
	/// </summary>
	public class FvRtFromEpForEpToEpg:ManagedObject  {
		#region PropertyDec
    /// <summary>
    /// Same field layout as FvRtFromEp. Only LoadFromXml and the tDn constructor write these
    /// fields.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
		#endregion

		#region ConstDec
        /// <summary>
        /// Copied whole into dirtyMask0 by MarkDirty below.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
		#endregion
		#region TreeConstruct
		public FvRtFromEpForEpToEpg() {
		}

		public FvRtFromEpForEpToEpg(ManagedObject pMo) {
			// pMo must be non-null; the child is linked to the parent and then registered in the
			// parent's list.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        public FvRtFromEpForEpToEpg(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
            // Sets the naming value used by MakeRn. dn and rn are left unset.
            this.tDn = tDn;
		}
        public override void MarkDirty() {
            // Replaces the whole mask rather than adding bits to it.
            dirtyMask0 = FLD_MASK0;
        }
		#endregion
		#region Init
		#endregion
		#region DataAccess
		
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		/// <summary>
        /// This property controls if the CDN entry should be owned by the APIC or should be overwritable (replica).
        /// <para>
        /// Defalut: "defaultValue", 
        /// Range: [defaultValue, implicit, local, policy, replica, resolveOnBehalf]
        /// </para>
        /// </summary>
		public string LcOwn  {
			get {
				// Values are returned as loaded, with no range check.
				return lcOwn;
			}
		}

		/// <summary>
        /// A timestamp that records when the configuration is changed.
        /// <para>
        /// Defalut: "defaultValue", 
        /// Range: [defaultValue, never]
        /// </para>
        /// </summary>
		public string ModTs  {
			get {
				return modTs;
			}
		}

		/// <summary>
        /// The target Class name.
        /// <para>
        /// Defalut: "defaultValue", 
        /// Range: [dbgacEpToEpg, defaultValue, unspecified]
        /// </para>
        /// </summary>
		public string TCl  {
			get {
				// This class lists a narrower set of target classes than the other two, but still
				// does not check the value.
				return tCl;
			}
		}

		/// <summary>
        /// A target relative name.
        /// </summary>
		public string TDn  {
			get {
				// Null unless set by the constructor or by LoadFromXml.
				return tDn;
			}
		}

		public void AddChild( ManagedObject mo ) {
			// Throws on a non-AciBase argument and sets no parent link.
			child.Add((AciBase)mo);
		}

		#endregion
        #region XmlOperation
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			// Uses the element name fvRtFromEpForEpToEpg.
			WriteXml(w, "fvRtFromEpForEpToEpg", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// Skips everything, children included, when only dirty objects are wanted and this one
			// is clean.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
  			// Attributes appear only for All; Dirty output carries just the element and its
  			// children.
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
            if (option == WriteXmlOption.All) {
				// An empty rn is rebuilt from dn by removing everything up to the last slash that
				// sits outside square brackets. For example, "p/q/rtdbgacFromEpForEpToEpg-[r/s]"
				// gives "rtdbgacFromEpForEpToEpg-[r/s]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}
			
			// Children are nested before the end tag and receive the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
        }

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Taken before attribute navigation moves the reader off the element node.
			var empty=r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {			    
			    try {				    
			        switch (r.Name) {
			            case "childAction":
  	                        childAction = r.Value;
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
			            case "rn":
					        // Derivation needs dn to have been read already. An rn attribute that
					        // comes before dn keeps its own value, even when that value is empty.
					        rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					        break;
			            case "status":
  	                        status = r.Value;
					        break;
			            case "tCl":
  	                        tCl = r.Value;
					        break;
			            case "tDn":
  	                        tDn = r.Value;
					        break;
					    default:
						    // Unlisted attributes go into xtraProperty rather than into fields.
						    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						    break;
				    }
				} catch {
					// Fallback when the switch throws: the indexer overwrites instead of failing.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) {
    		    // Without this early return, an empty element would read into the parent's
    		    // following content.
    		    return;
			}
			while (r.Read())  {
				if (r.NodeType == XmlNodeType.EndElement) {
					// Stops at this element's end tag, assuming each child consumes its own
					// subtree.
					return;
				}

				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The class comes from the element name, and the child is listed before it loads.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
			    child.LoadFromXml(r,Acihandle);
			}
        }

        #endregion
		#region MoInfo

		/// <summary>
		/// Format=rtdbgacFromEpForEpToEpg-[{value:TDn}]
		/// </summary>
		public override string MakeRn() {
		    // Example: tDn "m" gives "rtdbgacFromEpForEpToEpg-[m]".
		    return string.Format(@"rtdbgacFromEpForEpToEpg-[{0}]", tDn);
		}

		public string MakePDn() {
		    // Always returns the literal None.
		    return string.Format(@"None");
		}
        /// <summary>
        /// Holds the same privileges as Meta's list.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
				"Dn",
				"dn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0,
				256,
				null,
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
				"LcOwn",
				"lcOwn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// Same timestamp pattern and extra values as FvRtFromEp's ModTsMeta.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
				"ModTs",
				"modTs",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] {"defaultValue", "never"},	
				new string[] {"0-4294967295"}
			);

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
				"Rn",
				"rn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0,
				256,
				null,
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// The one writable property; its pattern accepts up to three comma-joined status words.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
				"Status",
				"status",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadWrite,
				null,
				null,
				@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// The allowed values are dbgacEpToEpg, defaultValue and unspecified, which is the
		/// difference from the other two classes.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
				"TCl",
				"tCl",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] {"dbgacEpToEpg", "defaultValue", "unspecified"},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// The Naming role ties this property to the rn format in Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
				"TDn",
				"tDn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.Naming,
				0,
				256,
				null,
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// The name format rtdbgacFromEpForEpToEpg-{[TDn]} matches what MakeRn builds.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"FvRtFromEpForEpToEpg",
			"fvRtFromEpForEpToEpg",
			"rtdbgacFromEpForEpToEpg-{[TDn]}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new String[] {},
			new String[] {"admin", "tenant-epg", "tenant-network-profile"},
			new AciPropertyMeta[] {
		        DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
			}
		);

		#endregion
	}
	#endregion

	#region ManagedObject
	/// <summary>
	///Manage Object for table fvRtFromEpIp
	/// </summary>
	public class FvRtFromEpIp:ManagedObject  {
		#region PropertyDec
    /// <summary>
    /// Same private fields as the other two classes. Only LoadFromXml and the tDn constructor set
    /// them.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
		#endregion

		#region ConstDec
        /// <summary>
        /// Assigned as a whole by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;
		#endregion
		#region TreeConstruct
		public FvRtFromEpIp() {
		}

		public FvRtFromEpIp(ManagedObject pMo) {
			// Requires a non-null parent, because AddManagedObject is called on it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        public FvRtFromEpIp(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
            // Stores the naming value that MakeRn turns into the relative name.
            this.tDn = tDn;
		}
        public override void MarkDirty() {
            // Sets every FLD_MASK0 bit and clears any other bits.
            dirtyMask0 = FLD_MASK0;
        }
		#endregion
		#region Init
		#endregion
		#region DataAccess
		
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		/// <summary>
        /// This property controls if the CDN entry should be owned by the APIC or should be overwritable (replica).
        /// <para>
        /// Defalut: "defaultValue", 
        /// Range: [defaultValue, implicit, local, policy, replica, resolveOnBehalf]
        /// </para>
        /// </summary>
		public string LcOwn  {
			get {
				return lcOwn;
			}
		}

		/// <summary>
        /// A timestamp that records when the configuration is changed.
        /// <para>
        /// Defalut: "defaultValue", 
        /// Range: [defaultValue, never]
        /// </para>
        /// </summary>
		public string ModTs  {
			get {
				return modTs;
			}
		}

		/// <summary>
        /// The target Class name.
        /// <para>
        /// Defalut: "defaultValue", 
        /// Range: [dbgacEpToAny, dbgacEpToEp, dbgacEpToExt, dbgacFromEpCmn, defaultValue, unspecified]
        /// </para>
        /// </summary>
		public string TCl  {
			get {
				// This class has the same target-class list as FvRtFromEp.
				return tCl;
			}
		}

		/// <summary>
        /// A target relative name.
        /// </summary>
		public string TDn  {
			get {
				return tDn;
			}
		}

		public void AddChild( ManagedObject mo ) {
			// The cast fails for a non-AciBase argument; the parent is not set.
			child.Add((AciBase)mo);
		}

		#endregion
        #region XmlOperation
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "fvRtFromEpIp", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// A clean object writes nothing under Dirty, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
            if (option == WriteXmlOption.All) {
				// Derives rn from dn when rn is empty. For example, "u/v/rtdbgacFromEpIp-[w]"
				// gives "rtdbgacFromEpIp-[w]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}
  			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}
			
			childWriteXml(w, option);
			w.WriteEndElement();
        }

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Must be captured before MoveToNextAttribute repositions the reader.
			var empty=r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {			    
			    try {				    
			        switch (r.Name) {
			            case "childAction":
  	                        childAction = r.Value;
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
			            case "rn":
					        // Works only when dn appeared earlier among the attributes.
					        rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					        break;
			            case "status":
  	                        status = r.Value;
					        break;
			            case "tCl":
  	                        tCl = r.Value;
					        break;
			            case "tDn":
  	                        tDn = r.Value;
					        break;
					    default:
						    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						    break;
				    }
				} catch {
					// If Add throws, the value is stored through the indexer, so the later value
					// wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) {
    		    return;
			}
			// Reads child elements until this element's end tag, or until the input runs out.
			while (r.Read())  {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}

				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// ClassFactory picks the child's class from the element name; the child is added
				// before it loads.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
			    child.LoadFromXml(r,Acihandle);
			}
        }

        #endregion
		#region MoInfo

		/// <summary>
		/// Format=rtdbgacFromEpIp-[{value:TDn}]
		/// </summary>
		public override string MakeRn() {
		    // Example: tDn "k" gives "rtdbgacFromEpIp-[k]", and a null tDn gives
		    // "rtdbgacFromEpIp-[]".
		    return string.Format(@"rtdbgacFromEpIp-[{0}]", tDn);
		}

		public string MakePDn() {
		    // Returns the constant text None.
		    return string.Format(@"None");
		}
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
				"Dn",
				"dn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0,
				256,
				null,
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
				"LcOwn",
				"lcOwn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},	
				new string[] {"0-4294967295"}
			);

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
				"ModTs",
				"modTs",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] {"defaultValue", "never"},	
				new string[] {"0-4294967295"}
			);

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
				"Rn",
				"rn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				0,
				256,
				null,
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
				"Status",
				"status",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadWrite,
				null,
				null,
				@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
				"TCl",
				"tCl",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] {"dbgacEpToAny", "dbgacEpToEp", "dbgacEpToExt", "dbgacFromEpCmn", "defaultValue", "unspecified"},	
				new string[] {"0-4294967295"}
			);

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
				"TDn",
				"tDn",
				typeof(string),
				_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.Naming,
				0,
				256,
				null,
				new string[] {},	
				new string[] {"0-4294967295"}
			);

		/// <summary>
		/// Same seven property metas as the other classes. Only the names and the rn format
		/// rtdbgacFromEpIp-{[TDn]} differ.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"FvRtFromEpIp",
			"fvRtFromEpIp",
			"rtdbgacFromEpIp-{[TDn]}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new String[] {},
			new String[] {"admin", "tenant-epg", "tenant-network-profile"},
			new AciPropertyMeta[] {
		        DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta
			}
		);

		#endregion
	}
	#endregion

}
