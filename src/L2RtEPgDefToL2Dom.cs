/*
 * Declares the backing fields of L2RtEPgDefToL2Dom and its static metadata. Each serialized
 * property has one AciPropertyMeta giving its XML name, type and access kind, plus a pattern,
 * allowed values or ranges. These are collected into Meta with the element name, the relative-name
 * pattern and the privilege list. The field names match the attribute names that LoadFromXml reads
 * and WriteXml writes.
 */
using System.Collections.Generic;
using System.Web;

namespace Calranex.Aci {
#region class:L2RtEPgDefToL2Dom
    public partial class L2RtEPgDefToL2Dom:ManagedObject
    {
        /// <summary>
        /// Has no AciPropertyMeta among those listed in Meta, though LoadFromXml and WriteXml still
        /// handle it as an attribute.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so any uint value is stored even though ParentSKeyMeta
        /// lists the range 1-4096.
        /// </summary>
        private uint parentSKey;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Sets the low four bits; MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> makeRnCounter;
        /// <summary>
        /// Holds one empty string, the same contents Meta receives as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{""};
        /// <summary>
        /// DnMeta, RnMeta and TDnMeta pass 0 and 256 where the other properties pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{"0-4294967295"});

        /// <summary>
        /// Pattern shape: four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes and
        /// seconds 00-59, an optional three-digit fraction and an optional offset. The offset only
        /// accepts '+'.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"1-4096"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern takes up to three of created,
        /// modified, deleted joined by commas, e.g. "created,modified", and also matches the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "dhcpProvDhcp", "fvBrEpP", "fvEPgDef", "fvEpP", "fvInBEpP", "fvInstPEpP", "fvOoBEpP", "fvProtEPg", "fvRtdEpP", "fvSvcEpP", "spanEpgSummary", "spanVEpgSummary", "spanVEpgSummaryDef", "unspecified", "vzConsDef", "vzCtrctEntityDef", "vzFromEPg", "vzProvDef", "vzToEPg", "vzToEPgAny" }, new string[]{"0-4294967295"});

        /// <summary>
        /// TDn is the only Naming property; its value fills the {[TDn]} slot of Meta's pattern, the
        /// same string MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Lists eight property metas, ParentSKey included, in alphabetical order of name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2RtEPgDefToL2Dom", "l2RtEPgDefToL2Dom", "rtfvEPgDefToL2Dom-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});    }
#endregion // class L2RtEPgDefToL2Dom
}
