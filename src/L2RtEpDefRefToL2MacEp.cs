/*
 * Declares the fields behind L2RtEpDefRefToL2MacEp and its static metadata. Each serialized
 * property gets an AciPropertyMeta with its XML name, type, access kind and any pattern, allowed
 * values or range. They are combined in Meta with the element name, the naming pattern and the
 * privilege list. The field names equal the attribute names used by LoadFromXml and WriteXml.
 */
using System.Collections.Generic;
using System.Web;

namespace Calranex.Aci {
#region class:L2RtEpDefRefToL2MacEp
    public partial class L2RtEpDefRefToL2MacEp:ManagedObject
    {
        /// <summary>
        /// Absent from the property metas listed in Meta, yet still read and written as an XML
        /// attribute.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// The low four bits; MarkDirty assigns this whole value to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> makeRnCounter;
        /// <summary>
        /// The same two privilege names passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l2", "admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{"0-4294967295"});

        /// <summary>
        /// Matches a date, 'T' and a time with optional three-digit fraction and optional offset;
        /// the offset only accepts '+'.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property; the pattern allows up to three comma-joined values from
        /// created, modified, deleted, e.g. "modified,deleted", and the empty string as well.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Three allowed values only, fewer than the other classes list.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "fvEpDefRef", "unspecified" }, new string[]{"0-4294967295"});

        /// <summary>
        /// Sole Naming property; its value fills {[TDn]} in Meta's pattern, as MakeRn does.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Seven property metas, with no ParentSKey entry, matching the fields this class declares.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2RtEpDefRefToL2MacEp", "l2RtEpDefRefToL2MacEp", "rtfvEpDefRefToL2MacEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "access-connectivity-l2", "admin" }, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});    }
#endregion // class L2RtEpDefRefToL2MacEp
}
