using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Calranex.Aci;
using Xunit;

namespace Calranex.Aci.Tests {
	public class ModelTests {

		static IEnumerable<(Type type, AciMoMeta meta)> Classes() {
			foreach (Type t in typeof(AciBase).Assembly.GetTypes()) {
				if (t.IsAbstract || !typeof(AciBase).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null) {
					continue;
				}
				FieldInfo f = t.GetField("Meta", BindingFlags.Public | BindingFlags.Static);
				if (f == null || f.FieldType != typeof(AciMoMeta)) {
					continue;
				}
				AciMoMeta meta = null;
				try {
					meta = (AciMoMeta) f.GetValue(null);
				} catch (TypeInitializationException) {
				}
				yield return (t, meta);
			}
		}

		static string ValueFor(AciPropertyMeta pm, int i) {
			switch (Type.GetTypeCode(pm.Type)) {
				case TypeCode.Double: case TypeCode.Single: case TypeCode.Decimal: return (i + 1.5).ToString(CultureInfo.InvariantCulture);
				case TypeCode.String: case TypeCode.Object: return "v-" + pm.XmlAttribute;
				default: return (7 + i).ToString();
			}
		}

		static string Write(AciBase o, WriteXmlOption option) {
			var sw = new StringWriter();
			using (XmlWriter w = XmlWriter.Create(sw, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment })) {
				o.WriteXml(w, option);
			}
			return sw.ToString();
		}

		[Fact]
		public void EveryClassIsMappedByItsTag() {
			var failed = new List<string>();
			foreach (var (type, meta) in Classes()) {
				if (meta == null) {
					failed.Add(type.FullName + " (type initializer throws)");
					continue;
				}
				AciBase o = ClassFactory.CreateObject(meta.XmlTag);
				if (o.GetType() != type || Utils.FindMoMetaByXmlTag(meta.XmlTag) != meta || Utils.FindMoMetaByClassId(meta.ClassId) == null) {
					failed.Add(type.FullName + " (" + meta.XmlTag + " gives " + o.GetType().FullName + ")");
				}
				if (o is ManagedObject mo && !meta.Rn.Contains("{") && type.GetMethod("MakeRn", Type.EmptyTypes).DeclaringType != typeof(ManagedObject) && mo.Rn != meta.Rn) {
					failed.Add(type.FullName + " (Rn " + mo.Rn + ", meta " + meta.Rn + ")");
				}
			}
			Assert.True(failed.Count == 0, failed.Count + " classes: " + string.Join(", ", failed));
		}

		[Fact]
		public void EveryClassWritesBackWhatItReads() {
			var failed = new List<string>();
			foreach (var (type, meta) in Classes().Where(c => c.meta != null)) {
				if (meta.PropertyMeta.Contains(null)) {
					failed.Add(type.FullName + " [Meta lists a property meta that is still null]");
					continue;
				}
				var values = meta.PropertyMeta.GroupBy(pm => pm.XmlAttribute).ToDictionary(g => g.Key, g => ValueFor(g.First(), meta.PropertyMeta.IndexOf(g.First())));
				var sw = new StringWriter();
				using (XmlWriter w = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true })) {
					w.WriteStartElement(meta.XmlTag);
					foreach (var kv in values) {
						w.WriteAttributeString(kv.Key, kv.Value);
					}
					w.WriteEndElement();
				}
				var problems = new List<string>();
				try {
					var o = (AciBase) Activator.CreateInstance(type);
					XmlReader r = XmlReader.Create(new StringReader(sw.ToString()));
					r.MoveToContent();
					o.LoadFromXml(r, null);

					foreach (AciPropertyMeta pm in meta.PropertyMeta) {
						if (pm.Name == "Rn") {
							continue;
						}
						PropertyInfo p = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(x => x.Name == pm.Name && x.GetIndexParameters().Length == 0).OrderBy(x => x.DeclaringType == type ? 0 : 1).FirstOrDefault();
						object v = p?.GetValue(o);
						if (v is string[] list) {
							v = string.Join(",", list);
						}
						if (p == null || Convert.ToString(v, CultureInfo.InvariantCulture) != values[pm.XmlAttribute]) {
							problems.Add("get " + pm.Name + "=" + (p == null ? "no property" : v));
						}
					}

					XmlReader back = XmlReader.Create(new StringReader(Write(o, WriteXmlOption.All)));
					back.MoveToContent();
					foreach (var kv in values) {
						if (back.GetAttribute(kv.Key) != kv.Value) {
							problems.Add("write " + kv.Key + "=" + back.GetAttribute(kv.Key));
						}
					}

					o.MarkClean();
					if (Write(o, WriteXmlOption.Dirty) != "") {
						problems.Add("clean object writes under Dirty");
					}
					o.MarkDirty();
					if (Write(o, WriteXmlOption.Dirty) == "") {
						problems.Add("MarkDirty object writes nothing under Dirty");
					}
				} catch (Exception e) {
					problems.Add(e.GetType().Name + ": " + e.Message);
				}
				if (problems.Count > 0) {
					failed.Add(type.FullName + " [" + string.Join("; ", problems) + "]");
				}
			}
			Assert.True(failed.Count == 0, failed.Count + " classes:\n" + string.Join("\n", failed));
			Assert.True(Classes().Count() > 4000, "classes walked: " + Classes().Count());
		}
	}
}
