using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Xml;
using Calranex.Aci;
using Calranex.Aci.Properties;
using Xunit;

namespace Calranex.Aci.Tests {
	public class ApiTests {

		static AciBase Read(string xml) {
			XmlReader r = XmlReader.Create(new StringReader(xml));
			r.MoveToContent();
			AciBase o = ClassFactory.CreateObject(r.Name);
			o.LoadFromXml(r, null);
			return o;
		}

		static string Text(AciBase filter) {
			var sw = new StringWriter();
			filter.WriteString(sw);
			return sw.ToString();
		}

		[Fact]
		public void FilterTreeWritesXmlAndStringAndReadsBack() {
			var not = new NotFilter();
			not.AddChild(new WcardFilter { Class = "fvTenant", Property = "descr", Value = "x" });
			var and = new AndFilter();
			and.AddChild(new EqFilter { Class = "fvTenant", Property = "name", Value = "web" });
			and.AddChild(not);
			var or = new OrFilter();
			or.AddChild(and);
			or.AddChild(new AnybitFilter { Class = "fvTenant", Property = "flags", Value = new[] { "a", "b" } });

			Assert.Equal("or(and(eq(fvTenant.name,\"web\"),not(wcard(fvTenant.descr,\"x\"))),anybit(fvTenant.flags,\"a,b\"))", Text(or));
			AciBase back = Read(or.ToXml());
			Assert.IsType<OrFilter>(back);
			Assert.IsType<WcardFilter>(back.GetChild().First().GetChild().Last().GetChild().Single());
			Assert.IsType<AnybitFilter>(back.GetChild().Last());
			Assert.Equal(or.ToXml(), back.ToXml());
			Assert.Equal(Text(or), Text(back));
		}

		[Fact]
		public void ExternalMethodsWriteInputsReadOutputsAndErrors() {
			var filter = new FilterFilter();
			filter.AddChild(new EqFilter { Class = "fvTenant", Property = "name", Value = "web" });
			var classes = new ClassIdSet();
			classes.AddChild(new ClassId { Value = "fvCtx" });
			var resolve = new ConfigResolve { InQueryClass = "fvTenant", InQueryTarget = "subtree", InQueryFilter = filter, InRspSubtreeClasses = classes };
			string request = resolve.ToXml();
			Assert.Contains("inQueryClass=\"fvTenant\"", request);
			Assert.Contains("inQueryTarget=\"subtree\"", request);
			Assert.Contains("<inQueryFilter><eqFilter class=\"fvTenant\" property=\"name\" value=\"web\" /></inQueryFilter>", request);
			Assert.Contains("<inRspSubtreeClasses><classId value=\"fvCtx\" /></inRspSubtreeClasses>", request);

			var login = (AaaLogin) Read("<aaaLogin token=\"tok\" userName=\"admin\" refreshTimeoutSeconds=\"600\"/>");
			Assert.Equal(("tok", "admin", 600u), (login.Token, login.UserName, login.RefreshTimeoutSeconds));
			var failed = (AaaLogin) Read("<aaaLogin errorCode=\"401\" errorDescr=\"denied\"/>");
			Assert.Equal((401u, "denied"), (failed.ErrorCode, failed.ErrorDescr));

			ExternalMethod moError = new ConfigConfMo().ErrorResponse(12, "bad dn");
			Assert.IsType<ConfigConfMo>(moError);
			Assert.Equal((12u, "bad dn", "yes"), (moError.ErrorCode, moError.ErrorDescr, moError.Response));
			Assert.IsType<AaaLogin>(new AaaLogin().ErrorResponse(1, "x"));

			var change = (EventMoChangeEvent) Read("<eventMoChangeEvent cookie=\"c1\"><inChanges><configConfig/></inChanges><inSubId><id value=\"7\"/></inSubId></eventMoChangeEvent>");
			Assert.Equal("7", change.InSubId.GetChild<Id>().Single().Value);
			Assert.IsType<ConfigConfig>(change.InChanges.GetChild().Single());

			AciBase method = Read("<Method><configConfMo dn=\"uni/tn-web\"/><configResolve/></Method>");
			Assert.Equal(new[] { typeof(ConfigConfMo), typeof(ConfigResolve) }, method.GetChild().Select(c => c.GetType()));
		}

