using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace Calranex.Aci {
	/// <summary>
	/// Helpers shared by the managed-object classes.
	/// </summary>
	public static class Utils {

		public static string FirstCharUpper(string s) {
			return string.IsNullOrEmpty(s) ? s : char.ToUpperInvariant(s[0]) + s.Substring(1);
		}


		public static string FirstCharLower(string s) {
			return string.IsNullOrEmpty(s) ? s : char.ToLowerInvariant(s[0]) + s.Substring(1);
		}


		/// <summary>
		/// Meta of the class that writes this XML tag, or null.
		/// </summary>
		public static AciMoMeta FindMoMetaByXmlTag(string xmlTag) {
			AciMoMeta meta;
			return ClassFactory.Metas.TryGetValue(xmlTag, out meta) ? meta : null;
		}


		/// <summary>
		/// Meta whose ClassId is classId, or null.
		/// </summary>
		public static AciMoMeta FindMoMetaByClassId(string classId) {
			foreach (AciMoMeta meta in ClassFactory.Metas.Values) {
				if (meta.ClassId == classId) {
					return meta;
				}
			}
			return null;
		}


		/// <summary>
		/// Reads &lt;su k="name" v="index"/&gt; rows into a name to index map.
		/// </summary>
		public static Dictionary<string, int> ParseStrnameUnmap(string xml) {
			var map = new Dictionary<string, int>();
			using (XmlReader r = XmlReader.Create(new StringReader(xml))) {
				while (r.Read()) {
					if (r.NodeType == XmlNodeType.Element && r.Name == "su") {
						map[r.GetAttribute("k")] = XmlConvert.ToInt32(r.GetAttribute("v"));
					}
				}
			}
			return map;
		}
	}


	/// <summary>
	/// Privilege names used by AccessPrivilege and Meta.
	/// </summary>
	internal static class AciPrivilege {
		public const string AdminPrivilege = "admin";
		public const string NwSvcDevicePrivilege = "nw-svc-device";
	}


	internal static class AccessPrivileges {
		public const string admin = "admin";
	}
}
