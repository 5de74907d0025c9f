/*
 * Models a read-only relation object whose XML element is compRsDlPol, with static metadata
 * describing each attribute and its allowed values. LoadFromXml fills the private fields from a
 * reader's attributes, then builds child objects through ClassFactory and loads each one
 * recursively with the same handle. WriteXml emits the element, with every attribute only when
 * asked for all of them, and hands child output to childWriteXml. Attributes the class does not
 * recognise are kept in xtraProperty under a name whose first letter is upper-cased, so they are
 * kept after a load even though no field holds them.
 */
namespace Calranex.Aci {
    
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    /// <summary>
    /// Every attribute value is stored as the raw string read from XML; the allowed-value lists in
    /// the metadata below are not checked anywhere in this class.
    /// </summary>
    public class CompRsDlPol : ManagedObject {

	/// <summary>
	/// Read from and written to the childAction attribute, but it has no entry in the Meta property
	/// list.
	/// </summary>
	private string childAction;

	/// <summary>
	/// Same three privileges that Meta carries as its privilege list, so a change to one has to be
	/// made to the other as well.
	/// </summary>
	public static string[] AccessPrivilege = {"admin", "vmm-connectivity", "vmm-ep"};

	/// <summary>
	/// Dn, Rn and TDn share the bounds 0 and 256 and no enumerated values; the other property metas
	/// pass null for both bounds and list allowed strings instead.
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

	/// <summary>
	/// Accepts boolean words in both true/false and yes/no forms, plus defaultValue.
	/// </summary>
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
	/// The pattern expects year-month-day, a T, hours 00 to 23, minutes and seconds, then an
	/// optional dot with three digits and an optional offset written only with a plus sign; the
	/// word never is allowed as an alternative value.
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
	/// Status and TDn are the only ReadWrite entries here. The pattern allows up to three
	/// comma-joined words from created, modified and deleted, for example created,modified.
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

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
				"TCl",
				"tCl",
				typeof(string),
					_VersionMeta.Version102j,
				AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
				null,
				new string[] { "defaultValue", "hvsExtPol", "unspecified" },
				new string[] { "0-4294967295" }
			);

	/// <summary>
	/// Though listed as ReadWrite, TDn has only a getter in this class, and its field is set only
	/// by LoadFromXml.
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
	/// Binds the class name to the element name compRsDlPol used by WriteXml and to the relative
	/// name rsdlPol that MakeRn returns; the property array holds all twelve metas declared above.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta (
				"CompRsDlPol",
				"compRsDlPol",
				"rsdlPol",
				_VersionMeta.Version102j,
				AciMoMeta.AccessType.OutputOnly,
				new string[] { },
				new string[] {"admin", "vmm-connectivity", "vmm-ep"},
				new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }
			);

	/// <summary>
	/// Backing fields for the read-only properties below; each stays null until LoadFromXml meets
	/// the matching attribute.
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
	/// MarkDirty copies this mask whole into dirtyMask0.
	/// </summary>
	private const UInt32 FLD_MASK0 = 0xfU;
	private static Dictionary<string, int> propertyLookup;

    
		/// <summary>
		/// Leaves every field null; a later LoadFromXml call populates the object.
		/// </summary>
		public CompRsDlPol () {
		}
    
		/// <summary>
		/// Links both ways: the new object records pMo as its parent, then pMo registers it as a
		/// child. A null pMo makes construction fail.
		/// </summary>
		public CompRsDlPol (ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
    
		/// <summary>
		/// Assigns the mask rather than OR-ing it in, so any bits of dirtyMask0 outside FLD_MASK0
		/// are cleared.
		/// </summary>
		public override void MarkDirty () {
			dirtyMask0 = FLD_MASK0;
		}
    
        /// <summary>
        /// Only this assembly and derived classes can read the action loaded from XML.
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
        /// Casts mo to AciBase, which throws InvalidCastException if it is not one; unlike the pMo
        /// constructor, this does not set the parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add ((AciBase)mo);
        }
    
        
        		/// <summary>
        		/// Uses compRsDlPol as the element name, the same element name given in Meta.
        		/// </summary>
        		public override void WriteXml (XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        		{
            		WriteXml (w, "compRsDlPol", option);
        		}
    
        		/// <summary>
        		/// With Dirty on a clean object nothing is written, children included. With Dirty
        		/// on a dirty object, or any option other than All, the element is written with no
        		/// attributes and only its children inside.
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
            		// When rn is unset but dn is known, rn is taken from dn by dropping everything
            		// up to the last slash.
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("state", this.state);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("stateQual", this.stateQual);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("status", this.status);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("tCl", this.tCl);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("tDn", this.tDn);
            		if (option == WriteXmlOption.All) w.WriteAttributeString ("tType", this.tType);
        
            		// Children must follow the attributes, since an XmlWriter takes no attributes
            		// once element content has started; the option is passed down so the same
            		// filtering applies to each child.
            		childWriteXml (w, option);
            		w.WriteEndElement ();
        		}
    
        		/// <summary>
        		/// Expects the reader on this object's start element. Reads attributes first, then,
        		/// unless the element was self-closing, consumes child elements until this
        		/// element's end tag and stops there.
        		/// </summary>
        		public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null)
        		{
            		// Captured before moving to attributes, because IsEmptyElement reports false
            		// once the reader sits on an attribute.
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
                                		// Depends on dn having been read already: if rn comes
                                		// before dn in the element, or dn is absent, an empty rn
                                		// stays empty instead of being derived.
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
                            		// Unknown attributes are kept under the name with its first
                            		// letter upper-cased, so extraFlag is stored as ExtraFlag.
                            		default:
                                		xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
                                		break;
                        		}
                    		}
                    		catch {
                        		// Reached when anything in the switch throws, for instance if Add
                        		// rejects the key; the value is then stored by index assignment.
                        		// Failures in the known cases land here too, so their value ends
                        		// up in xtraProperty instead of a field.
                        		xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    		}
                }
        
            		// A self-closing element has no children and no end tag to consume.
            		if (_empty) return;
        
            		// The first EndElement met is this element's own, since a child loaded by this
            		// same logic returns on its own end tag; text, comments and whitespace are
            		// skipped.
            		while(r.Read()) {
                    		if (r.NodeType == XmlNodeType.EndElement) return;
                    		if (r.NodeType != XmlNodeType.Element) continue;
                    		// The element name picks the class to instantiate; the new object is
                    		// added before loading, so it is fetched back as the last entry and
                    		// filled from the same reader and handle.
                    		child.Add((AciBase)ClassFactory.CreateObject(r.Name));
                    		AciBase c_ = (AciBase)child[( child.Count - 1)];
                    		c_.LoadFromXml (r, Acihandle);
            		}
        		}
    
        		/// <summary>
        		/// Fixed relative name, the same rsdlPol given in Meta, so no property feeds into
        		/// it.
        		/// </summary>
        		public override string MakeRn() {
            		return "rsdlPol";
        		}
    
        		/// <summary>
        		/// Returns the literal None whatever the object's state.
        		/// </summary>
        		public string MakePDn() {
            			return string.Format("None");  // dummy sting
        		}
    }
}
