/*
 * Holds the state and the schema description of an access-control entry. It has getter-only string
 * properties that LoadFromXml fills, a setter for the dirty mask, and static metadata for each
 * property and for the class. Each property entry records the XML attribute name, the access type,
 * an optional pattern, named values and numeric ranges. Meta ties these together with the
 * "ent-{name}" relative-name pattern and the required privileges. Static initializers run in
 * textual order, so Meta must stay below the property entries it captures, or it would hold nulls.
 */
namespace Calranex.Aci
{
	public partial class ActrlEntry : ManagedObject
	{
		/// <summary>
		/// Holds the same two privileges that are passed separately to Meta, so a change must be
		/// made in both places.
		/// </summary>
		public static string[] AccessPrivilege = new string [] {"admin" ,"tenant-security" };

		#region "REST Access Parameters"

		/// <summary>
		/// Shared by all instances; MarkDirty copies the whole value into dirtyMask0.
		/// </summary>
		static uint FLD_MASK0 = 0xFu;

		/// <summary>
		/// Assigns rather than combines, so whatever dirtyMask0 held before is discarded.
		/// </summary>
		public override void MarkDirty ()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Each field below is exposed through a getter only and is filled by LoadFromXml from the
		/// attribute of the same name, kept as raw text.
		/// </summary>
		string applyToFrag;

		public string ApplyToFrag
		{
			get
			{
				return this.applyToFrag;
			}
		}


		string arpOpc;

		public string ArpOpc
		{
			get
			{
				return this.arpOpc;
			}
		}


		/// <summary>
		/// It has narrower access than the other properties and, unlike them, no entry in the
		/// property list of Meta.
		/// </summary>
		string childAction;

		protected internal	string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}


		/// <summary>
		/// DFromPortMeta admits a number in 0-65535 or a named value such as "http". The field
		/// keeps either form as plain text, without conversion.
		/// </summary>
		string dFromPort;

		public string DFromPort
		{
			get
			{
				return this.dFromPort;
			}
		}


		string dToPort;

