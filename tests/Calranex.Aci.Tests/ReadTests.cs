using System.IO;
using System.Linq;
using System.Xml;
using Calranex.Aci;
using Xunit;

namespace Calranex.Aci.Tests {
	public class ReadTests {

		const string Response =
			"<imdata totalCount=\"1\">" +
			"<fvTenant dn=\"uni/tn-web\" name=\"web\" colour=\"blue\">" +
			"<fvCtx name=\"vrf1\"/>" +
			"<fvAp name=\"app\"><fvAEPg name=\"db\"/></fvAp>" +
			"<zzWidget size=\"3\"><zzPart id=\"1\"/></zzWidget>" +
			"</fvTenant><zzTop level=\"1\"/></imdata>";

		static T Read<T>(string xml) where T : AciBase {
			XmlReader r = XmlReader.Create(new StringReader(xml));
			r.MoveToContent();
			AciBase o = ClassFactory.CreateObject(r.Name);
			o.LoadFromXml(r, new AciHandle());
			return (T) o;
		}

		[Fact]
		public void ImdataReadsTypedTreeExtraAttributesAndUnknownElements() {
			Imdata data = Read<Imdata>(Response);

			Assert.Equal(1UL, data.TotalCount);
			FvTenant tenant = data.GetChild<FvTenant>().Single();
			Assert.Equal("web", tenant.Name);
			Assert.Equal("blue", tenant.XtraProperty["Colour"]);
			Assert.Equal("vrf1", tenant.GetChild<FvCtx>().Single().Name);
			Assert.Equal("db", tenant.GetChild<FvAp>().Single().GetChild<FvAEPg>().Single().Name);
			GenericMo widget = tenant.GetChild<GenericMo>().Single();
			Assert.Equal("zzWidget", widget.ClassId);
			Assert.Equal("3", widget.GetAttribute("size"));
			Assert.Equal("1", widget.GetChild<GenericMo>().Single().GetAttribute("id"));
			Assert.Contains("colour=\"blue\"", tenant.ToXml());
			Assert.Equal("1", data.GetChild<GenericMo>().Single().GetAttribute("level"));
		}

		[Fact]
		public void GenericMoFromXmlAndTypedObjectComparesAndConvertsBack() {
			var typed = new FvCtx { Name = "vrf1", Descr = "first" };
			var fromTyped = new GenericMo(typed);
			var fromXml = new GenericMo("fvCtx", "<fvCtx name=\"vrf1\" descr=\"first\"/>");
			string[] diff = null;

			Assert.Equal("first", fromTyped.GetAttribute("Descr"));
			Assert.Equal(GenericMo.CompareStatus.Equal, GenericMo.Compare(fromTyped, fromXml, ref diff));

			fromXml.SetAttribute("descr", "second");
			Assert.Equal(GenericMo.CompareStatus.PropsDifferent, GenericMo.Compare(fromTyped, fromXml, ref diff));
			Assert.Equal(new[] { "Descr" }, diff);
			Assert.Equal(GenericMo.CompareStatus.TypesDifferent, GenericMo.Compare(fromTyped, new GenericMo("fvAp", "<fvAp name=\"vrf1\"/>"), ref diff));

			var back = Assert.IsType<FvCtx>(fromXml.ToManagedObject());
			Assert.Equal("vrf1", back.Name);
			Assert.Equal("second", back.Descr);

			Assert.True(fromXml.RemoveAttribute("Descr"));
			Assert.Null(fromXml.GetAttribute("Descr"));
			Assert.Null(Assert.IsType<FvCtx>(fromXml.ToManagedObject()).Descr);

			var tree = new GenericMo("fvTenant", "<fvTenant name=\"a\"><fvCtx name=\"v\"/></fvTenant>");
			Assert.Single(tree.GetChildClassId(FvCtx.Meta.ClassId));
		}

		[Fact]
		public void ReadObjectsWriteBackBracketedRnsUnparsedNumbersAndReloads() {
			const string path = "topology/pod-1/paths-101/pathep-[eth1/1]";
			string dn = "uni/tn-a/ap-b/epg-c/rspathAtt-[" + path + "]";
			Assert.Contains("rn=\"rspathAtt-[" + path + "]\"", Read<FvRsPathAtt>("<fvRsPathAtt dn=\"" + dn + "\"/>").ToXml());
			Assert.Contains("rn=\"rspathAtt-[" + path + "]\"", Read<FvRsPathAtt>("<fvRsPathAtt dn=\"" + dn + "\" rn=\"\"/>").ToXml());

			var ctx = Read<FvCtx>("<fvCtx name=\"v\" uid=\"70000\" seg=\"x1\"/>");
			string xml = ctx.ToXml();
			Assert.Contains("uid=\"70000\"", xml);
			Assert.Contains("seg=\"x1\"", xml);
			Assert.DoesNotContain("uid=\"0\"", xml);
			Assert.Contains("uid=\"70000\"", Read<FaultInst>("<faultInst code=\"F0532\" uid=\"70000\"/>").ToXml());

			foreach (string value in new[] { "1", "2" }) {
				XmlReader r = XmlReader.Create(new StringReader("<fvCtx name=\"v\" colour=\"" + value + "\"/>"));
				r.MoveToContent();
				ctx.LoadFromXml(r, null);
			}
			Assert.Equal("2", ctx.XtraProperty["Colour"]);
		}
	}
}
