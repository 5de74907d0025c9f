/*
 * Represents a read-only provider object, named by the spanprov-{name} template, and moves it to
 * and from XML. It exposes only getters, and WriteXml writes attributes only under the All option,
 * so any other option writes at most the element and its children. LoadFromXml fills the fields
 * from attributes, keeps unknown or failing ones in xtraProperty, and loads child elements through
 * ClassFactory.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
 {
	/// <summary>
	/// Span provider
	/// </summary>
	public class SpanSpanProv : ManagedObject
	{
		/// <summary>
		/// Set only from XML and written back only under the All option.
		/// </summary>
		private String childAction;
		private String descr;
		private String lcOwn;
		private String modTs;
		private String monPolDn;
		private String name;
		private String ownerKey;
		private String ownerTag;

		/// <summary>
		/// Contains only the low bits 0x1 through 0x8, 0xF in total, because there are no writable
		/// properties with bits of their own; WriteXml here tests no single bit.
		/// </summary>
		private const uint FLD_MASK0 = (
			0x1|
			0x2|
			0x4|
			0x8);

		public static string[] AccessPrivilege = new string[] {
			"admin"
		};
		/// <summary>
		/// With no setter in this class the pattern is never applied here, and descr comes only
		/// from LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
			"Descr",
			"descr",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0x0,
			0x100,
			null,
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn",
			"lcOwn",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {"defaultValue", "never", },
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
			"MonPolDn",
			"monPolDn",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0x0,
			0x100,
			null,
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		/// <summary>
		/// Naming access: the name fills the spanprov-{name} template used by Meta and MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
			"Name",
			"name",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null,
			null,
			@"[\-\.:_a-zA-Z0-9]{1,64}",
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
			"OwnerKey",
			"ownerKey",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
			"OwnerTag",
			"ownerTag",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0x0,
			0x100,
			null,
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(String),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {},
			new string[] {
				"0-4294967295",
			}
		);
		
		/// <summary>
		/// OutputOnly access matches the getter-only properties; lists four related class names,
		/// the admin privilege and ten property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"SpanSpanProv",
			"spanSpanProv",
			"spanprov-{name}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {"FaultCounts", "FaultDelegate", "HealthInst", "SpanRsProvDestGrp", },
			new string[] {
				"admin"
			},
			new AciPropertyMeta[] {
				DescrMeta,
				DnMeta,
				LcOwnMeta,
				ModTsMeta,
				MonPolDnMeta,
				NameMeta,
				OwnerKeyMeta,
				OwnerTagMeta,
				RnMeta,
				StatusMeta
			}
		);
		/// <summary>
		/// Sets all four bits of 0xF at once.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public SpanSpanProv()
		{
		}

		/// <summary>
		/// Records pMo as the parent and then registers this object with it; pMo must not be null.
		/// </summary>
		public SpanSpanProv(
			ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		public string Descr
		{
			get
			{
				return descr;
			}
		}
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}
		public string Name
		{
			get
			{
				return name;
			}
		}
		public string OwnerKey
		{
			get
			{
				return ownerKey;
			}
		}
		public string OwnerTag
		{
			get
			{
				return ownerTag;
			}
		}

		/// <summary>
		/// Only appends to child; it does not set the parent of mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "spanSpanProv", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, nothing is written when IsDirty reports false; otherwise only the
			// element and its children follow.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute below is written under All only, because the class has no dirty bits
			// of its own.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (option == WriteXmlOption.All) {
				// Strips dn up to its last slash outside brackets, so "uni/spanprov-p" gives
				// "spanprov-p".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ?
					Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, since IsEmptyElement is false while the reader
			// sits on an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "monPolDn":
							monPolDn = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "ownerKey":
							ownerKey = r.Value;
							break;
						case "ownerTag":
							ownerTag = r.Value;
							break;
						case "rn":
							// Falls back to dn only if the dn attribute came earlier; otherwise
							// the empty rn is kept.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ?
								Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;

						default:
							// Unknown names are kept with the key Utils.FirstCharUpper gives; if
							// Add throws on a repeated key, the catch overwrites the entry.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
				catch
				{
					// An exception from any case ends up here, so the load carries on with the raw
					// value stored as an extra property.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) {
				return;
			}
			// Each child consumes its own end tag, so the first EndElement seen here is this
			// element's end.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The type comes from the element name; the child joins child before loading and
				// shares the handle.
				AciBase _ca = ClassFactory.CreateObject(r.Name);
				child.Add(_ca);
				_ca.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// The name "p" gives "spanprov-p"; with name unset, the result is "spanprov-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("spanprov-{0}", name);
		}

		/// <summary>
		/// Always returns the fixed text "None", because the format has no placeholders.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

	}	
}