		[Fact]
		public void ValueSetsRoundTripThroughXml() {
			var dns = new DnSet();
			dns.AddChild(new Dn { Value = "uni/tn-web" });
			dns.AddChild(new Dn { Value = "uni/tn-app" });
			var ids = new IdSet();
			ids.AddChild(new Id { Value = "7" });
			var classes = new ClassIdSet();
			classes.AddChild(new ClassId { Value = "fvCtx" });
			var pair = new Pair { Key = "k1" };
			pair.AddChild(new FvTenant { Name = "web" });
			var map = new ConfigMap();
			map.AddChild(pair);

			foreach (AciBase set in new AciBase[] { dns, ids, classes, pair, map }) {
				AciBase back = Read(set.ToXml());
				Assert.IsType(set.GetType(), back);
				Assert.Equal(set.ToXml(), back.ToXml());
			}
			Assert.Equal(new[] { "uni/tn-web", "uni/tn-app" }, ((DnSet) Read(dns.ToXml())).GetChild<Dn>().Select(d => d.Value));
			Assert.Equal("web", ((ConfigMap) Read(map.ToXml())).GetChild<Pair>().Single().GetChild<FvTenant>().Single().Name);
		}

		[Fact]
		public void TreeHelpersPickRemoveAndCloneDeep() {
			var tenant = new FvTenant { Name = "web" };
			var ctx = new FvCtx(tenant) { Name = "vrf1" };
			var ap = new FvAp(tenant) { Name = "app" };

			Assert.Same(ap, tenant.GetChild<FvAp>().Single());
			var copy = (FvTenant) tenant.Clone();
			tenant.RemoveChild(ctx);
			Assert.Equal(1, tenant.GetChildCount());
			Assert.Equal(2, copy.GetChildCount());

			FvAp copiedAp = copy.GetChild<FvAp>().Single();
			Assert.NotSame(ap, copiedAp);
			copiedAp.Name = "other";
			copy.Name = "copy";
			Assert.Equal(("app", "web"), (ap.Name, tenant.Name));
		}

		[Fact]
		public void CertificatePolicySetsTheValidationCallback() {
			try {
				Assert.Equal(ServerCertificateHandling.InvalidCertificateHandling.Default, ServerCertificateHandling.InvalidCertificateAction);
				ServerCertificateHandling.InvalidCertificateAction = ServerCertificateHandling.InvalidCertificateHandling.Fail;
				var fail = ServicePointManager.ServerCertificateValidationCallback;
				Assert.False(fail(null, null, null, SslPolicyErrors.RemoteCertificateChainErrors));
				Assert.True(fail(null, null, null, SslPolicyErrors.None));

				ServerCertificateHandling.InvalidCertificateAction = ServerCertificateHandling.InvalidCertificateHandling.Ignore;
				Assert.True(ServicePointManager.ServerCertificateValidationCallback(null, null, null, SslPolicyErrors.RemoteCertificateNameMismatch));

				ServerCertificateHandling.InvalidCertificateAction = ServerCertificateHandling.InvalidCertificateHandling.Default;
				Assert.Null(ServicePointManager.ServerCertificateValidationCallback);
			} finally {
				ServicePointManager.ServerCertificateValidationCallback = null;
			}
		}

		[Fact]
		public void ResourceStringsComeFromTheEmbeddedResources() {
			Assert.Equal(
				new[] { "Connection Successful", "localhost", "Calranex.Aci.dll", "Gateway", "IP Address", "Token", "Users Name", "Subnet" },
				new[] { Resources.ConnectionSuccessful, Resources.DefaultAci, Resources.AssemblyName, Resources.Gateway, Resources.IpAddress, Resources.OutTokens, Resources.OutUser, Resources.Subnet });
		}
	}
}
