/*
 * Describes one managed-object class: its class id, XML tag, relative name, minimum version,
 * access type, child class ids, access privileges and its property metadata, all set once by the
 * internal constructor and read through getters. The three lookups scan the property array in
 * order and return the first matching entry, or null when none matches.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections.ObjectModel;

namespace Calranex.Aci
{
	public partial class AciMoMeta
	{
		protected string classId;
		protected string xmlTag;
		protected string rn;
		protected AciVersion minVersion;
		protected AccessType accessType;
		protected string[] childClassId;
		protected string[] accessPrivilege;
		protected AciPropertyMeta[] propertyMeta;

		internal AciMoMeta(string classId, string xmlTag, string rn, AciVersion minVersion, AccessType accessType, string[] childClassId, string[] accessPrivilege, AciPropertyMeta[] propertyMeta)
		{
			this.classId = classId;
			this.xmlTag = xmlTag;
			this.rn = rn;
			this.minVersion = minVersion;
			this.accessType = accessType;
			this.childClassId = childClassId;
			this.accessPrivilege = accessPrivilege;
			this.propertyMeta = propertyMeta;
		}

		public string ClassId {
			get { return classId; }
		}
		public string XmlTag {
			get { return xmlTag; }
		}
		public string Rn {
			get { return rn; }
		}
		public AciVersion MinVersion {
			get { return minVersion; }
		}
		public AccessType Access {
			get { return accessType; }
		}
		public string[] ChildClassId {
			get { return childClassId; }
		}
		public string[] AccessPrivilege {
			get { return accessPrivilege; }
		}
		/// <summary>
		/// Each call wraps the same backing array in a new read-only view, so callers cannot
		/// replace entries through it.
		/// </summary>
		public ReadOnlyCollection<AciPropertyMeta> PropertyMeta {
			get { return Array.AsReadOnly(propertyMeta); }
		}

		/// <summary>
		/// The match is exact and case-sensitive, since string.Equals without a comparison argument
		/// is ordinal.
		/// </summary>
		public AciPropertyMeta FindPropertyByXmlAttribute(string xmlAttribute)
		{
			foreach (AciPropertyMeta pm in propertyMeta) {
				if (pm.XmlAttribute.Equals(xmlAttribute)) {
					return pm;
				}
			}
			return null;
		}

		public AciPropertyMeta FindPropertyByName(string name)
		{
			foreach (AciPropertyMeta pm in propertyMeta) {
				if (pm.Name.Equals(name)) {
					return pm;
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the current culture's case rules; if two names differ only in case, the earlier
		/// entry wins.
		/// </summary>
		public AciPropertyMeta FindPropertyByCaseInsensitiveName(string name)
		{
			foreach (AciPropertyMeta pm in propertyMeta) {
				if (pm.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase)) {
					return pm;
				}
			}
			return null;
		}
	}
}
