using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
namespace Calranex.Aci
{
    ///<summary>
    ///DbgEpToEp Class
    ///This entry stores the accumulated statistics for a given contract rule and a specific source/src EPG pair.
    ///</summary>
	public class DbgEpToEp : ManagedObject
	{

        #region constructor1: on set parent
        /// <summary>
        /// The parameterless constructor leaves every field at its default: zero counters and null
        /// strings. Objects built through the class factory and filled by LoadFromXml use this
        /// path.
        /// </summary>
        public DbgEpToEp() { }
        #endregion

        #region constructor2: on set parent
        ///<param name='pMo'>parent of the local MO, for instance fvTenant or fvAp</param>
        public DbgEpToEp(ManagedObject pMo)
        {
            // The parent is set before the object registers itself with it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);  // register mo to manImpl - otherwise back-end gives DME errors
        }
        #endregion

        #region constructor3: on set parent + properties
        ///<param name='pMo'>parent of the local MO, for instance fvTenant or fvAp</param>
        ///<param name='src'>dbgEpToEp\Src  (Min:  0, Max:  256 chars)</param>
        ///<param name='dst'>dbgEpToEp\Dst  (Min:  0, Max:  256 chars)</param>
        public DbgEpToEp(ManagedObject pMo, string src, string dst)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);  // register mo to manImpl - otherwise back-end gives DME errors
            // Only src and dst are set here. The other naming properties stay null until loaded,
            // so MakeRn gives empty segments for them.
            this.src = src;
            this.dst = dst;
        }
        #endregion

        #region property values
        private ulong admitRxB;
        private ulong admitRxP;
        private ulong admitTotRxB;
        private ulong admitTotRxP;
        private ulong admitTotTxB;
        private ulong admitTotTxP;
        private ulong admitTxB;
        private ulong admitTxP;
        private string childAction;
        private string createTs;
        private ulong dropRxB;
        private ulong dropRxP;
        private ulong dropTotRxB;
        private ulong dropTotRxP;
        private ulong dropTotTxB;
        private ulong dropTotTxP;
        private ulong dropTxB;
        private ulong dropTxP;
        private string dst;
        private string filtEnt;
        private string firstCollTs;
        private string lastCollTs;
        private string lcOwn;
        private string localNodeId;
        private string modTs;
        private ulong ruleId;
        private string ruleId2;
        private string ruleName;
        private string seqNo;
        private string src;
        private string tenantName;
        private string type;
        #endregion
        #region Set properties methods
		/// <summary>
		/// Every counter is unsigned and read-only, with a declared range of 0-4294967295, while
		/// being stored as ulong.
		/// </summary>
		public static readonly AciPropertyMeta AdmitRxBMeta = new AciPropertyMeta("AdmitRxB", "admitRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitRxPMeta = new AciPropertyMeta("AdmitRxP", "admitRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitTotRxBMeta = new AciPropertyMeta("AdmitTotRxB", "admitTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitTotRxPMeta = new AciPropertyMeta("AdmitTotRxP", "admitTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitTotTxBMeta = new AciPropertyMeta("AdmitTotTxB", "admitTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitTotTxPMeta = new AciPropertyMeta("AdmitTotTxP", "admitTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitTxBMeta = new AciPropertyMeta("AdmitTxB", "admitTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitTxPMeta = new AciPropertyMeta("AdmitTxP", "admitTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		/// <summary>
		/// Timestamps are kept as strings in the form yyyy-MM-ddTHH:mm:ss, optionally followed by
		/// three fraction digits and a +hh:mm offset. The value is never parsed into a date here.
		/// </summary>
		public static readonly AciPropertyMeta CreateTsMeta = new AciPropertyMeta("CreateTs", "createTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropRxBMeta = new AciPropertyMeta("DropRxB", "dropRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropRxPMeta = new AciPropertyMeta("DropRxP", "dropRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTotRxBMeta = new AciPropertyMeta("DropTotRxB", "dropTotRxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTotRxPMeta = new AciPropertyMeta("DropTotRxP", "dropTotRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTotTxBMeta = new AciPropertyMeta("DropTotTxB", "dropTotTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTotTxPMeta = new AciPropertyMeta("DropTotTxP", "dropTotTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTxBMeta = new AciPropertyMeta("DropTxB", "dropTxB", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTxPMeta = new AciPropertyMeta("DropTxP", "dropTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		/// <summary>
		/// Dst and Src are naming properties of 0 to 256 characters. They also appear inside square
		/// brackets in the relative name.
		/// </summary>
		public static readonly AciPropertyMeta DstMeta = new AciPropertyMeta("Dst", "dst", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
		/// <summary>
		/// FiltEnt, RuleName and TenantName accept 1 to 16 characters from letters, digits and "-",
		/// ".", ":" and "_". None of these can contain the bracket or slash characters used in
		/// names.
		/// </summary>
		public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});
		/// <summary>
		/// LcOwn is one of the listed words and is read-only.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// LocalNodeId is stored as a string but is declared in the range 1-16000, or the literal
		/// "defaultValue".
		/// </summary>
		public static readonly AciPropertyMeta LocalNodeIdMeta = new AciPropertyMeta("LocalNodeId", "localNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"});
		/// <summary>
		/// ModTs may also hold the literal "never" or "defaultValue" instead of a timestamp.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RuleIdMeta = new AciPropertyMeta("RuleId", "ruleId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RuleId2Meta = new AciPropertyMeta("RuleId2", "ruleId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RuleNameMeta = new AciPropertyMeta("RuleName", "ruleName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SrcMeta = new AciPropertyMeta("Src", "src", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only read-write property. It holds up to three comma-separated words from
		/// created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TenantNameMeta = new AciPropertyMeta("TenantName", "tenantName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] {"0-4294967295"});
		/// <summary>
		/// Type is restricted to this fixed list of words, and it forms the third segment of the
		/// relative name.
		/// </summary>
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"anyToEp","apDdEpgToEpg","apEpgToEpg","defaultValue","epToAny","epToEp","epToEpg","epToIp","epgToEp","epgToEpg","epgToEpgDdEpToEp","epgToIp","expert","fiveTuple","ipToEp","ipToEpg","tnDdEpgToEpg","unknown"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The object is marked OutputOnly and every counter is ReadOnly. The values come from the
		/// controller and are only read back. The naming properties listed in the pattern must all
		/// be set for the name to match it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgEpToEp", "dbgEpToEp", "epToEp-tn-{tenantName}-r-{ruleName}-{type}-l-{localNodeId}-s-{[Src]}-d-{[Dst]}-e-{filtEnt}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin","tenant-connectivity-mgmt","tenant-connectivity-util"}, new AciPropertyMeta[] { AdmitRxBMeta, AdmitRxPMeta, AdmitTotRxBMeta, AdmitTotRxPMeta, AdmitTotTxBMeta, AdmitTotTxPMeta, AdmitTxBMeta, AdmitTxPMeta, CreateTsMeta, DnMeta, DropRxBMeta, DropRxPMeta, DropTotRxBMeta, DropTotRxPMeta, DropTotTxBMeta, DropTotTxPMeta, DropTxBMeta, DropTxPMeta, DstMeta, FiltEntMeta, FirstCollTsMeta, LastCollTsMeta, LcOwnMeta, LocalNodeIdMeta, ModTsMeta, RnMeta, RuleIdMeta, RuleId2Meta, RuleNameMeta, SeqNoMeta, SrcMeta, StatusMeta, TenantNameMeta, TypeMeta});
		#endregion // Set properties methods

		#region Accessors
        /// <summary>
        /// This list matches the privilege list given in Meta. The two must be kept in step when
        /// either changes.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"};
		/// <summary>
		/// Value for admitRxB have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong AdmitRxB
		{
			get
			{
				return admitRxB;
			}
		}
		/// <summary>
		/// Value for admitRxP have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong AdmitRxP
		{
			get
			{
				return admitRxP;
			}
		}
		/// <summary>
		/// Value for admitTotRxB have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong AdmitTotRxB
		{
			get
			{
				return admitTotRxB;
			}
		}
		/// <summary>
		/// Value for admitTotRxP have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong AdmitTotRxP
		{
			get
			{
				return admitTotRxP;
			}
		}
		/// <summary>
		/// Value for admitTotTxB have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong AdmitTotTxB
		{
			get
			{
				return admitTotTxB;
			}
		}
		/// <summary>
		/// Value for admitTotTxP have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong AdmitTotTxP
		{
			get
			{
				return admitTotTxP;
			}
		}
		/// <summary>
		/// Value for admitTxB have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong AdmitTxB
		{
			get
			{
				return admitTxB;
			}
		}
		/// <summary>
		/// Value for admitTxP have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong AdmitTxP
		{
			get
			{
				return admitTxP;
			}
		}
		/// <summary>
		/// Value for childAction have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		/// <summary>
		/// Value for createTs have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		/// </summary>
		public string CreateTs
		{
			get
			{
				return createTs;
			}
		}
		/// <summary>
		/// Value for dropRxB have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong DropRxB
		{
			get
			{
				return dropRxB;
			}
		}
		/// <summary>
		/// Value for dropRxP have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong DropRxP
		{
			get
			{
				return dropRxP;
			}
		}
		/// <summary>
		/// Value for dropTotRxB have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong DropTotRxB
		{
			get
			{
				return dropTotRxB;
			}
		}
		/// <summary>
		/// Value for dropTotRxP have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong DropTotRxP
		{
			get
			{
				return dropTotRxP;
			}
		}
		/// <summary>
		/// Value for dropTotTxB have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong DropTotTxB
		{
			get
			{
				return dropTotTxB;
			}
		}
		/// <summary>
		/// Value for dropTotTxP have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong DropTotTxP
		{
			get
			{
				return dropTotTxP;
			}
		}
		/// <summary>
		/// Value for dropTxB have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong DropTxB
		{
			get
			{
				return dropTxB;
			}
		}
		/// <summary>
		/// Value for dropTxP have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong DropTxP
		{
			get
			{
				return dropTxP;
			}
		}
		/// <summary>
		/// Value for dst have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length "Max:  "256 of type property is defined here
		/// </summary>
		public string Dst
		{
			get
			{
				return dst;
			}
		}
		/// <summary>
		/// Value for filtEnt have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		/// RegEx: [\-\.:_a-zA-Z0-9]{1,16}
		/// </summary>
		public string FiltEnt
		{
			get
			{
				return filtEnt;
			}
		}
		/// <summary>
		/// Value for firstCollTs have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		/// </summary>
		public string FirstCollTs
		{
			get
			{
				return firstCollTs;
			}
		}
		/// <summary>
		/// Value for lastCollTs have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		/// </summary>
		public string LastCollTs
		{
			get
			{
				return lastCollTs;
			}
		}
		/// <summary>
		/// Value for lcOwn have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		///
		/// The following are valid values
		/// Name           Value
		/// defaultValue  "defaultValue"
		/// implicit      "implicit"
		/// local         "local"
		/// policy        "policy"
		/// replica       "replica"
		/// resolveOnBehalf "resolveOnBehalf"
		/// </summary>
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		/// <summary>
		/// Value for localNodeId have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		/// RegEx:  "1-16000"
		/// RegEx (Java_5):  "1-16000"
		/// Default value: defaultValue
		/// The following are valid values
		/// Name           Value
		/// defaultValue  "defaultValue"
		/// </summary>
		public string LocalNodeId
		{
			get
			{
				return localNodeId;
			}
		}
		/// <summary>
		/// Value for modTs have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		/// Default value: defaultValue
		///
		/// The following are valid values
		/// Name           Value
		/// defaultValue  "defaultValue"
		/// never         "never"
		/// </summary>
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		/// <summary>
		/// Value for ruleId have following datatype <see cref="ulong"/>
		/// </summary>
		public ulong RuleId
		{
			get
			{
				return ruleId;
			}
		}
		/// <summary>
		/// Value for ruleId2 have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		/// Default value: defaultValue
		///
		/// The following are valid values
		/// Name           Value
		/// defaultValue  "defaultValue"
		/// </summary>
		public string RuleId2
		{
			get
			{
				return ruleId2;
			}
		}
		/// <summary>
		/// Value for ruleName have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		/// RegEx: [\-\.:_a-zA-Z0-9]{1,16}
		/// </summary>
		public string RuleName
		{
			get
			{
				return ruleName;
			}
		}
		/// <summary>
		/// Value for seqNo have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		/// Default value: defaultValue
		///
		/// The following are valid values
		/// Name           Value
		/// defaultValue  "defaultValue"
		/// </summary>
		public string SeqNo
		{
			get
			{
				return seqNo;
			}
		}
		/// <summary>
		/// Value for src have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length "Max:  "256 of type property is defined here
		/// </summary>
		public string Src
		{
			get
			{
				return src;
			}
		}
		/// <summary>
		/// Value for tenantName have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		/// RegEx: [\-\.:_a-zA-Z0-9]{1,16}
		/// </summary>
		public string TenantName
		{
			get
			{
				return tenantName;
			}
		}
		/// <summary>
		/// Value for type have following datatype <see cref="string"/>
		/// Min length "Min:  "0  of type property is defined here
		/// Max length  of type property "Max:  "4294967295
		///
		/// The following are valid values
		/// Name           Value
		/// anyToEp       "anyToEp"
		/// apDdEpgToEpg  "apDdEpgToEpg"
		/// apEpgToEpg    "apEpgToEpg"
		/// defaultValue  "defaultValue"
		/// epToAny       "epToAny"
		/// epToEp        "epToEp"
		/// epToEpg       "epToEpg"
		/// epToIp        "epToIp"
		/// epgToEp       "epgToEp"
		/// epgToEpg      "epgToEpg"
		/// epgToEpgDdEpToEp "epgToEpgDdEpToEp"
		/// epgToIp       "epgToIp"
		/// expert        "expert"
		/// fiveTuple     "fiveTuple"
		/// ipToEp        "ipToEp"
		/// ipToEpg       "ipToEpg"
		/// tnDdEpgToEpg  "tnDdEpgToEpg"
		/// unknown       "unknown"
		/// </summary>
		public string Type
		{
			get
			{
				return type;
			}
		}
		#endregion // Accessors

		const UInt32 FLD_MASK0 = (UInt32) 15;
		private static Dictionary<string, int> propertyIndex = null;

		#region override inherit class methods
		/// <summary>
		/// Mark all fields of the Managed object as dirty.
		/// </summary>
		public override void MarkDirty()
		{
			// Marking dirty sets every bit of the mask, so IsDirty reports true and Dirty-mode
			// writes include this element.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Add child Managed objects to the child list. 
		/// function is called as part of load the Managed object when its child are loaded from the configuration file.
		/// </summary>
		/// <param name="mo"> ManagedObject  object</param>
		public void AddChild(ManagedObject mo)
		{
			// The child is cast to AciBase before it is stored, so only objects deriving from it
			// can be added.
			child.Add((AciBase) mo);
		}

		/// <summary>
		/// Write a Managed Object (MO) to an XML Stream Writer (XmlWriter)
		/// </summary>
		/// <param name="w"> The XmlWriter to which output is written</param>
		/// <param name="option"> Write mode - dirty, all, config.</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "dbgEpToEp", option);
		}

		/// <summary>
		/// The element name is taken from the caller, so the same object can be written under a
		/// different tag. The single-argument overload uses "dbgEpToEp".
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, an unchanged object writes nothing at all, not even its start element
			// or its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
					// Each attribute is written only when option is exactly All. Under any other
					// option, the element is emitted with no attributes and only its children.
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("admitRxB", XmlConvert.ToString(this.admitRxB));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("admitRxP", XmlConvert.ToString(this.admitRxP));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("admitTotRxB", XmlConvert.ToString(this.admitTotRxB));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("admitTotRxP", XmlConvert.ToString(this.admitTotRxP));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("admitTotTxB", XmlConvert.ToString(this.admitTotTxB));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("admitTotTxP", XmlConvert.ToString(this.admitTotTxP));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("admitTxB", XmlConvert.ToString(this.admitTxB));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("admitTxP", XmlConvert.ToString(this.admitTxP));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						// XmlWriter writes a null string value as an empty attribute, so unset
						// string fields still appear as attributes in All mode.
						w.WriteAttributeString("childAction", this.childAction);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("createTs", this.createTs);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("dn", this.dn);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("dropRxB", XmlConvert.ToString(this.dropRxB));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("dropRxP", XmlConvert.ToString(this.dropRxP));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("dropTotRxB", XmlConvert.ToString(this.dropTotRxB));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("dropTotRxP", XmlConvert.ToString(this.dropTotRxP));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("dropTotTxB", XmlConvert.ToString(this.dropTotTxB));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("dropTotTxP", XmlConvert.ToString(this.dropTotTxP));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("dropTxB", XmlConvert.ToString(this.dropTxB));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("dropTxP", XmlConvert.ToString(this.dropTxP));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("dst", this.dst);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("filtEnt", this.filtEnt);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("firstCollTs", this.firstCollTs);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("lastCollTs", this.lastCollTs);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("lcOwn", this.lcOwn);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("localNodeId", this.localNodeId);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("modTs", this.modTs);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						// The same rule applies when writing: an empty rn is written as the tail
						// of dn after its last slash. When both are empty, rn is written as it
						// stands.
						w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("ruleId", XmlConvert.ToString(this.ruleId));
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("ruleId2", this.ruleId2);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("ruleName", this.ruleName);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("seqNo", this.seqNo);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("src", this.src);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("status", this.status);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("tenantName", this.tenantName);
					}
					if (((uint) option) == ((uint) WriteXmlOption.All))
					{
						w.WriteAttributeString("type", this.type);
					}
					// Children go after all attributes, because XmlWriter accepts attributes only
					// before any child content of the element.
					childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// process attributes and initialize class parameters
		/// </summary>
		/// <param name=r">an Xml Reader</param>
		/// <param name=Acihandle Handle">an Acihandle handle</param>
		/// 
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement is captured before moving onto the attributes. Once the reader sits
			// on an attribute node, it reports false, and the child loop below would then be
			// entered for a self-closing element.
			Boolean empty = r.IsEmptyElement;
			// The handle is set before any child is created, and the same handle is passed down to
			// every child load.
			SetHandle(Acihandle);
			// Managed Properties
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "admitRxB":
							// XmlConvert.ToUInt64 accepts only an unsigned integer in XML format.
							// Anything else throws and is caught below.
							this.admitRxB = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitRxP":
							this.admitRxP = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitTotRxB":
							this.admitTotRxB = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitTotRxP":
							this.admitTotRxP = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitTotTxB":
							this.admitTotTxB = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitTotTxP":
							this.admitTotTxP = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitTxB":
							this.admitTxB = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitTxP":
							this.admitTxP = XmlConvert.ToUInt64(r.Value);
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "createTs":
							this.createTs = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "dropRxB":
							this.dropRxB = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropRxP":
							this.dropRxP = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropTotRxB":
							this.dropTotRxB = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropTotRxP":
							this.dropTotRxP = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropTotTxB":
							this.dropTotTxB = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropTotTxP":
							this.dropTotTxP = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropTxB":
							this.dropTxB = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropTxP":
							this.dropTxP = XmlConvert.ToUInt64(r.Value);
							break;
						case "dst":
							this.dst = r.Value;
							break;
						case "filtEnt":
							this.filtEnt = r.Value;
							break;
						case "firstCollTs":
							this.firstCollTs = r.Value;
							break;
						case "lastCollTs":
							this.lastCollTs = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "localNodeId":
							this.localNodeId = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// An empty rn is filled from the last segment of dn, with everything
							// up to the final slash removed, so dn "x/y/z" gives rn "z". This only
							// works when the dn attribute came earlier in the element. If rn comes
							// first, dn is still unset and rn keeps the empty value.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "ruleId":
							this.ruleId = XmlConvert.ToUInt64(r.Value);
							break;
						case "ruleId2":
							this.ruleId2 = r.Value;
							break;
						case "ruleName":
							this.ruleName = r.Value;
							break;
						case "seqNo":
							this.seqNo = r.Value;
							break;
						case "src":
							this.src = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "tenantName":
							this.tenantName = r.Value;
							break;
						case "type":
							this.type = r.Value;
							break;
						default:
							// Attributes this class does not model are kept in xtraProperty rather
							// than dropped. Their names get a capitalised first letter, so
							// "fooBar" is stored as "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
				catch
				{
					// Any value that fails to convert lands here, for example a counter that is
					// negative, non-numeric or larger than ulong. The raw text is kept in
					// xtraProperty and the field keeps its earlier value. One bad attribute
					// therefore does not abort the rest of the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (!empty)
			{
				// Reads the child elements. Each child's LoadFromXml consumes its own subtree, so
				// the first EndElement seen here belongs to this element and ends the load.
				while (r.Read())
				{
					if (r.NodeType == XmlNodeType.EndElement)
					{
						return;
					}
					else if (r.NodeType != XmlNodeType.Element)
					{
						// Text, whitespace, comments and other non-element nodes between children
						// are skipped.
						continue;
					}
					// The concrete child type is chosen purely from the element name. The child is
					// added to the list before it is loaded, so it is kept even if its own load
					// stops early.
					AciBase obj = (AciBase) ClassFactory.CreateObject(r.Name);
					child.Add(obj);
					obj.LoadFromXml(r,Acihandle);
				}
			}
		}

		/// <summary>
		/// Generate the RN from various naming properties. The Rn string format is derived from the XML definition file
		/// </summary>
		/// <returns> string </returns>
		public override string MakeRn()
		{
			// Builds the relative name from the naming properties, in the order of the pattern in
			// Meta. Src and Dst are wrapped in square brackets, matching {[Src]} and {[Dst]}
			// there. A null field formats as an empty segment. For example, tenantName "t1",
			// ruleName "r1", type "epToEp", localNodeId "101", src "a", dst "b" and filtEnt "f"
			// give "epToEp-tn-t1-r-r1-epToEp-l-101-s-[a]-d-[b]-e-f".
			return String.Format("epToEp-tn-{0}-r-{1}-{2}-l-{3}-s-[{4}]-d-[{5}]-e-{6}",  this.tenantName, this.ruleName, this.type, this.localNodeId, this.src, this.dst, this.filtEnt);
		}

		/// <summary>
		/// Generate the fully distinguished name for a object
		/// </summary>
		/// <returns> returns a string with the distingushed name & path of the MO in reference</returns>

		public string MakePDn()
		{
			return String.Format("None");
		}
		#endregion
	}
}