		public string DToPort
		{
			get
			{
				return this.dToPort;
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


		string etherT;

		public string EtherT
		{
			get
			{
				return this.etherT;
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
		/// This is the naming property. MakeRn builds "ent-" plus this value, and NameMeta requires
		/// 1 to 64 characters drawn from letters, digits, "-", ".", ":" and "_".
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
		/// PrioMeta accepts a number in 1-6 or one of eight named values such as "sport_dport". The
		/// text is stored as received.
		/// </summary>
		string prio;

		public string Prio
		{
			get
			{
				return this.prio;
			}
		}


		/// <summary>
		/// ProtMeta accepts a number in 0-255 or a named value such as "tcp" or "udp".
		/// </summary>
		string prot;

		public string Prot
		{
			get
			{
				return this.prot;
			}
		}


		string sFromPort;

		public string SFromPort
		{
			get
			{
				return this.sFromPort;
			}
		}


		string sToPort;

		public string SToPort
		{
			get
			{
				return this.sToPort;
			}
		}


		/// <summary>
		/// Validated by TcpRulesMeta as a comma-separated list of flags, for example "syn,ack".
		/// </summary>
		string tcpRules;

		public string TcpRules
		{
			get
			{
				return this.tcpRules;
			}
		}


	    #endregion

		/// <summary>
		/// Every entry passes, in the same order: the property name, the XML attribute name, the
		/// value type, a version constant, the access type, two numeric arguments, a regex, named
		/// values and numeric ranges. Null or an empty array appears where an entry has none. Here
		/// the named values are "true", "false", "yes", "no" and "defaultValue".
		/// </summary>
		public static readonly AciPropertyMeta ApplyToFragMeta = new AciPropertyMeta ("ApplyToFrag",
                                                 "applyToFrag",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  null,
                                                  new string [] {"defaultValue", "false", "no", "true", "yes"},
                                                  new string [] {"0-4294967295"});
		
	    /// <summary>
	    /// Only named values are listed here, together with a range covering the full uint span.
	    /// </summary>
	    public static readonly AciPropertyMeta ArpOpcMeta = new AciPropertyMeta ("ArpOpc",
                                                 "arpOpc",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  null,
                                                  new string [] {"defaultValue", "reply", "req", "unspecified"},
                                                  new string [] {"0-4294967295"});
		
	    public static readonly AciPropertyMeta DFromPortMeta = new AciPropertyMeta ("DFromPort",
                                                 "dFromPort",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  null,
                                                  new string [] {"defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified"},
                                                  new string [] {"0-65535"});
		
	    public static readonly AciPropertyMeta DToPortMeta = new AciPropertyMeta ("DToPort",
                                                 "dToPort",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  null,
                                                  new string [] {"defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified"},
                                                  new string [] {"0-65535"});
		
	    /// <summary>
	    /// The pattern allows up to 128 characters: letters, digits, space and the listed
	    /// punctuation. Quotes, "&lt;", "&gt;", "=" and square brackets are outside the set, and
	    /// {0,128} also admits an empty string.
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
	    /// Among this class's entries, Dn and Rn alone pass 0u and 256u in the two numeric slots
	    /// instead of nulls.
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
 	    /// Only named values such as "ip" or "arp" are listed, with the full uint range.
 	    /// </summary>
 	    public static readonly AciPropertyMeta EtherTMeta = new AciPropertyMeta ("EtherT",
                                                 "etherT",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  null,
                                                  new string [] {"arp", "defaultValue", "fcoe", "ip", "mac_security", "mpls_ucast", "trill", "unspecified"},
                                                  new string [] {"0-4294967295"});
		
	    /// <summary>
	    /// This entry is read-only and lists six named values and no pattern.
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
	    /// The pattern expects a four-digit year, month 01-12, day 00-31, "T", a 24-hour time, an
	    /// optional three-digit fraction and an optional "+hh:mm" offset. "never" is also listed as
	    /// a named value.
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
		
	    /// <summary>
	    /// This is the only Naming entry in this class, and its {1,64} pattern forbids the empty
	    /// name that ActrlFlt's NameMeta permits.
	    /// </summary>
	    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ("Name",
                                                 "name",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.Naming,
                                                  null,
                                                  null,
                                                  "[\\-\\.:_a-zA-Z0-9]{1,64}",
                                                  new string [0],
                                                  new string [] {"0-4294967295"});
		
	    /// <summary>
	    /// This entry is read-only and narrows the numeric range to 1-6 beside eight named values.
	    /// </summary>
	    public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta ("Prio",
                                                 "prio",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadOnly,
                                                  null,
                                                  null,
                                                  null,
                                                  new string [] {"def", "defaultValue", "dport", "flags", "frag", "proto", "sport", "sport_dport"},
                                                  new string [] {"1-6"});
		
	    /// <summary>
	    /// The range 0-255 is narrower than the full uint span most entries list.
	    /// </summary>
	    public static readonly AciPropertyMeta ProtMeta = new AciPropertyMeta ("Prot",
                                                 "prot",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  null,
                                                  new string [] {"defaultValue", "egp", "eigrp", "icmp", "igmp", "igp", "l2tp", "ospfigp", "pim", "tcp", "udp", "unspecified"},
                                                  new string [] {"0-255"});
		
	    /// <summary>
	    /// This entry matches DnMeta in every slot except its names.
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
 	    /// All four port entries share the same named values and the 0-65535 range.
 	    /// </summary>
 	    public static readonly AciPropertyMeta SFromPortMeta = new AciPropertyMeta ("SFromPort",
                                                 "sFromPort",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  null,
                                                  new string [] {"defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified"},
                                                  new string [] {"0-65535"});
		
	    public static readonly AciPropertyMeta SToPortMeta = new AciPropertyMeta ("SToPort",
                                                 "sToPort",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  null,
                                                  new string [] {"defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified"},
                                                  new string [] {"0-65535"});
		
	    /// <summary>
	    /// The pattern admits up to three comma-separated words from "created", "modified" and
	    /// "deleted", for example "created,modified".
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
	    /// The pattern admits up to seven comma-separated flags from the listed words, for example
	    /// "est" or "syn,ack,fin".
	    /// </summary>
	    public static readonly AciPropertyMeta TcpRulesMeta = new AciPropertyMeta ("TcpRules",
                                                 "tcpRules",
                                                  typeof (string),
                                                  _VersionMeta.Version102j,
                                                  AciPropertyMeta.AccessType.ReadWrite,
                                                  null,
                                                  null,
                                                  "((defaultValue|unspecified|est|syn|ack|fin|rst),){0,6}(defaultValue|unspecified|est|syn|ack|fin|rst){0,1}",
                                                  new string [0],
                                                  new string [] {"0-4294967295"});
		
		/// <summary>
		/// The arguments are the class name, the element name used by WriteXml, the relative-name
		/// pattern that MakeRn follows, the access type, an empty class-name list where ActrlFlt's
		/// Meta lists names, the privileges, and 17 property entries in alphabetical order. These
		/// entries cover every attribute WriteXml emits except childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ("ActrlEntry",
                                                  "actrlEntry",
                                                  "ent-{name}",
                                                  _VersionMeta.Version102j,
                                                  AciMoMeta.AccessType.OutputOnly,
                                                  new string [0],
                                                  new string [] {"admin", "tenant-security"},
                                                  new AciPropertyMeta [] {ApplyToFragMeta, ArpOpcMeta, DFromPortMeta, DToPortMeta, DescrMeta, DnMeta, EtherTMeta, LcOwnMeta, ModTsMeta, NameMeta, PrioMeta, ProtMeta, RnMeta, SFromPortMeta, SToPortMeta, StatusMeta, TcpRulesMeta});

	}

}
