/*
 * Holds a read-only relation record whose name is built from its tDn attribute, and moves it to
 * and from XML. LoadFromXml reads the attributes into fields, keeps unknown names in xtraProperty
 * and builds each child element through ClassFactory. WriteXml writes the attributes back under
 * the same names and then the children. MakeRn follows Meta's rn template, so tDn has to be set,
 * by the two-argument constructor or by loading, before a name is made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Calranex.Aci;


namespace Calranex.Aci {
	public class VnsRtDfctToCat : ManagedObject {

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
		new string[] {  }, 
		new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
		new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 
		new string[] { "0-4294967295" });
		
		/// <summary>
		/// The pattern accepts a four-digit year, month 01–12, day 00–31, hh:mm:ss in 24-hour time,
		/// optional .mmm milliseconds and an optional +hh:mm offset.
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
		/// Only status is writable. Up to three of created, modified and deleted may be joined by
		/// commas, such as "created,deleted", and the empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
		new string[] {  }, 
		new string[] { "0-4294967295" });
		
		/// <summary>
		/// The listed values are the ones allowed for tCl. They are not checked against incoming
		/// text.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
		new string[] { "defaultValue", "unspecified", "vnsMDfct" }, 
		new string[] { "0-4294967295" });
		
		/// <summary>
		/// Naming access makes tDn the key among sibling records. MakeRn embeds it in the rn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, 
		new string[] {  }, 
		new string[] { "0-4294967295" });
		
		/// <summary>
		/// The rn template "rtdfctToCat-{[TDn]}" is mirrored by MakeRn, and the privilege list is
		/// mirrored by AccessPrivilege. Each pair must stay in step.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtDfctToCat", "vnsRtDfctToCat", "rtdfctToCat-{[TDn]}", _VersionMeta.Version102j, 
		AciMoMeta.AccessType.OutputOnly, 
		new string[] {  }, 
		new string[] { "admin"}, 
		new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

		public static string[] AccessPrivilege = new string[] { "admin" };
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		private const uint FLD_MASK0 = 0x0fu;
		private static System.Collections.Generic.Dictionary<string, int> propertyIndexMap;



		public VnsRtDfctToCat() : base()
		{}
		
		/// <summary>
		/// Attaches the object to pMo in both directions. A null pMo fails, because
		/// AddManagedObject is called on it.
		/// </summary>
		public VnsRtDfctToCat(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Stores tDn after the object is registered with its parent, giving MakeRn its naming
		/// value.
		/// </summary>
		public VnsRtDfctToCat(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0, dropping whatever bits it held before.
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
			WriteXml(w, "vnsRtDfctToCat", option);
		}
		
		/// <summary>
		/// Writes body of this object as XML into w (with <c>localName</c>)
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A clean object writes nothing in Dirty mode. A dirty one writes its element with no
			// attributes, since they are written only for All, and then passes Dirty on to
			// childWriteXml.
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
				// When rn is empty, everything up to the last '/' that sits outside square
				// brackets is removed from dn. The balancing group d tracks open brackets. For
				// example, dn "uni/x/rtdfctToCat-[uni/y/z]" gives "rtdfctToCat-[uni/y/z]".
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
			// Children come after every attribute, because XmlWriter accepts no attributes after
			// child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Saved first because IsEmptyElement turns false once the reader moves onto an
			// attribute.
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
							// The fallback needs dn to have appeared earlier among the attributes.
							// If rn comes first, an empty rn stays empty.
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
							// Any other attribute is kept with its first letter upper-cased, so
							// "extraInfo" becomes "ExtraInfo".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
							// Any exception in the try ends here, and the raw value is stored by
							// indexer. An attribute whose known case throws is therefore kept in
							// xtraProperty and not in its field.
							xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// Nothing follows a self-closing element, so reading on would run into the parent's
			// content.
			if(isEmptyElement) return;

			// load child objects
			while(r.Read()) {
				// Each child's LoadFromXml consumes its own subtree, so the first EndElement met
				// here belongs to this element. Text and other non-element nodes are skipped.
				if(r.NodeType == XmlNodeType.EndElement) break;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase nextLevelObject = ClassFactory.CreateObject(r.Name);
				// The child is added before loading, so a load that throws partway still leaves it
				// in the list.
				child.Add(nextLevelObject);
				nextLevelObject.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For tDn "uni/tn-a/f" this yields "rtdfctToCat-[uni/tn-a/f]". A null tDn yields
			// "rtdfctToCat-[]".
			return string.Format("rtdfctToCat-[{0}]", tDn);
		}

		public string MakePDn()
		{
			// Always gives the literal "None", whatever the object's state.
			return string.Format("None");
		}

	}

}
