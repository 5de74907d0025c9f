// ------------------------------------------------------------------------------------------------
// Filename: EppPol.cs
//
// contains class definitions for following MO:
//		class FvRsEppBgpCtxPol
//		class FvRsEppOspfCtxPol
//
// ------------------------------------------------------------------------------------------------

using System;
using System.Xml;
using System.Runtime.CompilerServices; 

using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// class FvRsEppBgpCtxPol
	/// </summary>
	public class FvRsEppBgpCtxPol : ManagedObject
	{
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
		/// This class's full dirty mask of four bits, assigned by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public FvRsEppBgpCtxPol()
		{
		}

		public FvRsEppBgpCtxPol(ManagedObject pMo)
		{
			// The parent link is set before the record joins the parent's collection, so the
			// parent never holds a child whose parent is still unset; pMo must not be null.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		//----------------Mo Definition----------------------
		public static string[] AccessPrivilege = new string[]{
		"admin"};

		/// <summary>
		/// The dn and rn metas limit length to 0 through 256 characters; tDn below has the same
		/// limits.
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
			new string[] {  },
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
		/// A modTs value must match this timestamp pattern or one of the names "defaultValue" and
		/// "never"; for example 2000-01-31T23:59:59.123+05:30 fits, with the fractional part and
		/// offset optional.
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
			new string[] {  },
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
		/// Status is read-write and takes up to three comma-separated words from created, modified
		/// and deleted, such as "created,modified"; an empty value also matches.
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
			new string[] {  },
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
			new string[] { "bgpCtxPol", "defaultValue", "unspecified" },
			new string[] { "0-4294967295" }
		);

		/// <summary>
		/// tDn is the only read-write property besides status, even though this class offers no
		/// setter for it.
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
			new string[] {  },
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
		/// The third argument "rseppBgpCtxPol" matches the last dn segment of this record; the
		/// record is output-only and needs the admin privilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta
		(
			"FvRsEppBgpCtxPol",
			"fvRsEppBgpCtxPol",
			"rseppBgpCtxPol",
				_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] { },
			new string[] { "admin" },
			new AciPropertyMeta[] {
				DnMeta,			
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
				TTypeMeta			
			}
		);

		//If true, the target is resolved; otherwise, no operation occurs if the target is not resolved. If this property is set to true, object resolution occurs regardless of the target admin state.

		public string ForceResolve
		{
			get
			{
		
				return forceResolve;
			}
		}

		//Some objects are created not by users, but automatically by the system. For example, the default discovery protocol policy is created automatically by the system when the system is set up. This property is the responsible party identifier that indicates whether a MO was created by an administrator or by the APIC system. It can have one of the following values:
		//
		// 	System: The object is created by the system automatically. This value cannot be specified for user-created objects.
		// 	Policy: The object is created by an administrator or by using policy propagation from another object, such as by using a template.
		// 	Implicit: The object is created by the system automatically, but the system chose to mark it as created by an administrator because an administrator made changes to that automatically created object in the past.
		// 	Local: The object is created by the supervisor bash shell script or by an embedded script from internal Controller node components, or by using Xpath commands.
		// 	Resolve On Behalf: The object is created by Controller node services on behalf of a switch, such as in the case of class DepIpAddrTarget in the ipv4 overlay on mobile Ethernet.
		// 	Replicate: The object is created by Controller node services as replication objects.

		public string LcOwn
		{
			get
			{
		
				return lcOwn;
			}
		}

		//The time when current record is being modified (in 3 secs resolution).

		public string ModTs
		{
			get
			{
		
				return modTs;
			}
		}

		//The relation type of the relation source.
		// 	local: The source of the relation is an object, and the target of the relation is an internal object (the target does not appear as a separate object in the GUI).
		// 	mo: The source and target of the relation are both standalone objects.
		// 	service: The source of the relation is not an object. For example, this is a relation from a setup policy.

		public string RType
		{
			get
			{
		
				return rType;
			}
		}

		//The current state of the related object relative to itself.
		// 	unformed: The object is not created
		// 	missing-target: A source object exists, but the target object does not. For example, the setup policies have not yet been configured.
		// 	formed: A relation exists between the source and target objects. For example, a BD relates to a VRF policy by being associated with a VRF. Another example is a static path that is used when the attached object has the same VLAN that is used for the static path.
		// 	invalid-target: The target object is invalid because it does not exist. For example, if a static path connects to switch X, port Y, and VLAN Z that doesn’t match the switch X and port Y selections, then the policy is insufficient and causes the relation to be identified as invalid.

		public string State
		{
			get
			{
		
				return state;
			}
		}

		//The state qualifier for the current state for the source, if necessary. The options are:
		// 	none: Indicates no added qualification for the current state.

		public string StateQual
		{
			get
			{
		
				return stateQual;
			}
		}

		//For a managed object of class argument “X”, the value of this property is the name of the class of the object referred to by the relation. The value can represent an explicit or implicit target. For example, if a Ctrct managed object has a fvRsGraphAtt relationship, the value of the targetClassName attribute of fvRsGraphAtt is “vnsAbsGraph.” If however, the user wants to specify tenant Tn1’s vnsAbsGraph object for a Ctrct MO, the value of targetDn would be set to “uni/tn-Tn1/AbsGraph-GPh1.”
		// Note that in case of an explicit target (specified by a targetDn property), the value of the corresponding target class property must match the class of the target exclusively.

		public string TCl
		{
			get
			{
		
				return tCl;
			}
		}

		//Target Distinguished Name : The distinguished name of the target managed object for which a relation is being expressed.

		public string TDn
		{
			get
			{
		
				return tDn;
			}
		}

		//The target resolution type. The options are:
		// 	mo: A specific target object is being referred to using a distinguished name.
		// 	name: A target object is being referred to by name, which must be resolved in the scope of source objects. (Name based)
		
		//Example
		// 	vnsAbsGraph is global and exists at the uni level. EPg is under a tenant and a different tenant wants to choose the service graph as the scope.
		// 	A global resource is referenced by the route control profile or other policies that use filters.

		public string TType
		{
			get
			{
		
				return tType;
			}
		}
		
		public override void MarkDirty()
		{
			// MarkDirty sets the whole mask to 15, that is the low four bits 0b1111, rather than
			// one bit per field.
			dirtyMask0 = FLD_MASK0;
		}


		//---------------- Rn Prefix Definition -------------
		// None
		
			
		protected internal string ChildAction
		{
			get
			{
				return childAction;

			}
		}
		
		/// <summary>
		/// Children added here are written by childWriteXml when this record is serialized.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}


		//Write this MO to Xml Writer
		//Used by SendManagedObjects
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The element name must stay "fvRsEppBgpCtxPol" because LoadFromXml and ClassFactory
			// map child tags by this name.
			WriteXml(w, "fvRsEppBgpCtxPol", option);
		}

		//Write this MO to Xml Writer
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option a record that is not dirty writes nothing at all, children
			// included; when dirty, every attribute below is skipped because each is gated on All,
			// so only the element and its children are written.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return; // do NOT download this MO if it's not dirty
			}
			
			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("rType", this.rType);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("state", this.state);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("stateQual", this.stateQual);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("tDn", this.tDn);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("tType", this.tType);
			}
			
			
			// Children are written after all attributes because XmlWriter accepts attributes only
			// before an element's content starts.
			childWriteXml(w, option); // write the children under this node
			
			w.WriteEndElement();

		}

		//Read the data for this MO from a Xml string.
		//data is in between '<thisMO> and </thisMO>'
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
			// attribute node, where it no longer describes the element; a self-closing
			// <fvRsEppBgpCtxPol/> would otherwise fall into the child loop and read past its own
			// end.
			bool nodeEmpty = r.IsEmptyElement;
			
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
			    try{
				switch (r.Name)
				{
				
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
						// The rn attribute falls back to the last dn segment only if dn was read
						// earlier in the same element; with attribute order rn then dn, an empty
						// rn stays empty. For dn "uni/tn-A/epp/rseppBgpCtxPol" the fallback gives
						// "rseppBgpCtxPol".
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

					default:
						// Attributes this class does not model are kept under a
						// first-letter-uppercased name, so "fooBar" is stored as "FooBar" rather
						// than lost.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;

				}//switch

			    }catch{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}

			}

			// Done with all attributes; 
			if (nodeEmpty)
			{
				return;
			}

			// load child MOs
			while (r.Read())
			{
				// Only an EndElement ends this loop, and the child LoadFromXml calls consume their
				// own end tags, so the first EndElement seen here closes this record; text,
				// comments and whitespace are passed over.
				if ( r.NodeType == XmlNodeType.EndElement)
				{
					// done with this node
					return;
				}
				else if (r.NodeType == XmlNodeType.Element)       // a child MO
				{
					// Each child element is built from its tag name by ClassFactory and added to
					// child before it loads, so the child stays in the list even when its own load
					// throws partway.
					AciBase pMo = ClassFactory.CreateObject (r.Name);
					child.Add(pMo);
					pMo.LoadFromXml (r, Acihandle);
				}

			} // while
		} // LoadXml

		//Make Parent Dn
		public string MakePDn()
		{
			// This always returns the literal "None", whatever the dn.
			return (string.Format("None"));
		}
	};
	
	/// <summary>
	/// class FvRsEppOspfCtxPol
	/// </summary>
	public class FvRsEppOspfCtxPol : ManagedObject
	{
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

		private const uint FLD_MASK0 = 15u;

		public FvRsEppOspfCtxPol()
		{
		}

		public FvRsEppOspfCtxPol(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		//----------------Mo Definition----------------------
		public static string[] AccessPrivilege = new string[]{
		"admin"};

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(string),

				_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {  },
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
			new string[] {  },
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

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(string),

				_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {  },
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
			new string[] { "defaultValue", "ospfCtxPol", "unspecified" },
			new string[] { "0-4294967295" }
		);

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
			"TDn",
			"tDn",
			typeof(string),

				_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			0,
			256,
			null,
			new string[] {  },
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
		/// "rseppOspfCtxPol" is this record's own dn segment; only tCl's allowed values differ from
		/// the BGP record.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta
		(
			"FvRsEppOspfCtxPol",
			"fvRsEppOspfCtxPol",
			"rseppOspfCtxPol",
				_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] { },
			new string[] { "admin" },
			new AciPropertyMeta[] {
				DnMeta,			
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
				TTypeMeta			
			}
		);

		//If true, the target is resolved; otherwise, no operation occurs if the target is not resolved. If this property is set to true, object resolution occurs regardless of the target admin state.

		public string ForceResolve
		{
			get
			{
		
				return forceResolve;
			}
		}

		//Some objects are created not by users, but automatically by the system. For example, the default discovery protocol policy is created automatically by the system when the system is set up. This property is the responsible party identifier that indicates whether a MO was created by an administrator or by the APIC system. It can have one of the following values:
		//
		// 	System: The object is created by the system automatically. This value cannot be specified for user-created objects.
		// 	Policy: The object is created by an administrator or by using policy propagation from another object, such as by using a template.
		// 	Implicit: The object is created by the system automatically, but the system chose to mark it as created by an administrator because an administrator made changes to that automatically created object in the past.
		// 	Local: The object is created by the supervisor bash shell script or by an embedded script from internal Controller node components, or by using Xpath commands.
		// 	Resolve On Behalf: The object is created by Controller node services on behalf of a switch, such as in the case of class DepIpAddrTarget in the ipv4 overlay on mobile Ethernet.
		// 	Replicate: The object is created by Controller node services as replication objects.

		public string LcOwn
		{
			get
			{
		
				return lcOwn;
			}
		}

		//The time when current record is being modified (in 3 secs resolution).

		public string ModTs
		{
			get
			{
		
				return modTs;
			}
		}

		//The relation type of the relation source.
		// 	local: The source of the relation is an object, and the target of the relation is an internal object (the target does not appear as a separate object in the GUI).
		// 	mo: The source and target of the relation are both standalone objects.
		// 	service: The source of the relation is not an object. For example, this is a relation from a setup policy.

		public string RType
		{
			get
			{
		
				return rType;
			}
		}

		//The current state of the related object relative to itself.
		// 	unformed: The object is not created
		// 	missing-target: A source object exists, but the target object does not. For example, the setup policies have not yet been configured.
		// 	formed: A relation exists between the source and target objects. For example, a BD relates to a VRF policy by being associated with a VRF. Another example is a static path that is used when the attached object has the same VLAN that is used for the static path.
		// 	invalid-target: The target object is invalid because it does not exist. For example, if a static path connects to switch X, port Y, and VLAN Z that doesn’t match the switch X and port Y selections, then the policy is insufficient and causes the relation to be identified as invalid.

		public string State
		{
			get
			{
		
				return state;
			}
		}

		//The state qualifier for the current state for the source, if necessary. The options are:
		// 	none: Indicates no added qualification for the current state.

		public string StateQual
		{
			get
			{
		
				return stateQual;
			}
		}

		//For a managed object of class argument “X”, the value of this property is the name of the class of the object referred to by the relation. The value can represent an explicit or implicit target. For example, if a Ctrct managed object has a fvRsGraphAtt relationship, the value of the targetClassName attribute of fvRsGraphAtt is “vnsAbsGraph.” If however, the user wants to specify tenant Tn1’s vnsAbsGraph object for a Ctrct MO, the value of targetDn would be set to “uni/tn-Tn1/AbsGraph-GPh1.”
		// Note that in case of an explicit target (specified by a targetDn property), the value of the corresponding target class property must match the class of the target exclusively.

		public string TCl
		{
			get
			{
		
				return tCl;
			}
		}

		//Target Distinguished Name : The distinguished name of the target managed object for which a relation is being expressed.

		public string TDn
		{
			get
			{
		
				return tDn;
			}
		}

		//The target resolution type. The options are:
		// 	mo: A specific target object is being referred to using a distinguished name.
		// 	name: A target object is being referred to by name, which must be resolved in the scope of source objects. (Name based)
		
		//Example
		// 	vnsAbsGraph is global and exists at the uni level. EPg is under a tenant and a different tenant wants to choose the service graph as the scope.
		// 	A global resource is referenced by the route control profile or other policies that use filters.

		public string TType
		{
			get
			{
		
				return tType;
			}
		}
		
		public override void MarkDirty()
		{
			// The whole mask becomes 15, four bits set at once.
			dirtyMask0 = FLD_MASK0;
		}


		//---------------- Rn Prefix Definition -------------
		// None
		
			
		protected internal string ChildAction
		{
			get
			{
				return childAction;

			}
		}
		
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}


		//Write this MO to Xml Writer
		//Used by SendManagedObjects
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The tag "fvRsEppOspfCtxPol" is the name ClassFactory and LoadFromXml rely on.
			WriteXml(w, "fvRsEppOspfCtxPol", option);
		}

		//Write this MO to Xml Writer
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option a clean record is skipped along with its children; a dirty one
			// writes only its element and children, since every attribute is gated on All.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return; // do NOT download this MO if it's not dirty
			}
			
			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("forceResolve", this.forceResolve);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("rType", this.rType);
			}
			// Same rn fallback as on load: the text after the last "/" of dn, used only when rn is
			// empty and dn is not.
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("state", this.state);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("stateQual", this.stateQual);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("tCl", this.tCl);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("tDn", this.tDn);
			}
			if (option == WriteXmlOption.All)
			{				w.WriteAttributeString("tType", this.tType);
			}
			
			
			childWriteXml(w, option); // write the children under this node
			
			w.WriteEndElement();

		}

		//Read the data for this MO from a Xml string.
		//data is in between '<thisMO> and </thisMO>'
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// As in the BGP record, IsEmptyElement is captured before the attribute walk moves the
			// reader, or a self-closing element would read into its siblings.
			bool nodeEmpty = r.IsEmptyElement;
			
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
			    try{
				switch (r.Name)
				{
				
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
						// The rn fallback uses dn only if dn came earlier among the attributes;
						// for dn "uni/tn-A/epp/rseppOspfCtxPol" it gives "rseppOspfCtxPol".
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

					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;

				}//switch

			    }catch{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}

			}

			// Done with all attributes; 
			if (nodeEmpty)
			{
				return;
			}

			// load child MOs
			while (r.Read())
			{
				// The first EndElement reached here belongs to this record, since each child load
				// consumes its own end tag.
				if ( r.NodeType == XmlNodeType.EndElement)
				{
					// done with this node
					return;
				}
				else if (r.NodeType == XmlNodeType.Element)       // a child MO
				{
					AciBase pMo = ClassFactory.CreateObject (r.Name);
					child.Add(pMo);
					pMo.LoadFromXml (r, Acihandle);
				}

			} // while
		} // LoadXml

		//Make Parent Dn
		public string MakePDn()
		{
			// This always returns the literal "None".
			return (string.Format("None"));
		}
	};
}
//End of package file
