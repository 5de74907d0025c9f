using System.ComponentModel.DataAnnotations;
using Calranex.Aci;
using Xunit;

namespace Calranex.Aci.Tests {
	public class ComposeTests {

		[Fact]
		public void TenantTreeWritesNestedElementsWithNames() {
			var tenant = new FvTenant { Name = "web" };
			var ctx = new FvCtx(tenant) { Name = "vrf1" };
			var ap = new FvAp(tenant) { Name = "app" };
			var epg = new FvAEPg(ap) { Name = "db" };

			string xml = tenant.ToXml();

			int t = xml.IndexOf("<fvTenant "), c = xml.IndexOf("<fvCtx "), a = xml.IndexOf("<fvAp "), e = xml.IndexOf("<fvAEPg ");
			Assert.True(t == 0 && t < c && c < a && a < e, xml);
			Assert.Contains("name=\"vrf1\"", xml.Substring(c, a - c));
			Assert.Contains("name=\"db\"", xml.Substring(e));
			Assert.EndsWith("/></fvAp></fvTenant>", xml);
			Assert.Equal("tn-web", tenant.Rn);
			Assert.Same(ap, epg.GetParentManagedObject());

			Assert.Throws<ValidationException>(() => tenant.Name = "");
			Assert.Equal("web", tenant.Name);
		}
	}
}
