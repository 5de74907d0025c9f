using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Collections.Generic;

namespace Calranex.Aci {
    public static partial class ClassFactory {
        /// <summary>
        /// Class of each XML tag: Meta.XmlTag where the class has a Meta, else the tag its WriteXml writes.
        /// </summary>
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        internal static readonly Dictionary<string, AciMoMeta> Metas = new Dictionary<string, AciMoMeta>();

        static ClassFactory() {
            foreach (Type t in typeof(AciBase).Assembly.GetTypes()) {
                if (t.IsAbstract || t == typeof(GenericMo) || !typeof(AciBase).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null) {
                    continue;
                }
                try {
                    FieldInfo f = t.GetField("Meta", BindingFlags.Public | BindingFlags.Static);
                    AciMoMeta meta = f == null ? null : f.GetValue(null) as AciMoMeta;
                    string tag = meta != null ? meta.XmlTag : WrittenTag((AciBase) Activator.CreateInstance(t));
                    if (tag != null && !types.ContainsKey(tag)) {
                        types[tag] = t;
                        if (meta != null) {
                            Metas[tag] = meta;
                        }
                    }
                } catch (Exception) {
                    // A class that cannot be built or written stays out of the map.
                }
            }
        }

        private static string WrittenTag(AciBase o) {
            foreach (PropertyInfo p in o.GetType().GetProperties()) {
                // A string[] must be set before writing (String.Join throws on null).
                if (p.PropertyType == typeof(string[]) && p.CanWrite && p.GetValue(o) == null) {
                    p.SetValue(o, new string[0]);
                }
            }
            var sw = new StringWriter();
            using (XmlWriter w = XmlWriter.Create(sw, new XmlWriterSettings() { ConformanceLevel = ConformanceLevel.Fragment })) {
                o.WriteXml(w);
            }
            string xml = sw.ToString();
            if (xml.Length == 0) {
                return null;
            }
            using (XmlReader r = XmlReader.Create(new StringReader(xml), new XmlReaderSettings() { ConformanceLevel = ConformanceLevel.Fragment })) {
                r.MoveToContent();
                return r.Name;
            }
        }

        /// <summary>
        /// A new object of the class that writes tag; a GenericMo of that tag where the library has none.
        /// </summary>
        public static AciBase CreateObject(string tag) {
            Type t;
            if (types.TryGetValue(tag, out t)) {
                return (AciBase) Activator.CreateInstance(t);
            }
            return new GenericMo(tag);
        }

        /// <summary>
        /// Gives name an index in the shared map, the next one where it has none yet, and returns the map.
        /// </summary>
        public static Dictionary<string, int> initdict(string name) {
            lock (types) {
                if (nameIndexes == null) {
                    nameIndexes = new Dictionary<string, int>();
                }
                if (!nameIndexes.ContainsKey(name)) {
                    nameIndexes[name] = nameIndexes.Count;
                }
                return nameIndexes;
            }
        }
    }
}
