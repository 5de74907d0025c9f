namespace Calranex.Aci {
	/// <summary>
	/// Root of all filters.
	/// </summary>
	public class AbstractFilter : AciBase {
		/// <summary>
		/// Adds no state or behavior; everything comes from AciBase.
		/// </summary>
		public AbstractFilter() {}
	}
}
