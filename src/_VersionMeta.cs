/*
 * Declares the shared AciVersion constant that EqptIngrPktsHist1h's metas reference.
 */
namespace Calranex.Aci
{
    internal partial class _VersionMeta
    {
        internal static readonly AciVersion Version102j = new AciVersion("1.0(2j)");
        
    }
}
