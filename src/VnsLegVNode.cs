using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
	/// <summary>
	/// Client-side model of one vnsLegVNode object. Unlike the other two classes it carries
	/// ownerKey and ownerTag, and its rn is built from name.
	/// </summary>
	public class VnsLegVNode:ManagedObject {
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;

			/// <summary>
			/// Sets four low bits (15 = binary 1111) even though this class has more fields.
			/// MarkDirty copies the value into dirtyMask0 so that IsDirty can report a change.
			/// </summary>
			private const UInt32 FLD_MASK0 = (UInt32)(15);


		public VnsLegVNode() : base() {
		}

		/// <summary>
		/// mo should be ManagedObject. Any object that can have children can be supplied.
		/// </summary>
		public VnsLegVNode(ManagedObject pMo) {
			// The parent is set before this object registers itself among the parent's children.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			// This assignment replaces any bits that were set earlier.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
		get {
			 return childAction;
		}
}

		// MO property start for Descr
			public string Descr {
		get {
			 return descr;
		}
}

		// MO property start for LcOwn
			public string LcOwn {
		get {
			 return lcOwn;
		}
}

		// MO property start for ModTs
			public string ModTs {
		get {
			 return modTs;
		}
}

		// MO property start for MonPolDn
			public string MonPolDn {
		get {
			 return monPolDn;
		}
}

		// MO property start for Name
			public string Name {
		get {
			 return name;
		}
}

		// MO property start for OwnerKey
			public string OwnerKey {
		get {
			 return ownerKey;
		}
}

		// MO property start for OwnerTag
			public string OwnerTag {
		get {
			 return ownerTag;
		}
}

		public void AddChild(ManagedObject mo) {
			// Throws InvalidCastException unless the object is an AciBase.
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "vnsLegVNode", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// A clean object is omitted entirely from Dirty output, together with its subtree.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			// In Dirty mode no attributes are written, so the name used to form the rn is not
			// sent.
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("childAction", childAction);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("descr", descr);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("dn", dn);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("modTs", modTs);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("name", name);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				// An empty rn is filled from the part of dn after the last slash. For example,
				// "a/b/LegVNode-n1" gives "LegVNode-n1".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("status", status);
			}
			// Children go inside this element, before it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// The empty-element check is captured before the attribute loop moves the reader off
			// the element.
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
							// An empty rn is derived from dn only if dn was read earlier among the
							// attributes.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unrecognized attributes are kept with an upper-cased first letter.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// A failure in this fallback is not caught and propagates to the caller.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmpty) {
				return;
			}

			// Loops until this element's end tag. Each child consumes its own subtree, so the
			// first EndElement seen here belongs to this element.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child object is created from the element name through ClassFactory and then
				// loads its own subtree.
				AciBase schild = (dynamic)ClassFactory.CreateObject(r.Name);
				child.Add(schild);
				schild.LoadFromXml(r, Acihandle);
			}
		}

		// Helper function for Mo making required possible l dn/PDn for every schema.

		public override string MakeRn() {
			// Builds the relative name from name, so name "n1" gives "LegVNode-n1". This matches
			// the "LegVNode-{name}" rnFormat in Meta. When name is null the result is just
			// "LegVNode-".
			return	string.Format(@"LegVNode-{0}", name);
		}

		public string MakePDn() { // No Parent DN set
			return string.Format($@"None");
		}

		// Property details for this class start
		public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
		// For property : Descr start

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(/* public */ "Descr", 
			"descr", 
			typeof(string),
			_VersionMeta.Version102j, /* verMeta._version = */
			AciPropertyMeta.AccessType.ReadWrite, /* access */
			/* minValue */ null,
			/* maxValue */ null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", /* regex */
			new string[] { /* excludeValues*/ },
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : Descr end

		// For property : Dn start

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(/* public */ "Dn", 
			"dn", 
			typeof(string),
			_VersionMeta.Version102j, /* verMeta._version = */
			AciPropertyMeta.AccessType.ReadOnly, /* access */
			(UInt32)0, /* minValue */
			(UInt32)256, /* maxValue */
			null,
			new string[] { /* excludeValues*/ },
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : Dn end

		// For property : LcOwn start

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(/* public */ "LcOwn", 
			"lcOwn", 
			typeof(string),
			_VersionMeta.Version102j, /* verMeta._version = */
			AciPropertyMeta.AccessType.ReadOnly, /* access */
			/* minValue */ null,
			/* maxValue */ null,
			null,
			new string[] { /* excludeValues*/ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : LcOwn end

		// For property : ModTs start

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(/* public */ "ModTs", 
			"modTs", 
			typeof(string),
			_VersionMeta.Version102j, /* verMeta._version = */
			AciPropertyMeta.AccessType.ReadOnly, /* access */
			/* minValue */ null,
			/* maxValue */ null,
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", /* regex */
			new string[] { /* excludeValues*/ "defaultValue", "never"},
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : ModTs end

		// For property : MonPolDn start

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(/* public */ "MonPolDn", 
			"monPolDn", 
			typeof(string),
			_VersionMeta.Version102j, /* verMeta._version = */
			AciPropertyMeta.AccessType.ReadOnly, /* access */
			(UInt32)0, /* minValue */
			(UInt32)256, /* maxValue */
			null,
			new string[] { /* excludeValues*/ },
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : MonPolDn end

		// For property : Name start

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(/* public */ "Name", 
			"name", 
			typeof(string),
			_VersionMeta.Version102j, /* verMeta._version = */
			AciPropertyMeta.AccessType.Naming, /* access */
			/* minValue */ null,
			/* maxValue */ null,
			@"[\-\.:_a-zA-Z0-9]{1,64}", /* regex */
			new string[] { /* excludeValues*/ },
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : Name end

		// For property : OwnerKey start

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(/* public */ "OwnerKey", 
			"ownerKey", 
			typeof(string),
			_VersionMeta.Version102j, /* verMeta._version = */
			AciPropertyMeta.AccessType.ReadWrite, /* access */
			/* minValue */ null,
			/* maxValue */ null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", /* regex */
			new string[] { /* excludeValues*/ },
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : OwnerKey end

		// For property : OwnerTag start

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(/* public */ "OwnerTag", 
			"ownerTag", 
			typeof(string),
			_VersionMeta.Version102j, /* verMeta._version = */
			AciPropertyMeta.AccessType.ReadWrite, /* access */
			/* minValue */ null,
			/* maxValue */ null,
			@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", /* regex */
			new string[] { /* excludeValues*/ },
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : OwnerTag end

		// For property : Rn start

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(/* public */ "Rn", 
			"rn", 
			typeof(string),
			_VersionMeta.Version102j, /* verMeta._version = */
			AciPropertyMeta.AccessType.ReadOnly, /* access */
			(UInt32)0, /* minValue */
			(UInt32)256, /* maxValue */
			null,
			new string[] { /* excludeValues*/ },
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : Rn end

		// For property : Status start

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(/* public */ "Status", 
			"status", 
			typeof(string),
			_VersionMeta.Version102j, /* verMeta._version = */
			AciPropertyMeta.AccessType.ReadWrite, /* access */
			/* minValue */ null,
			/* maxValue */ null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", /* regex */
			new string[] { /* excludeValues*/ },
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : Status end
		public static readonly AciMoMeta Meta = new AciMoMeta(
			/* public */ "VnsLegVNode",
			/* case-corrected class name */ "vnsLegVNode",	
			/* rnFormat */  "LegVNode-{name}", 
			_VersionMeta.Version102j, 
			AciMoMeta.AccessType.OutputOnly, /* read/write */
			new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "VnsBDDef", "VnsEPgDef" }, 
			new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, /* access privilege */
			new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta }
		);
		// Property details for this class end
	} // class
} // namespace
