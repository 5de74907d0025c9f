/*
 * Models an output-only summary object whose relative name is built from an EPG distinguished
 * name, and reads and writes it as XML. LoadFromXml copies known attributes into private fields,
 * keeps unknown ones in xtraProperty, and builds nested children through ClassFactory, recursing
 * into each. WriteXml emits the same attributes under the All option and then hands off to
 * childWriteXml for the children. The static AciPropertyMeta fields describe each attribute and
 * are gathered into Meta together with the naming pattern that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
 namespace Calranex.Aci {
	public class DbgacFromEpgSummary : ManagedObject {
		public  DbgacFromEpgSummary () {
		}
		/// <summary>
		/// Links this object to the parent in both directions: the parent reference is stored on
		/// this object and the parent's collection gains this object.
		/// </summary>
		public  DbgacFromEpgSummary (ManagedObject pMo) {
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
		}
		/// <summary>
		/// Same linking as above, plus the naming value; with the other constructors epgDn stays
		/// null until LoadFromXml sets it, so MakeRn yields srcepg-[] in the meantime.
		/// </summary>
		public  DbgacFromEpgSummary (ManagedObject pMo, string epgDn) {
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
			this.epgDn = epgDn;
		}
		public override void MarkDirty () {
			// Sets all four low bits from FLD_MASK0 in dirtyMask0; WriteXml checks dirtiness
			// through IsDirty when the Dirty option is used.
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction {
			get {return childAction;}
		}
		public string Descr {
			get {return descr;}
		}
		public string EpgDn {
			get {return epgDn;}
		}
		public string LcOwn {
			get {return lcOwn;}
		}
		public string ModTs {
			get {return modTs;}
		}
		public string MonPolDn {
			get {return monPolDn;}
		}
		public string Name {
			get {return name;}
		}
		public string OwnerKey {
			get {return ownerKey;}
		}
		public string OwnerTag {
			get {return ownerTag;}
		}
		public string PcTag {
			get {return pcTag;}
		}
		public void AddChild (ManagedObject mo) {
			// The cast means a ManagedObject that is not an AciBase throws InvalidCastException
			// here.
			child.Add((AciBase)mo);
		}
		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "dbgacFromEpgSummary", option);
		}
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, a clean object writes nothing, not even its element, while a dirty one
			// writes an element with no attributes (each attribute below is gated on All) followed
			// by its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement (localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("descr", descr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("epgDn", epgDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("name", name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("ownerKey", ownerKey);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("ownerTag", ownerTag);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("pcTag", pcTag);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty, it is cut from dn by removing the longest prefix ending in a
				// slash whose square brackets are balanced, so slashes inside brackets are
				// skipped: uni/tn-a/srcepg-[uni/tn-a/epg-x] gives srcepg-[uni/tn-a/epg-x].
				w.WriteAttributeString ("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString ("status", status);
			}
			// Children are written inside this element, so this call must stay before
			// WriteEndElement.
			childWriteXml(w, option);
			w.WriteEndElement ();
		}
		public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement describes the element only while the reader sits on it, so it is
			// captured before the attribute loop moves the reader; a self-closing element stops
			// right after its attributes.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute() ) {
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
						case "epgDn":
							epgDn = r.Value;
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
						case "pcTag":
							pcTag = r.Value;
							break;
						case "rn":
							// The dn fallback works only if the dn attribute came earlier in the
							// element, because fields fill in attribute order; an empty rn read
							// before dn stays empty.
							rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unknown attributes are kept as extra properties keyed by the name
							// with its first letter capitalised, so "fooBar" becomes "FooBar"; a
							// repeated name makes the add throw, which lands in the catch below
							// and replaces the stored value.
							xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
							break;
							
} } catch (Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) return;
			// Each child's LoadFromXml reads through its own end tag, so the next EndElement seen
			// here closes this object; text and whitespace nodes are skipped.
			while (r.Read ()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) continue;
				// ClassFactory picks the concrete type from the element name, and the child is
				// added to the list before it loads its own content.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml (r, Acihandle);
			}
		}
		public override string MakeRn() {
			// For epgDn uni/tn-a/ap-b/epg-c this returns srcepg-[uni/tn-a/ap-b/epg-c], the same
			// form as Meta's srcepg-{[EpgDn]} pattern.
			return String.Format("srcepg-[{0}]", epgDn);
		}
		public string MakePDn() {
			// Returns the fixed text None; no field of this object is used.
			return String.Format("None");
		}
		public static string[] AccessPrivilege = new string[]{"admin"};
		/// <summary>
		/// Descr's pattern allows 0 to 128 characters drawn from letters, digits, space and a fixed
		/// set of punctuation.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// EpgDn is the one property marked Naming, matching the {[EpgDn]} slot in Meta's rn
		/// pattern.
		/// </summary>
		public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// ModTs accepts year-month-dayThour:minute:second with an optional three-digit fraction
		/// and an optional +hh:mm offset, alongside the named values defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"any"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status allows up to three comma-separated words from created, modified and deleted, for
		/// example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Raw attribute strings stored exactly as read from XML; each stays null until its
		/// attribute is seen or, for epgDn, a constructor sets it.
		/// </summary>
		private string childAction;
		private string descr;
		private string epgDn;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string pcTag;

		/// <summary>
		/// All four low bits set; MarkDirty copies this whole value into dirtyMask0.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xFU;

		private static Dictionary<string, int> propertyMap;

		/// <summary>
		/// Ties together the class name, the XML element name used by WriteXml, the rn pattern used
		/// by MakeRn, output-only access, four child class names, the admin privilege and the
		/// property list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgacFromEpgSummary", "dbgacFromEpgSummary", "srcepg-{[EpgDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, EpgDnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcTagMeta, RnMeta, StatusMeta});
	}
}
