using System;
using System.IO;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci.Examples {
	/// <summary>
	/// Composes a tenant, writes it whole and as changes only, then reads an imdata document.
	/// </summary>
	class Program {

		static void Main(string[] args) {
			var tenant = new FvTenant { Name = "web" };
			new FvCtx(tenant) { Name = "vrf1" };
			var ap = new FvAp(tenant) { Name = "app" };
			var epg = new FvAEPg(ap) { Name = "db" };

			Console.WriteLine("Whole tree:");
			Console.WriteLine(tenant.ToXml());

			tenant.MarkClean();
			epg.Descr = "database tier";
			Console.WriteLine("Changes only:");
			Console.WriteLine(tenant.ToXml(WriteXmlOption.Dirty));

			string path = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "sample.xml");
			using (XmlReader r = XmlReader.Create(path)) {
				r.MoveToContent();
				AciBase data = ClassFactory.CreateObject(r.Name);
				data.LoadFromXml(r, new AciHandle());
				Console.WriteLine("Read from {0}: totalCount {1}", path, (data as Imdata)?.TotalCount);
				Print(data);
			}
		}

		static void Print(AciBase parent) {
			foreach (ManagedObject mo in parent.GetChild<ManagedObject>()) {
				GenericMo g = mo as GenericMo ?? new GenericMo(mo);
				Console.WriteLine("  {0}  dn={1}  name={2}", g.ClassId, mo.Dn, g.GetAttribute("Name") ?? g.GetAttribute("name"));
				Print(mo);
			}
		}
	}
}
