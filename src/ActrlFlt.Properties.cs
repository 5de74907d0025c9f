/*
 * Holds the state and the schema description of an access-control filter: getter-only string
 * properties filled from XML, a dirty-mask setter, and static metadata. Meta gives the
 * relative-name pattern "filt-{id}", so id rather than name identifies an instance. It also lists
 * fourteen class names, ActrlEntry among them. Static initializers run in textual order, so the
 * property entries must stay above Meta, which captures them.
 */
namespace Calranex.Aci
{
	public partial class ActrlFlt : ManagedObject
	{
		/// <summary>
		/// Repeats the privilege pair passed to Meta, so both places must be changed together.
		/// </summary>
		public static string[] AccessPrivilege = new string [] {"admin" ,"tenant-security" };

		#region "REST Access Parameters"

		/// <summary>
		/// Shared by all instances and copied whole into dirtyMask0 by MarkDirty.
		/// </summary>
		static uint FLD_MASK0 = 0xFu;

		/// <summary>
		/// Assigns rather than combines, discarding whatever dirtyMask0 held before.
		/// </summary>
		public override void MarkDirty ()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Exposed only as protected internal, and it has no entry in the property list of Meta.
		/// </summary>
		string childAction;

		protected internal	string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}


		string descr;

		public string Descr
		{
			get
			{
				return this.descr;
			}
		}


		/// <summary>
		/// This is the naming property. MakeRn builds "filt-" plus this text, and IdMeta admits a
		/// number from 1 upward or the named values "default" and "implicit".
		/// </summary>
		string id;

		public string Id
		{
			get
			{
				return this.id;
			}
		}


		string lcOwn;

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}


		string modTs;

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}


		/// <summary>
		/// Read-only according to MonPolDnMeta, which carries the same 0u and 256u pair as Dn and
		/// Rn.
		/// </summary>
		string monPolDn;

		public string MonPolDn
		{
			get
			{
				return this.monPolDn;
			}
		}


		/// <summary>
		/// Unlike ActrlEntry's name, this value plays no part in the relative name, and NameMeta
		/// lets it be empty.
		/// </summary>
		string name;

		public string Name
		{
			get
			{
				return this.name;
			}
		}


		/// <summary>
		/// Owner key and owner tag share one character set; OwnerKeyMeta allows up to 128
		/// characters and OwnerTagMeta up to 64.
		/// </summary>
		string ownerKey;

		public string OwnerKey
		{
			get
			{
				return this.ownerKey;
			}
		}


		string ownerTag;

		public string OwnerTag
		{
			get
			{
				return this.ownerTag;
			}
		}


	    #endregion

	    /// <summary>
	    /// Same pattern and arguments as ActrlEntry's DescrMeta: up to 128 characters from letters,
	    /// digits, space and the listed punctuation.
	    /// </summary>
	    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ("Descr",
                                                 "descr",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                                                  new string [0],
                                                  new string [] {"0-4294967295"});
		
	    /// <summary>
	    /// Dn, MonPolDn and Rn are the three entries here that pass 0u and 256u in the numeric
	    /// slots.
	    /// </summary>
	    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn",
                                                 "dn",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadOnly,
                                                  0u,
                                                  256u,
                                                  null,
                                                  new string [0],
                                                  new string [] {"0-4294967295"});
		
 	    /// <summary>
 	    /// Its range starts at 1, so zero is excluded. An id of "5" yields the relative name
 	    /// "filt-5".
 	    /// </summary>
 	    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta ("Id",
                                                 "id",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.Naming,
                                                  null,
                                                  null,
                                                  null,
                                                  new string [] {"default", "implicit"},
                                                  new string [] {"1-4294967295"});
		
	    /// <summary>
	    /// Read-only, with six named values and no pattern.
	    /// </summary>
	    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn",
                                                 "lcOwn",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadOnly,
                                                  null,
                                                  null,
                                                  null,
                                                  new string [] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
                                                  new string [] {"0-4294967295"});
		
	    /// <summary>
	    /// The pattern expects a year-month-day "T" hour:minute:second stamp with an optional
	    /// three-digit fraction and an optional "+hh:mm" offset, or the named value "never".
	    /// </summary>
	    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs",
                                                 "modTs",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadOnly,
                                                  null,
                                                  null,
                                                  "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                                                  new string [] {"defaultValue", "never"},
                                                  new string [] {"0-4294967295"});
		
	    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn",
                                                 "monPolDn",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadOnly,
                                                  0u,
                                                  256u,
                                                  null,
                                                  new string [0],
                                                  new string [] {"0-4294967295"});
		
	    /// <summary>
	    /// {0,64} permits an empty name because this property is ReadWrite rather than Naming.
	    /// </summary>
	    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ("Name",
                                                 "name",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  "[\\-\\.:_a-zA-Z0-9]{0,64}",
                                                  new string [0],
                                                  new string [] {"0-4294967295"});
		
	    /// <summary>
	    /// Differs from OwnerTagMeta only in its names and the 128-character limit.
	    /// </summary>
	    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta ("OwnerKey",
                                                 "ownerKey",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
                                                  new string [0],
                                                  new string [] {"0-4294967295"});
		
	    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta ("OwnerTag",
                                                 "ownerTag",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",
                                                  new string [0],
                                                  new string [] {"0-4294967295"});
		
	    /// <summary>
	    /// Mirrors DnMeta apart from its names.
	    /// </summary>
	    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn",
                                                 "rn",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadOnly,
                                                  0u,
                                                  256u,
                                                  null,
                                                  new string [0],
                                                  new string [] {"0-4294967295"});
		
	    /// <summary>
	    /// The pattern admits up to three comma-separated words from "created", "modified" and
	    /// "deleted", for example "deleted".
	    /// </summary>
	    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status",
                                                 "status",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                  new string [0],
                                                  new string [] {"0-4294967295"});
		
		/// <summary>
		/// Ties the element name "actrlFlt" used by WriteXml to the "filt-{id}" pattern used by
		/// MakeRn. Its 11 property entries cover every attribute WriteXml emits except childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ("ActrlFlt",
                                                  "actrlFlt",
                                                  "filt-{id}",
                                                  _VersionMeta.Version102j,
                                                  AciMoMeta.AccessType.OutputOnly,
                                                  new string [] {"ActrlEntry", "ActrlRsRfltpConn", "FaultCounts", "FaultDelegate", "HealthInst", "VzRsFiltGraphAtt", "VzRtConnToFlt", "VzRtConnToFltInst", "VzRtFwdRFltPAtt", "VzRtRFltAtt", "VzRtRevRFltPAtt", "VzRtTabooRFltAtt", "VzRtToRemoteRFltAtt", "VzRtToRemoteRFltP"},
                                                  new string [] {"admin", "tenant-security"},
                                                  new AciPropertyMeta [] {DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta});

	}

}
