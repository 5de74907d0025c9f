using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
	/// <summary>
	/// Client-side model of one vnsLIfHint object. Its fields are filled only by LoadFromXml, and
	/// WriteXml sends them back as attributes. The properties expose getters only, so callers
	/// cannot change the values in place.
	/// </summary>
	public class VnsLIfHint:ManagedObject {
		private string childAction;
		private string connNameOrLbl;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;

			/// <summary>
			/// Sets four low bits (15 = binary 1111). MarkDirty copies this value into dirtyMask0,
			/// so IsDirty can then report the object as changed.
			/// </summary>
			private const UInt32 FLD_MASK0 = (UInt32)(15);


		public VnsLIfHint() : base() {
		}

		/// <summary>
		/// mo should be ManagedObject. Any object that can have children can be supplied.
		/// </summary>
		public VnsLIfHint(ManagedObject pMo) {
			// The parent is recorded before this object joins the parent's child list. Any parent
			// that accepts children can be passed here.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			// This replaces the mask outright, so every bit in FLD_MASK0 is set no matter what was
			// set before.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
		get {
			 return childAction;
		}
}

		// names and traffic applied to VLIF
			public string ConnNameOrLbl {
		get {
			 return connNameOrLbl;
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

		public void AddChild(ManagedObject mo) {
			// The cast to AciBase throws InvalidCastException if the object does not derive from
			// AciBase.
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "vnsLIfHint", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// In Dirty mode an object that is not dirty writes nothing, not even an empty element.
			// Its children are skipped along with it.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			// In Dirty mode every attribute block below is left empty, so only the element name
			// and the dirty children get written. Any other option writes every attribute.
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("childAction", childAction);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("connNameOrLbl", connNameOrLbl);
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
				// When rn is empty but dn is set, rn is taken as the last path segment of dn. For
				// example, dn "uni/tn-a/lIfHint" gives rn "lIfHint". A dn with no slash is written
				// unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("status", status);
			}
			// Children are written inside this element, so this call has to stay before
			// WriteEndElement.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// This is captured before the attribute loop. Moving onto attributes changes what
			// IsEmptyElement reports, and it is needed to tell a self-closing element from one
			// that has content.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "connNameOrLbl":
							connNameOrLbl = r.Value;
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
						case "rn":
							// An empty rn attribute is rebuilt from dn. This only works if dn came
							// earlier among the attributes, because attributes are read in
							// document order.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Attributes this class does not know are kept by name, with the first
							// letter upper-cased.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// If storing an attribute fails, its value is kept as an extra property
					// instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmpty) {
				return;
			}

			// Reads child elements until the end tag of this element. Text, whitespace and
			// comments are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child's type is chosen by its element name through ClassFactory. The child
				// then reads its own subtree, so the reader resumes after that subtree.
				AciBase schild = (dynamic)ClassFactory.CreateObject(r.Name);
				child.Add(schild);
				schild.LoadFromXml(r, Acihandle);
			}
		}

		// Helper function for Mo making required possible l dn/PDn for every schema.

		public string MakePDn() { // No Parent DN set
			return string.Format($@"None");
		}

		// Property details for this class start
		public static string[] AccessPrivilege = { "admin", "nw-svc-policy" };
		// For property : ConnNameOrLbl start

		public static readonly AciPropertyMeta ConnNameOrLblMeta = new AciPropertyMeta(/* public */ "ConnNameOrLbl", 
			"connNameOrLbl", 
			typeof(string),
			_VersionMeta.Version102j, /* verMeta._version = */
			AciPropertyMeta.AccessType.ReadWrite, /* access */
			/* minValue */ null,
			/* maxValue */ null,
			@"[\-\.:_a-zA-Z0-9]{0,16}", /* regex */
			new string[] { /* excludeValues*/ },
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : ConnNameOrLbl end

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
			AciPropertyMeta.AccessType.ReadWrite, /* access */
			/* minValue */ null,
			/* maxValue */ null,
			@"[\-\.:_a-zA-Z0-9]{0,64}", /* regex */
			new string[] { /* excludeValues*/ },
			new string[] { /* range */ "0-4294967295" }
			);

		// For property : Name end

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
			/* public */ "VnsLIfHint",
			/* case-corrected class name */ "vnsLIfHint",	
			/* rnFormat */  "lIfHint", 
			_VersionMeta.Version102j, 
			AciMoMeta.AccessType.OutputOnly, /* read/write */
			new string[] { "FaultCounts", "HealthInst", "VnsRsLIfCtxToBD" }, 
			new string[] { "admin", "nw-svc-policy" }, /* access privilege */
			new AciPropertyMeta[] { ConnNameOrLblMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta }
		);
		// Property details for this class end
	} // class
} // namespace
