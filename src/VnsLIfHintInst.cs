using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
	/// <summary>
	/// Client-side model of one vnsLIfHintInst object. It has the same attributes as vnsLIfHint,
	/// but its access privileges also include "nw-svc-device".
	/// </summary>
	public class VnsLIfHintInst:ManagedObject {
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


		public VnsLIfHintInst() : base() {
		}

		/// <summary>
		/// mo should be ManagedObject. Any object that can have children can be supplied.
		/// </summary>
		public VnsLIfHintInst(ManagedObject pMo) {
			// The parent is recorded first, and then this object is added to the parent's
			// children.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			// This overwrites the whole mask instead of OR-ing bits into it.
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
			// The cast throws InvalidCastException if the object is not an AciBase.
			child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "vnsLIfHintInst", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// In Dirty mode a clean object produces no output at all, and neither do its children.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			// Attributes are written only when the option is not Dirty. Dirty output carries just
			// the element and its dirty children.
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
				// An empty rn is derived from dn by dropping everything up to the last slash. For
				// example, "uni/x/lIfHintInst" becomes "lIfHintInst".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.Dirty == option) {
			} else {
				w.WriteAttributeString("status", status);
			}
			// Children must be written before WriteEndElement closes this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// This is read before the reader moves onto the attributes, so the empty-element check
			// is still correct afterwards.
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
							// Deriving rn from dn depends on the dn attribute coming first in the
							// document.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unknown attributes go into xtraProperty.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmpty) {
				return;
			}

			// Stops at the first EndElement, which closes this element because each child consumes
			// its own subtree.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// ClassFactory resolves the child's type from its element name, and the child
				// loads itself recursively with the same handle.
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
		public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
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
			/* public */ "VnsLIfHintInst",
			/* case-corrected class name */ "vnsLIfHintInst",	
			/* rnFormat */  "lIfHintInst", 
			_VersionMeta.Version102j, 
			AciMoMeta.AccessType.OutputOnly, /* read/write */
			new string[] { "FaultCounts", "HealthInst", "VnsRsLIfCtxToBD" }, 
			new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, /* access privilege */
			new AciPropertyMeta[] { ConnNameOrLblMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta }
		);
		// Property details for this class end
	} // class
} // namespace
