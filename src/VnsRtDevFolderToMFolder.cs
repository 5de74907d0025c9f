/*
 * Holds one read-only relation record that is filled from an XML element and written back out as
 * one. LoadFromXml copies the known attributes into fields, keeps unknown ones in xtraProperty and
 * builds each child element through ClassFactory. WriteXml writes the same attribute names and
 * then hands the children to childWriteXml. Meta gives this class a fixed rn, so no attribute
 * takes part in naming it. The static meta fields describe each attribute for code outside the
 * class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Calranex.Aci;


namespace Calranex.Aci {
	public class VnsRtDevFolderToMFolder : ManagedObject {

		/// <summary>
		/// Meta lists all seven of these descriptors. A new attribute needs an entry there, a
		/// field, a case in the LoadFromXml switch and a write in WriteXml; without the switch case
		/// it would end up in xtraProperty instead.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
		new string[] {  }, 
		new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
		new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 
		new string[] { "0-4294967295" });
		
		/// <summary>
		/// The pattern reads a four-digit year, month 01–12, day 00–31, 24-hour time with seconds,
		/// optional three-digit milliseconds and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
		new string[] { "defaultValue", "never" }, 
		new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
		new string[] {  }, 
		new string[] { "0-4294967295" });
		
		/// <summary>
		/// Status is the only writable attribute. Its pattern allows up to three of created,
		/// modified and deleted joined by commas, such as "created,modified". Every part is
		/// optional, so the empty string also fits.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
		new string[] {  }, 
		new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
		new string[] { "defaultValue", "unspecified", "vnsDevFolder" }, 
		new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
		new string[] {  }, 
		new string[] { "0-4294967295" });
		
		/// <summary>
		/// The rn here is the fixed text "rtDevFolderToMFolder", so TDn stays an ordinary read-only
		/// attribute. The privilege list must match AccessPrivilege below.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtDevFolderToMFolder", "vnsRtDevFolderToMFolder", "rtDevFolderToMFolder", _VersionMeta.Version102j, 
		AciMoMeta.AccessType.OutputOnly, 
		new string[] {  }, 
		new string[] { "admin"}, 
		new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

		/// <summary>
		/// Repeats the privilege list given to Meta, so a change to one must be made to the other.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		private const uint FLD_MASK0 = 0x0fu;
		private static System.Collections.Generic.Dictionary<string, int> propertyIndexMap;



		public VnsRtDevFolderToMFolder() : base()
		{}
		
		/// <summary>
		/// Links the object both ways, setting the parent and registering with it. pMo must not be
		/// null, because AddManagedObject is called on it.
		/// </summary>
		public VnsRtDevFolderToMFolder(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns FLD_MASK0 outright instead of OR-ing it in, so any other bits held in dirtyMask0
		/// are replaced.
		/// </summary>
		public override void MarkDirty() { 
			dirtyMask0 = FLD_MASK0; 
		}
		
		protected internal string ChildAction {
			get {
				return childAction;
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
		
		public string TCl {
			get {
				return tCl;
			}
		}
		
		public string TDn {
			get {
				return tDn;
			}
		}

		public void AddChild(ManagedObject mo) {
			base.child.Add(mo);
		}
		
		/// <summary>
		/// Writes body of this object as XML into w
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsRtDevFolderToMFolder", option);
		}
		
		/// <summary>
		/// Writes body of this object as XML into w (with <c>localName</c>)
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing, not even its children. A dirty object
			// writes its element with no attributes, since each attribute is written only for All,
			// and then writes its children with the same option.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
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
				// The regex cuts the longest prefix that ends in a '/' outside square brackets.
				// The group d counts '[' against ']', and (?(d)(?!)) refuses a cut while a bracket
				// is still open. For example, dn "uni/a/rtX-[uni/b]" gives "rtX-[uni/b]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}
			// Children are written only after every attribute, because XmlWriter cannot add
			// attributes once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before MoveToNextAttribute, because IsEmptyElement reports false once the
			// reader sits on an attribute.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			// load atttributes
			while(r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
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
						case "rn":
							// The fallback works only if the dn attribute came earlier in the
							// element. Otherwise dn is still unset and the empty value is kept.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "tCl":
							tCl = r.Value;
							break;
						case "tDn":
							tDn = r.Value;
							break;
						default:
							// An unknown attribute is stored under its name with the first letter
							// upper-cased, so "fooBar" becomes "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
							// Any exception thrown in the try is caught here, whether from Add or
							// from a known case. The raw value is then stored by indexer so the
							// attribute is not lost, and a failing known attribute lands in
							// xtraProperty instead of its field.
							xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag to read, so reading further
			// would consume the parent's nodes.
			if(isEmptyElement) return;

			// load child objects
			while(r.Read()) {
				// Stops at the first EndElement at this level, which is this element's own end
				// tag, because each child's LoadFromXml reads through its own subtree. Text,
				// whitespace and comment nodes are skipped.
				if(r.NodeType == XmlNodeType.EndElement) break;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase nextLevelObject = ClassFactory.CreateObject(r.Name);
				// The child is added to the list before it is loaded, so it stays in the list even
				// if loading throws partway.
				child.Add(nextLevelObject);
				nextLevelObject.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
			// Always returns the literal "None". With no arguments and no braces, string.Format
			// just returns the text.
			return string.Format("None");
		}

	}

}
