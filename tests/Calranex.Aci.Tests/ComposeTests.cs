using System.ComponentModel.DataAnnotations;
using System.Linq;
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

		[Fact]
		public void DirtyWritesOnlyTheChangedChild() {
			var tenant = new FvTenant { Name = "web" };
			var ctx = new FvCtx(tenant) { Name = "vrf1" };
			var ap = new FvAp(tenant) { Name = "app" };
			new FvAEPg(ap) { Name = "db" };
			tenant.MarkClean();
			Assert.False(tenant.IsDirty());
			Assert.Equal("", tenant.ToXml(WriteXmlOption.Dirty));

			ctx.Name = "vrf2";

			Assert.True(tenant.IsDirty());
			Assert.Equal("<fvTenant><fvCtx name=\"vrf2\" /></fvTenant>", tenant.ToXml(WriteXmlOption.Dirty));
			tenant.MarkClean();
			Assert.False(tenant.IsDirty());

			var epg = ap.GetChild<FvAEPg>().Single();
			new FvRsPathAtt(epg, "topology/pod-1/paths-101/pathep-[eth1/1]");
			Assert.Contains("<fvRsPathAtt tDn=\"topology/pod-1/paths-101/pathep-[eth1/1]\" />", tenant.ToXml(WriteXmlOption.Dirty));
		}

		[Fact]
		public void SettersAndPropertyMetasValidateValues() {
			var ctx = new FvCtx { Name = "vrf1" };
			ctx.MarkClean();
			Assert.Throws<ValidationException>(() => ctx.Name = "bad name!");
			Assert.Equal("vrf1", ctx.Name);
			Assert.False(ctx.IsDirty());

			var v = new AciVersion("1.0(2j)");
			var length = new AciPropertyMeta("Code", "code", typeof(string), v, AciPropertyMeta.AccessType.ReadWrite, 2, 4, null, null, null);
			var range = new AciPropertyMeta("Vlan", "vlan", typeof(uint), v, AciPropertyMeta.AccessType.ReadWrite, null, null, null, null, new[] { "1-4094" });
			var set = new AciPropertyMeta("State", "state", typeof(string), v, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new[] { "on", "off" }, null);
			var pattern = new AciPropertyMeta("Name", "name", typeof(string), v, AciPropertyMeta.AccessType.ReadWrite, null, null, "^[a-z]+$", null, null);
			Assert.Equal(new[] { true, false, false, true, false, true, false, true, false, false },
				new[] { length.ValidatePropertyValue("abc"), length.ValidatePropertyValue("a"), length.ValidatePropertyValue("abcde"),
					range.ValidatePropertyValue("100"), range.ValidatePropertyValue("5000"),
					set.ValidatePropertyValue("on"), set.ValidatePropertyValue("up"),
					pattern.ValidatePropertyValue("web"), pattern.ValidatePropertyValue("Web1"), pattern.ValidatePropertyValue("") });

			var diag = new EqptdiagpTsHlExtChHP { Freq = "every1hr" };
			Assert.Throws<ValidationException>(() => diag.Freq = "hourly");
			Assert.Equal("every1hr", diag.Freq);
			Assert.Contains("priv=\"\"", new AaaRole { Name = "ops" }.ToXml());
			var entry = new VzEntry { DFromPort = "http", SFromPort = "65535" };
			Assert.Throws<ValidationException>(() => entry.DToPort = "65536");
			Assert.Equal("1", new InfraClusterPol { Size = "1" }.Size);

			var stats = new IsisTreeCalcNodeStats5min();
			Assert.True(stats.AcceptChildAction("delete"));
			Assert.Throws<System.ArgumentException>(() => stats.AcceptChildAction("purge"));

			Assert.True(new AciVersion("1.0(2j)") < new AciVersion("1.0(2m)") && new AciVersion("1.0(2m)") < new AciVersion("1.0(3n)"));
			Assert.True(new AciVersion("1.0(3n)") > new AciVersion("1.0(2j)"));
		}
	}
}
