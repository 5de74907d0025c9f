/*
 * Holds two shared AciVersion values, each built once from its version string and never
 * reassigned.
 */
namespace Calranex.Aci {
    partial class _VersionMeta {
	public _VersionMeta() {}
        internal static readonly AciVersion Version102m = new AciVersion("1.0(2m)");
        internal static readonly AciVersion Version103n = new AciVersion("1.0(3n)");
    }
}
