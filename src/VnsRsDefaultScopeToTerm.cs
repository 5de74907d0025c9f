/*
 * Converts one object between an XML element and its fields: LoadFromXml copies the element's
 * attributes into fields, stores unknown or unconvertible ones in xtraProperty and builds a child
 * object for each nested element, and WriteXml writes the same data back as one element. TDn is
 * this class's only own property with a setter, and it sets a bit in dirtyMask0. A Dirty write
 * consults that bit along with the bits for dn, rn, status and the extra properties. The static
 * metadata at the end records each attribute's access kind and permitted values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
	public class VnsRsDefaultScopeToTerm : ManagedObject {
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		private ushort uid;
		/// <summary>
		/// Bits 0 to 3 of dirtyMask0 belong to dn, rn, status and the extra properties, as WriteXml
		/// reads them, so tDn takes bit 4 and FLD_MASK0 (0x1f) is all five.
		/// </summary>
		private const uint FLD_MASK0_TDN = 0x10;
		private const uint FLD_MASK0 = 0x1f;
		// Default Constructor
		public VnsRsDefaultScopeToTerm() {}
		/// <summary>
		/// Records pMo as the parent, then registers this object with pMo, so each side knows of
		/// the other.
		/// </summary>
		public VnsRsDefaultScopeToTerm(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Marks all five bits, so the next Dirty write emits dn, rn, status, the extra properties
		/// and tDn even if they are unchanged.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction { get { return this.childAction; } }
		// Warning : property 'ChildAction' uses restricted access.
		public string ForceResolve { get { return this.forceResolve; } }
		public string LcOwn { get { return this.lcOwn; } }
		public string ModTs { get { return this.modTs; } }
		public string MonPolDn { get { return this.monPolDn; } }
		public string RType { get { return this.rType; } }
		public string State { get { return this.state; } }
		public string StateQual { get { return this.stateQual; } }
		public string TCl { get { return this.tCl; } }
		/// <summary>
		/// Stores the value without any check; TDnMeta's constraints are not applied here.
		/// </summary>
		public string TDn {
			get { return this.tDn; }
			set {
				this.tDn = value;
				dirtyMask0 |= FLD_MASK0_TDN;
			}
		}
	
		public string TType { get { return this.tType; } }
		public ushort Uid { get { return this.uid; } }
		public void AddChild( ManagedObject mo ) {
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml( w, "vnsRsDefaultScopeToTerm", option );
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, an object with nothing dirty writes no element at all, so its children
			// are left out as well.
			if ( option == WriteXmlOption.Dirty && !IsDirty() ) return;
			w.WriteStartElement( localName );
			// ChildAction and the other read-only attributes appear only under All; dn, rn,
			// status, tDn and the extra properties appear under every other option, and under
			// Dirty only if their bit is set.
			if ( option == WriteXmlOption.All ) w.WriteAttributeString( "childAction", childAction);
			if ( option != WriteXmlOption.Dirty || ( dirtyMask0 & ( 1u << 0 ) ) != 0 ) w.WriteAttributeString( "dn", dn);
			if ( option == WriteXmlOption.All ) w.WriteAttributeString( "forceResolve", forceResolve);
			if ( option == WriteXmlOption.All ) w.WriteAttributeString( "lcOwn", lcOwn);
			if ( option == WriteXmlOption.All ) w.WriteAttributeString( "modTs", modTs);
			if ( option == WriteXmlOption.All ) w.WriteAttributeString( "monPolDn", monPolDn);
			if ( option == WriteXmlOption.All ) w.WriteAttributeString( "rType", rType);
			// If rn is empty and dn is not, rn becomes dn with everything through its last '/'
			// outside square brackets removed, so "uni/tn-a/x-[p/q]" yields "x-[p/q]"; without
			// such a '/', dn is written unchanged.
			if ( option != WriteXmlOption.Dirty || ( dirtyMask0 & ( 1u << 1 ) ) != 0 ) w.WriteAttributeString( "rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace( dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : rn);
			if ( option == WriteXmlOption.All ) w.WriteAttributeString( "state", state);
			if ( option == WriteXmlOption.All ) w.WriteAttributeString( "stateQual", stateQual);
			if ( option != WriteXmlOption.Dirty || ( dirtyMask0 & ( 1u << 2 ) ) != 0 ) w.WriteAttributeString( "status", status);
			if ( option == WriteXmlOption.All ) w.WriteAttributeString( "tCl", tCl);
			if ( option != WriteXmlOption.Dirty || ( dirtyMask0 & FLD_MASK0_TDN ) != 0 ) w.WriteAttributeString( "tDn", tDn);
			if ( option == WriteXmlOption.All ) w.WriteAttributeString( "tType", tType);
			// Left out when a uid that failed to parse was stored in xtraProperty as "Uid"; the
			// loop below writes that raw value, and this line would add a second uid attribute.
			if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString( "uid", XmlConvert.ToString(uid));
			if ( option != WriteXmlOption.Dirty || ( dirtyMask0 & ( 1u << 3 ) ) != 0 ) {
				// Keys were stored through FirstCharUpper when read and are passed through
				// FirstCharLower here to form the attribute name.
				foreach ( var key in this.xtraProperty.Keys ) w.WriteAttributeString( Utils.FirstCharLower(key), this.xtraProperty[key] );
			}
			childWriteXml( w, option );
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured first, since IsEmptyElement reads false once the reader moves onto an
			// attribute; without it, a self-closing element would let the child loop read past its
			// end.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						case "forceResolve": forceResolve = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						case "monPolDn": monPolDn = r.Value; break;
						case "rType": rType = r.Value; break;
						// Falls back to dn only if dn was read before rn in this element;
						// otherwise dn keeps its earlier value.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace( dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : r.Value; break;
						case "state": state = r.Value; break;
						case "stateQual": stateQual = r.Value; break;
						case "status": status = r.Value; break;
						case "tCl": tCl = r.Value; break;
						case "tDn": tDn = r.Value; break;
						case "tType": tType = r.Value; break;
						// Text that is not a number from 0 to 65535, such as "-1", makes ToUInt16
						// throw, and the catch keeps the raw text under "Uid".
						case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch {
					// Any exception from the switch ends here, including one from Add meeting a
					// key already present; the indexer stores or replaces the value, so a repeated
					// name keeps its last value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) return;
			while (r.Read()) {
				// Each child's LoadFromXml stops on its own end tag, or on its start tag if it is
				// empty, so the next Read steps over it and the first EndElement seen here closes
				// this element; other non-element nodes are skipped.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase mo;
				 // The type comes from the element name, and the child joins the list before
				 // loading, so it stays even if its load throws.
				 mo = ClassFactory.CreateObject( r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
		public string MakePDn() {
			return String.Format("None");
		}
		/// <summary>
		/// Matches the privilege list given to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-policy" } ;
	// Mo Property Meta
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes" }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","local","mo","service" }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","formed","invalid-target","missing-target","unformed" }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue","mismatch-target","none" }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","unspecified","vnsATerm","vnsInTerm","vnsOutTerm" }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name" }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Gathers the fourteen property entries above; ChildAction has no entry, although it is
		/// read and written.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsDefaultScopeToTerm", "vnsRsDefaultScopeToTerm", "rsdefaultScopeToTerm", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
					new string[] {"FaultCounts","FaultInst","HealthInst" },
								new string[] { "admin", "nw-svc-policy" },
				new AciPropertyMeta[] {
					DnMeta,
					ForceResolveMeta,
					LcOwnMeta,
					ModTsMeta,
					MonPolDnMeta,
					RTypeMeta,
					RnMeta,
					StateMeta,
					StateQualMeta,
					StatusMeta,
					TClMeta,
					TDnMeta,
					TTypeMeta,
					UidMeta}
		);
	}
}
