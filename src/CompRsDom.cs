/*
 * Describes a read-only relation object serialised as the compRsDom element, pairing static
 * attribute metadata with fields that hold the raw attribute strings. Loading walks the reader's
 * attributes into those fields, parks unknown names in xtraProperty, then creates each child
 * element through ClassFactory and loads it recursively from the same reader. Writing reverses
 * this: the start element, all attributes only when the option is All, then the children through
 * childWriteXml, then the end tag. Only the two-entry privilege list and the compDom target class
 * set its metadata apart from the compRsDlPol relation's.
 */
namespace Calranex.Aci {
    
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    /// <summary>
    /// Attribute values are kept exactly as read; nothing in this class checks them against the
    /// allowed values listed in the metadata.
    /// </summary>
    public class CompRsDom : ManagedObject {

	/// <summary>
	/// Goes to and from the childAction attribute, yet Meta's property array has no entry for it.
	/// </summary>
	private string childAction;

	/// <summary>
	/// Mirrors the privilege list passed to Meta, so a change to one has to be made to the other as
	/// well.
	/// </summary>
	public static string[] AccessPrivilege = {"admin", "vmm-connectivity"};

	/// <summary>
	/// The 0 and 256 bounds appear only on Dn, Rn and TDn, which carry no enumerated values; the
	/// other property metas leave both bounds null.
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
				new string[] { "0-4294967295" }
			);

	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
				"ForceResolve",
				"forceResolve",
				typeof(string),
					_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { "defaultValue", "false", "no", "true", "yes" },
				new string[] { "0-4294967295" }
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
				new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
				new string[] { "0-4294967295" }
			);

	/// <summary>
	/// Matches year-month-day, a T, hours 00 to 23 with minutes and seconds, an optional
	/// three-digit fraction after a dot and an optional offset that can only start with a plus;
	/// never is accepted as an alternative value.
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
				new string[] { "defaultValue", "never" },
				new string[] { "0-4294967295" }
			);

	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
				"RType",
				"rType",
				typeof(string),
					_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { "defaultValue", "local", "mo", "service" },
				new string[] { "0-4294967295" }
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
				new string[] { "0-4294967295" }
			);

	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
				"State",
				"state",
				typeof(string),
					_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
				new string[] { "0-4294967295" }
			);

	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
				"StateQual",
				"stateQual",
				typeof(string),
					_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
				new string[] { "0-4294967295" }
			);

	/// <summary>
	/// One of just two ReadWrite metas, with TDn. Up to three comma-joined words from created,
	/// modified and deleted pass the pattern, as in modified,deleted.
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
				new string[] { "0-4294967295" }
			);

	/// <summary>
	/// The target class is limited to compDom besides the default and unspecified values.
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
				new string[] { "compDom", "defaultValue", "unspecified" },
				new string[] { "0-4294967295" }
			);

	/// <summary>
	/// ReadWrite in metadata, but the class exposes only a getter and assigns the field solely in
	/// LoadFromXml.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
				"TDn",
				"tDn",
				typeof(string),
					_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadWrite,
				0,
				256,
				null,
				new string[] {},
				new string[] { "0-4294967295" }
			);

	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
				"TType",
				"tType",
				typeof(string),
					_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { "all", "defaultValue", "mo", "name" },
				new string[] { "0-4294967295" }
			);

	/// <summary>
	/// Element name compRsDom and relative name rsDom here are the same strings WriteXml and MakeRn
	/// use; the property array covers all twelve metas declared above.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta (
				"CompRsDom",
				"compRsDom",
				"rsDom",
				_VersionMeta.Version102j,
				AciMoMeta.AccessType.OutputOnly,
				new string[] { },
				new string[] {"admin", "vmm-connectivity"},
				new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }
			);

	/// <summary>
	/// Each field remains null until LoadFromXml reads the attribute of the same name.
	/// </summary>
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
	/// MarkDirty writes this mask whole into dirtyMask0.
	/// </summary>
	private const UInt32 FLD_MASK0 = 0xfU;
	private static Dictionary<string, int> propertyLookup;

    
		/// <summary>
		/// Produces an object with all fields null, ready for LoadFromXml.
		/// </summary>
		public CompRsDom () {
		}
    
		/// <summary>
		/// Sets the parent on the new object first, then has pMo add it as a child, so both ends of
		/// the link exist once construction ends. Passing null fails.
		/// </summary>
		public CompRsDom (ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
    
		/// <summary>
		/// Plain assignment, so bits of dirtyMask0 outside FLD_MASK0 are cleared rather than kept.
		/// </summary>
		public override void MarkDirty () {
			dirtyMask0 = FLD_MASK0;
		}
    
        /// <summary>
        /// Readable only from this assembly or derived classes.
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
        /// The cast to AciBase throws InvalidCastException for any other type; no parent link is
        /// set, in contrast to the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add ((AciBase)mo);
        }
    
        
        		/// <summary>
        		/// Supplies compRsDom as the element name, matching Meta.
        		/// </summary>
        		public override void WriteXml (XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        		{
            		WriteXml (w, "compRsDom", option);
        		}
    
        		/// <summary>
        		/// A Dirty request on a clean object writes nothing at all. Otherwise every option
        		/// except All yields a bare element holding only the children.
        		/// </summary>
        		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        		{
            		if (option == WriteXmlOption.Dirty && !IsDirty ())
                		return;
            		w.WriteStartElement (localName);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("childAction", this.childAction);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("dn", this.dn);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("forceResolve", this.forceResolve);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("lcOwn", this.lcOwn);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("modTs", this.modTs);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("rType", this.rType);
            		// Balanced brackets are skipped, so the removed prefix ends at the last slash
            		// outside brackets: a dn of x/dom-[p/q] yields rn dom-[p/q].
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("state", this.state);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("stateQual", this.stateQual);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("status", this.status);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("tCl", this.tCl);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("tDn", this.tDn);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("tType", this.tType);
        
            		// Runs after all attributes because an XmlWriter accepts no attributes once
            		// content is written; children receive the same option.
            		childWriteXml (w, option);
            		w.WriteEndElement ();
        		}
    
        		/// <summary>
        		/// Starts on this object's start element and, for a non-empty element, stops on its
        		/// matching end tag after loading every child element.
        		/// </summary>
        		public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
        		{
            		// Must be read first: once the reader moves onto an attribute, IsEmptyElement
            		// returns false.
            		bool _empty = r.IsEmptyElement;
            		this.SetHandle (Acihandle);
        
            		while (r.MoveToNextAttribute ()) {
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
                                		// Derivation needs dn to be set already, so an empty rn
                                		// placed before dn, or with no dn at all, stays empty.
                                		this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            		// Names not listed above are stored with an upper-cased first
                            		// letter, so fooBar is kept as FooBar.
                            		default:
                                		xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
                                		break;
                        		}
                    		}
                    		catch {
                        		// Any exception from the switch ends here, for instance when Add
                        		// rejects the key; the value is then set by index assignment. A
                        		// throw in a known case also ends up here, so that value goes to
                        		// xtraProperty rather than its field.
                        		xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    		}
                }
        
            		// Nothing further to read for a self-closing element.
            		if (_empty) return;
        
            		// Returns on the first end tag, which belongs to this element because each
            		// nested child stops on its own end tag; non-element nodes such as text are
            		// skipped.
            		while(r.Read()) {
                    		if (r.NodeType == XmlNodeType.EndElement) return;
                    		if (r.NodeType != XmlNodeType.Element) continue;
                    		// ClassFactory picks the class from the element name; the object is
                    		// added first and then read back as the last child to be loaded with
                    		// the same handle.
                    		child.Add((AciBase)ClassFactory.CreateObject(r.Name));
                    		AciBase c_ = (AciBase)child[( child.Count - 1)];
                    		c_.LoadFromXml (r, Acihandle);
            		}
        		}
    
        		/// <summary>
        		/// Constant, matching the relative name in Meta; no property affects it.
        		/// </summary>
        		public override string MakeRn() {
            		return "rsDom";
        		}
    
        		/// <summary>
        		/// Always returns the literal None.
        		/// </summary>
        		public string MakePDn() {
            			return string.Format("None");  // dummy sting
        		}
    }
}
