/*
 * Holds one managed object of class spanSrcGrp: its attribute values, the static metadata
 * describing each attribute, and its child objects. The public setters check a value against the
 * property's regular-expression attribute before storing it and set a bit in dirtyMask0. WriteXml
 * uses those bits to emit either every attribute or only the changed ones, then writes the
 * children. LoadFromXml fills the fields directly from attributes, keeps unknown or unparsable
 * attributes in xtraProperty, and builds a child object for each nested element through
 * ClassFactory.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
	using System;
	using System.Collections.Concurrent;
    using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Text.RegularExpressions;
	using System.Xml;
	
	public class SpanSrcGrp : ManagedObject
	{
		/// <summary>
		/// Hides the base class field with new; it holds the same two privileges that are passed to
		/// Meta below.
		/// </summary>
		public new static string[] AccessPrivilege = { "admin", "tenant-protocol-l2" };

		/// <summary>
		/// Each property meta carries the C# property name, the XML attribute name, the value type,
		/// a version and an access kind, then an optional pattern, the allowed enumerated values
		/// and a range string; adminSt allows three values.
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta FstateMeta = new AciPropertyMeta("Fstate", "fstate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "invalid-src-epg-type", "invalid-src-port-type", "no-fault", "no-vpc-src-for-local-dest", "nonlocal-src-port", "src-epg-not-available", "src-epg-not-ready", "src-port-same-as-dest" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta FstateMapMeta = new AciPropertyMeta("FstateMap", "fstateMap", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The only attribute with Naming access; its value is what MakeRn puts into the relative
		/// name.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 0x100U, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The rn pattern "srcgrp-{name}" matches MakeRn, and the property list holds 14 metas;
		/// childAction has no meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SpanSrcGrp", "spanSrcGrp", "srcgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "SpanSpanLbl", "SpanSpanLblDef", "SpanSrc", "SpanSrcDef", "SpanVSrc", "SpanVSrcDef" }, new string[] { "admin", "tenant-protocol-l2" }, new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, FstateMeta, FstateMapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });
		
		/// <summary>
		/// Bits 0x01 to 0x08 are not named here; WriteXml reads them as the flags for dn, rn,
		/// status and the extra properties.
		/// </summary>
		const uint FLD_MASK0_ADMINST = 0x10U;
		const uint FLD_MASK0_DESCR = 0x20U;
		const uint FLD_MASK0_NAME = 0x40U;
		const uint FLD_MASK0_OWNERKEY = 0x80U;
		const uint FLD_MASK0_OWNERTAG = 0x100U;
		/// <summary>
		/// 0x0F | 0x10 | 0x20 | 0x40 | 0x80 | 0x100 gives 0x1FF, so the mask covers every flag that
		/// WriteXml checks.
		/// </summary>
		const uint FLD_MASK0 = 0x0FU | FLD_MASK0_ADMINST | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG;

		public SpanSrcGrp()
		{
		}
				
		/// <summary>
		/// Sets the parent first and then registers this object in the parent's child collection,
		/// so the parent link is already in place when the parent receives it.
		/// </summary>
		public SpanSrcGrp(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		/// <summary>
		/// After this call a Dirty write emits dn, rn, status, the extras and all five writable
		/// attributes, even if no setter has run.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}


		[RegularExpression(@"^(defaultValue|disabled|enabled)$")]
		public string AdminSt {
			get {
				return adminSt;
			}
			set {
				// ValidateProperty throws ValidationException on a mismatch, and because it runs
				// first, a rejected value changes neither the mask nor the field.
				// RegularExpressionAttribute treats null and "" as valid, so both pass here.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
				dirtyMask0 |= FLD_MASK0_ADMINST;
				adminSt = value;
			}
		}

		/// <summary>
		/// Has no setter; it is filled only by LoadFromXml and written only in All mode.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get {
				return descr;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		public string Fstate {
			get {
				return fstate;
			}
		}

		public ulong FstateMap {
			get {
				return fstateMap;
			}
		}

		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		public string ModTs {
			get {
				return modTs;
			}
		}

		public string MonPolDn {
			get {
				return monPolDn;
			}
		}

		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get {
				return name;
			}
			set {
				// The pattern asks for 1 to 64 characters, but an empty string still passes the
				// validator, as noted for AdminSt.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get {
				return ownerKey;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get {
				return ownerTag;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}

		public ushort Uid {
			get {
				return uid;
			}
		}



		/// <summary>
		/// Appends to the child list without setting the child's parent, unlike the constructor
		/// that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
		    WriteXml(w, "spanSrcGrp", option);
		}
		
		/// <summary>
		/// In Dirty mode a writable attribute is written only if its bit is set, and read-only
		/// attributes are never written. In All mode every attribute is written. Any other option
		/// writes the writable ones but skips childAction, fstate and the other All-only
		/// attributes.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) {
				w.WriteAttributeString("adminSt", adminSt);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
				w.WriteAttributeString("descr", descr);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01U) != 0) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("fstate", fstate);
			}
			// A fstateMap value that failed to parse in LoadFromXml sits in xtraProperty; skipping
			// it here keeps the attribute from being written twice, once from the field and once
			// by the extras loop.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FstateMap")) {
				w.WriteAttributeString("fstateMap", XmlConvert.ToString(fstateMap));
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
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", name);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02U) != 0) {
				// With no rn but a dn, the balancing-group pattern removes everything up to the
				// last slash that lies outside square brackets. For example, "uni/tn-a/srcgrp-x"
				// gives "srcgrp-x", and "uni/tn-[a/b]/x" gives "x".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04U) != 0) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08U) != 0) {
				foreach (string key in xtraProperty.Keys)
				{
					// Passes each key through Utils.FirstCharLower, the counterpart of the
					// Utils.FirstCharUpper used when the key was stored during loading.
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written after all attributes and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before moving to the attributes; once the reader sits on an attribute,
			// IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Fields are set directly, so loading skips the setter validation and sets no dirty
			// bits.
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "adminSt":
							adminSt = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "fstate":
							fstate = r.Value;
							break;
						case "fstateMap":
							// A value that is not a valid unsigned 64-bit number makes XmlConvert
							// throw; the catch below then keeps the raw text in xtraProperty.
							fstateMap = XmlConvert.ToUInt64(r.Value);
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
							// The fallback to dn works only if the dn attribute came earlier in
							// the element. If rn comes first, dn is still unset and rn keeps the
							// empty value.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// If Add throws, for example because the key is already present, the
							// catch stores the value through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Any attribute whose conversion fails ends up here under its name with the
					// first letter passed through Utils.FirstCharUpper.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children to read.
			if (isEmpty)
				return;

			// Text and whitespace nodes are skipped. The loop stops at the first EndElement, so it
			// relies on each child's LoadFromXml reading through that child's own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;

				// The child is added to the list before it loads, so it stays in the list even if
				// its own loading throws.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// A name of "a" gives "srcgrp-a"; a null name formats as empty and gives "srcgrp-".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("srcgrp-{0}", name);
		}


		/// <summary>
		/// Returns the literal "None" whatever the object's state.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

		/// <summary>
		/// Backing fields; the ones without setters are filled only through LoadFromXml.
		/// </summary>
		private string adminSt;
		private string childAction;
		private string descr;
		private string fstate;
		/// <summary>
		/// Stays 0 until an fstateMap attribute is loaded successfully.
		/// </summary>
		private ulong fstateMap;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;
	}
}
#pragma warning restore 1591
