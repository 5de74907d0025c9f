/*
 * Declares the fields of L2RtL2InstPol and its static metadata. Each serialized property gets one
 * AciPropertyMeta listing its XML name, type, access kind and any pattern, allowed values or
 * range. Meta gathers them with the element name, the naming pattern and the privilege list. The
 * field names match the attribute names that LoadFromXml and WriteXml use.
 */
using System.Collections.Generic;
using System.Web;

namespace Calranex.Aci {
#region class:L2RtL2InstPol
    public partial class L2RtL2InstPol:ManagedObject
    {
        /// <summary>
        /// No AciPropertyMeta for it appears in Meta's list, though it is still handled as an
        /// attribute.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Low four bits set; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> makeRnCounter;
        /// <summary>
        /// Same two privilege names that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "fabric-protocol-l2"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{"0-4294967295"});

        /// <summary>
        /// Date, 'T', time, an optional three-digit fraction and an optional '+'-only offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property; accepts up to three comma-joined values from created,
        /// modified, deleted, e.g. "created,deleted", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Five allowed class names for the target.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "infraAccBndlGrp", "infraAccGrp", "infraAccPortGrp", "unspecified" }, new string[]{"0-4294967295"});

        /// <summary>
        /// The single Naming property; it fills {[TDn]} in Meta's pattern, the same text MakeRn
        /// produces.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Seven property metas, no ParentSKey, matching the fields declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2RtL2InstPol", "l2RtL2InstPol", "rtinfraL2InstPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin", "fabric-protocol-l2" }, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});    }
#endregion // class L2RtL2InstPol
}
