/*
 * Holds read-only OSPF interface counters for one managed object and moves them to and from XML.
 * LoadFromXml fills the private fields from the attributes of the current element, then builds
 * nested objects through ClassFactory until the element's end tag. WriteXml writes the same fields
 * back as attributes and lets childWriteXml emit the children. Static metadata records each
 * attribute's XML name, type, access and pattern, and Meta gathers them with the naming text
 * ifstats. The getters only expose what loading stored, so a freshly constructed object reports
 * zero counts and null strings.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	///This class has been generated from operational model. - DO NOT DELETE THIS LINE

	/// <summary>
/// This is statistics about ospf interfaces
/// </summary>
public class OspfIfStats : ManagedObject
{
#pragma warning disable 0414
		private uint adjCnt;
		private string childAction;
		private uint evCnt;
		private uint floodToPeerCnt;
		private uint grHelperPeerCnt;
		private uint lsaCnt;
		private string modTs;
		private uint peerCnt;
#pragma warning restore 0414
		/// <summary>
		/// MarkDirty copies this whole mask into dirtyMask0 instead of setting single bits.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		public static string[] AccessPrivilege = new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};

		/// <summary>
		/// Each property meta pairs the public property name with its XML attribute name; in this
		/// class only Status is ReadWrite and all others are ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta AdjCntMeta = new AciPropertyMeta("AdjCnt", "adjCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EvCntMeta = new AciPropertyMeta("EvCnt", "evCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodToPeerCntMeta = new AciPropertyMeta("FloodToPeerCnt", "floodToPeerCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta GrHelperPeerCntMeta = new AciPropertyMeta("GrHelperPeerCnt", "grHelperPeerCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LsaCntMeta = new AciPropertyMeta("LsaCnt", "lsaCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern reads year-month-day, a T, then hours:minutes:seconds, with an optional
		/// three-digit fraction and an optional +hh:mm offset; defaultValue and never are listed as
		/// further values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PeerCntMeta = new AciPropertyMeta("PeerCnt", "peerCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status allows up to three comma-separated words from created, modified and deleted, for
		/// example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Class meta
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("OspfIfStats", "ospfIfStats", "ifstats",
			_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			new string[] {},
			new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"},
			new AciPropertyMeta[] {AdjCntMeta, DnMeta, EvCntMeta, FloodToPeerCntMeta, GrHelperPeerCntMeta, LsaCntMeta, ModTsMeta, PeerCntMeta, RnMeta, StatusMeta});


		public OspfIfStats() {
		}
		/// <summary>
		/// Links both ways: records pMo as parent, then adds this object to pMo; pMo must not be
		/// null because AddManagedObject is called on it.
		/// </summary>
		public OspfIfStats(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		// Mark the object class to have some properties modified - DO NOT DELETE THIS LINE
		///Mark the MO as dirty i.e. modified - DO NOT DELETE THIS LINE
		public override void MarkDirty() {
				this.dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// # of adjacencies
		/// </summary>
		public uint 	AdjCnt { 
			get { return this.adjCnt; }
		}
		
		protected internal string ChildAction { 
			get { return this.childAction; }
		}
		
		/// <summary>
		/// # of state changes
		/// </summary>
		public uint 	EvCnt { 
			get { return this.evCnt; }
		}
		
		/// <summary>
		/// # of flooded updates to peers
		/// </summary>
		public uint 	FloodToPeerCnt { 
			get { return this.floodToPeerCnt; }
		}
		
		/// <summary>
		/// # of graceful restart peers
		/// </summary>
		public uint 	GrHelperPeerCnt { 
			get { return this.grHelperPeerCnt; }
		}
		
		/// <summary>
		/// # of LSA in link state DB
		/// </summary>
		public uint 	LsaCnt { 
			get { return this.lsaCnt; }
		}
		
		///Timestamp when the object was last modified
		public string 	ModTs { 
			get { return this.modTs; }
		}
		
		/// <summary>
		/// # of peers
		/// </summary>
		public uint 	PeerCnt { 
			get { return this.peerCnt; }
		}
		
		/// <summary>
		/// The format string has no placeholders, so the result is always the literal text None and
		/// no field takes part.
		/// </summary>
		public string MakePDn()
		{
			 return String.Format("None");
		}

    /// <summary>
    /// Appends straight to the inherited child list and, unlike the constructor taking a parent,
    /// sets no parent on mo.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add(mo);       
    }
    
		/// <summary>
		/// Writes the contents of the current object in xml format to the specified XmlWriter
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "ospfIfStats", option);
		}
		
		/// <summary>
		/// Writes the contents of the current object in xml format to the specified XmlWriter
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		  // In Dirty mode a clean object writes nothing, not even its children. A dirty object in
		  // Dirty mode still gets an element, but each attribute below is guarded by option ==
		  // All, so it carries only children.
		  if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				// XmlConvert.ToString gives culture-invariant digits, matching XmlConvert.ToUInt32
				// used when loading.
				w.WriteAttributeString("adjCnt", XmlConvert.ToString(this.adjCnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("evCnt", XmlConvert.ToString(this.evCnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("floodToPeerCnt", XmlConvert.ToString(this.floodToPeerCnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("grHelperPeerCnt", XmlConvert.ToString(this.grHelperPeerCnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lsaCnt", XmlConvert.ToString(this.lsaCnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("peerCnt", XmlConvert.ToString(this.peerCnt));
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty and dn is set, rn is derived from dn: the pattern tracks
				// bracket depth with the balancing group d and strips everything up to the last
				// slash outside square brackets. For dn sys/ospf/inst-default/if-[eth1/1] the
				// result is if-[eth1/1], not 1].
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}

			// Children are written after every attribute and before WriteEndElement, so they nest
			// inside this element.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the contents of the current object from the specified stream.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
			// on an attribute it reports false; for a self-closing element this flag keeps the
			// child loop from reading past it.
			bool isEmpty = r.IsEmptyElement;
			// The same handle is passed to every child loaded below.
			this.SetHandle(Acihandle);
			// Load Attributes
			while (r.MoveToNextAttribute()) {
			  // Any exception in a case, such as XmlConvert.ToUInt32 failing on adjCnt="abc" or on
			  // a value above 4294967295, leaves the field unchanged and stores the raw text in
			  // xtraProperty by indexer, keyed by Utils.FirstCharUpper of the attribute name.
			  try {
				switch (r.Name) {
		case "adjCnt":
			this.adjCnt = XmlConvert.ToUInt32(r.Value);
			break;
		case "childAction":
			this.childAction = r.Value;
			break;
		case "dn":
			this.dn = r.Value;
			break;
		case "evCnt":
			this.evCnt = XmlConvert.ToUInt32(r.Value);
			break;
		case "floodToPeerCnt":
			this.floodToPeerCnt = XmlConvert.ToUInt32(r.Value);
			break;
		case "grHelperPeerCnt":
			this.grHelperPeerCnt = XmlConvert.ToUInt32(r.Value);
			break;
		case "lsaCnt":
			this.lsaCnt = XmlConvert.ToUInt32(r.Value);
			break;
		case "modTs":
			this.modTs = r.Value;
			break;
		case "peerCnt":
			this.peerCnt = XmlConvert.ToUInt32(r.Value);
			break;
		case "rn":
			// This fallback needs dn to be set already; attributes are visited in document order,
			// so an empty rn that comes before dn stays empty.
			this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
			break;
		case "status":
			this.status = r.Value;
			break;

          default:
			// Unrecognized attributes are kept with Add; if Add throws, for example on a key
			// already present, the catch stores the value by indexer instead.
			this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
				}
			  } catch {
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			  }
			}
			// A self-closing element has no children, and reading on would consume nodes that
			// belong to the parent.
			if (isEmpty) return;

			// Load Child Objects
			while (r.Read()) { 
				// Each child's LoadFromXml consumes through its own end tag, so the first
				// EndElement seen here closes this element. Text, whitespace and comments are
				// skipped, and each element is created by name through ClassFactory and added to
				// child before it loads.
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase ch = ClassFactory.CreateObject(r.Name);
				this.child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
	}
}
