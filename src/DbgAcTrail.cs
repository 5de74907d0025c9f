/*
 * Holds packet counters, percentages and node identifiers for one trail keyed by a transit node
 * id, filled from XML and written back out as XML. LoadFromXml copies each known attribute into
 * its field, parses the numeric ones with XmlConvert, moves unknown or unparsable attributes into
 * xtraProperty, and then builds a child object through ClassFactory for each nested element.
 * WriteXml writes the same attributes under "dbgAcTrail", but only for WriteXmlOption.All, and
 * then hands nested objects to childWriteXml. Static AciPropertyMeta and AciMoMeta entries
 * describe each property, and MakeRn builds the "trnst-{trnstNodeId}" relative name that the class
 * meta declares. No field has a setter, so LoadFromXml is the only shown code that fills them.
 */
namespace Calranex.Aci {
using System;
using System.Xml.Serialization;
using System.Xml;

/// <summary>
/// Every property is a getter over a private field; state comes in only through LoadFromXml and
/// goes out through WriteXml.
/// </summary>
public class DbgAcTrail : ManagedObject {
	/// <summary>
	/// Leaves every field at its default: null strings and zero counters until LoadFromXml runs.
	/// </summary>
	public DbgAcTrail() {
	}

	/// <summary>
	/// Links the new object both ways. The parent pointer is set first, then the object is
	/// registered in pMo's own collection.
	/// </summary>
	public DbgAcTrail(ManagedObject pMo) {
		// pMo must not be null, because the next line dereferences it.
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Assigned wholesale by MarkDirty; no other shown code reads or changes it.
	/// </summary>
	private const uint FLD_MASK0 = 0x0000000F;
	/// <summary>
	/// Declared in the same order as the XML attribute names, which lets each field be matched to
	/// its case in LoadFromXml and its block in WriteXml.
	/// </summary>
	private string childAction;
	private ulong dropPkt;
	private uint dropPktPercentage;
	private string dstNodeId;

	private string dstNodeId2;
	private ulong excessPkt;
	private uint excessPktPercentage;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string pathType;

	private ulong rxPkt;
	private uint seqNo;
	private uint skip;
	private string srcNodeId;

	private string srcNodeId2;
	private string suspect;
	private ulong totDropPkt;
	private uint totDropPktPercentage;

	private ulong totExcessPkt;
	private uint totExcessPktPercentage;
	private ulong totRxPkt;
	private ulong totTxPkt;
	private string trnstNodeId;

	private string ts;
	private ulong txPkt;
	/// <summary>
	/// Holds the same five privilege names that Meta passes to AciMoMeta, so a change to one list
	/// should be made in the other as well.
	/// </summary>
	public static string[] AccessPrivilege={"admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops"};

	/// <summary>
	/// Overwrites the inherited dirtyMask0 rather than OR-ing bits into it, so any earlier mask
	/// value is replaced.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// The only accessor that is not public, so outside the assembly childAction can be read only
	/// by derived classes.
	/// </summary>
	protected internal string ChildAction {
		get {
			return this.childAction;
		}
	}

	public ulong DropPkt {
		get {
			return this.dropPkt;
		}
	}

	public uint DropPktPercentage {
		get {
			return this.dropPktPercentage;
		}
	}

	public string DstNodeId {
		get {
			return this.dstNodeId;
		}
	}

	public string DstNodeId2 {
		get {
			return this.dstNodeId2;
		}
	}

	public ulong ExcessPkt {
		get {
			return this.excessPkt;
		}
	}

	public uint ExcessPktPercentage {
		get {
			return this.excessPktPercentage;
		}
	}

	public string LcOwn {
		get {
			return this.lcOwn;
		}
	}

	public string ModTs {
		get {
			return this.modTs;
		}
	}

	public string MonPolDn {
		get {
			return this.monPolDn;
		}
	}

	public string PathType {
		get {
			return this.pathType;
		}
	}

	/// <summary>
	/// The counters are ulong and the percentage fields are uint, which matches the
	/// XmlConvert.ToUInt64 and ToUInt32 calls used to parse them.
	/// </summary>
	public ulong RxPkt {
		get {
			return this.rxPkt;
		}
	}

	public uint SeqNo {
		get {
			return this.seqNo;
		}
	}

	public uint Skip {
		get {
			return this.skip;
		}
	}

	public string SrcNodeId {
		get {
			return this.srcNodeId;
		}
	}

	public string SrcNodeId2 {
		get {
			return this.srcNodeId2;
		}
	}

	public string Suspect {
		get {
			return this.suspect;
		}
	}

	public ulong TotDropPkt {
		get {
			return this.totDropPkt;
		}
	}

	public uint TotDropPktPercentage {
		get {
			return this.totDropPktPercentage;
		}
	}

	public ulong TotExcessPkt {
		get {
			return this.totExcessPkt;
		}
	}

	public uint TotExcessPktPercentage {
		get {
			return this.totExcessPktPercentage;
		}
	}

	public ulong TotRxPkt {
		get {
			return this.totRxPkt;
		}
	}

	public ulong TotTxPkt {
		get {
			return this.totTxPkt;
		}
	}

	public string TrnstNodeId {
		get {
			return this.trnstNodeId;
		}
	}

	public string Ts {
		get {
			return this.ts;
		}
	}

	public ulong TxPkt {
		get {
			return this.txPkt;
		}
	}

	/// <summary>
	/// Appends to the inherited child list only; unlike the parent-taking constructor, it does not
	/// set mo's parent.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add(mo);
	}


	#region Xml Methods

	/// <summary>
	/// Uses "dbgAcTrail" as the element name, the same XML name that Meta declares for the class.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
	{
         WriteXml(w, "dbgAcTrail", option);
	}

	/// <summary>
	/// localName lets a caller write this object under a different element name; option decides
	/// both whether anything is written and whether attributes appear.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName,
				     WriteXmlOption option=WriteXmlOption.All)
	{
	    // With Dirty on an object whose IsDirty() is false, nothing is written at all, not even an
	    // empty element.
	    if (option == WriteXmlOption.Dirty &&
		!this.IsDirty()) {
		 return;
	    }

	    // Every attribute block below is guarded by option == All. Any other option therefore
	    // produces a bare element that holds only whatever childWriteXml writes.
	    w.WriteStartElement(localName);

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("childAction",
			  this.childAction
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("dn",
			  this.dn
			   );
	}

		if (option == WriteXmlOption.All) {
		 // XmlConvert.ToString writes the integer in culture-invariant decimal, so LoadFromXml's
		 // XmlConvert.ToUInt64 can read it back.
		 w.WriteAttributeString("dropPkt",
			  XmlConvert.ToString(this.dropPkt)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("dropPktPercentage",
			  XmlConvert.ToString(this.dropPktPercentage)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("dstNodeId",
			  this.dstNodeId
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("dstNodeId2",
			  this.dstNodeId2
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("excessPkt",
			  XmlConvert.ToString(this.excessPkt)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("excessPktPercentage",
			  XmlConvert.ToString(this.excessPktPercentage)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("lcOwn",
			  this.lcOwn
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("modTs",
			  this.modTs
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("monPolDn",
			  this.monPolDn
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("pathType",
			  this.pathType
			   );
	}

		if (option == WriteXmlOption.All) {
		 // When rn is empty but dn is not, rn is derived by deleting everything up to the last
		 // slash that sits outside square brackets. The balancing group d counts open brackets,
		 // and (?(d)(?!)) rejects any cut made inside a bracket. For example, "uni/x/trnst-101"
		 // gives "trnst-101", and "a/b-[c/d]" gives "b-[c/d]" because the slash inside the
		 // brackets is not a valid cut point.
		 w.WriteAttributeString("rn",
		  string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("rxPkt",
			  XmlConvert.ToString(this.rxPkt)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("seqNo",
			  XmlConvert.ToString(this.seqNo)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("skip",
			  XmlConvert.ToString(this.skip)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("srcNodeId",
			  this.srcNodeId
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("srcNodeId2",
			  this.srcNodeId2
			   );
	}

		if (option == WriteXmlOption.All) {
		 // status and dn are written here but have no field declared in this class; they come from
		 // the base type.
		 w.WriteAttributeString("status",
			  this.status
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("suspect",
			  this.suspect
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("totDropPkt",
			  XmlConvert.ToString(this.totDropPkt)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("totDropPktPercentage",
			  XmlConvert.ToString(this.totDropPktPercentage)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("totExcessPkt",
			  XmlConvert.ToString(this.totExcessPkt)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("totExcessPktPercentage",
			  XmlConvert.ToString(this.totExcessPktPercentage)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("totRxPkt",
			  XmlConvert.ToString(this.totRxPkt)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("totTxPkt",
			  XmlConvert.ToString(this.totTxPkt)
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("trnstNodeId",
			  this.trnstNodeId
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("ts",
			  this.ts
			   );
	}

		if (option == WriteXmlOption.All) {
		 w.WriteAttributeString("txPkt",
			  XmlConvert.ToString(this.txPkt)
			   );
	}
	// Children go after all attributes, because an XmlWriter cannot add attributes once child
	// content has started.
	childWriteXml(w, option);
	w.WriteEndElement();
    }


	/// <summary>
	/// Acihandle is stored before any parsing, so it is already set when child objects receive the
	/// same handle below.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
	    // Read before moving onto attributes, because IsEmptyElement reports false once the reader
	    // sits on an attribute node.
	    bool isEmpty = r.IsEmptyElement;
	    SetHandle(Acihandle);
	    // Attributes are handled in document order; each one updates only its own field, and
	    // fields with no attribute keep their earlier values.
	    while (r.MoveToNextAttribute()) {
		// The try wraps each attribute separately, so one bad value does not stop the remaining
		// attributes from loading.
		try {
		switch (r.Name) {
		case "childAction":
                    this.childAction = r.Value;
		    break;
		case "dn":
                    this.dn = r.Value;
		    break;
		case "dropPkt":
                    // XmlConvert.ToUInt64 throws on text that is not an integer, on a negative
                    // number, or on a value above ulong's range. For example, "-1" skips this
                    // assignment and goes to the catch, leaving dropPkt unchanged.
                    this.dropPkt = XmlConvert.ToUInt64(r.Value);
		    break;
		case "dropPktPercentage":
                    this.dropPktPercentage = XmlConvert.ToUInt32(r.Value);
		    break;
		case "dstNodeId":
                    this.dstNodeId = r.Value;
		    break;
		case "dstNodeId2":
                    this.dstNodeId2 = r.Value;
		    break;
		case "excessPkt":
                    this.excessPkt = XmlConvert.ToUInt64(r.Value);
		    break;
		case "excessPktPercentage":
                    this.excessPktPercentage = XmlConvert.ToUInt32(r.Value);
		    break;
		case "lcOwn":
                    this.lcOwn = r.Value;
		    break;
		case "modTs":
                    this.modTs = r.Value;
		    break;
		case "monPolDn":
                    this.monPolDn = r.Value;
		    break;
		case "pathType":
                    this.pathType = r.Value;
		    break;
		case "rn":
		  // The fallback relies on dn being set already, so it only works when the dn attribute
		  // comes before rn. For the worked example, see the matching expression in WriteXml.
		  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		  break;
		case "rxPkt":
                    this.rxPkt = XmlConvert.ToUInt64(r.Value);
		    break;
		case "seqNo":
                    this.seqNo = XmlConvert.ToUInt32(r.Value);
		    break;
		case "skip":
                    this.skip = XmlConvert.ToUInt32(r.Value);
		    break;
		case "srcNodeId":
                    this.srcNodeId = r.Value;
		    break;
		case "srcNodeId2":
                    this.srcNodeId2 = r.Value;
		    break;
		case "status":
                    this.status = r.Value;
		    break;
		case "suspect":
                    this.suspect = r.Value;
		    break;
		case "totDropPkt":
                    this.totDropPkt = XmlConvert.ToUInt64(r.Value);
		    break;
		case "totDropPktPercentage":
                    this.totDropPktPercentage = XmlConvert.ToUInt32(r.Value);
		    break;
		case "totExcessPkt":
                    this.totExcessPkt = XmlConvert.ToUInt64(r.Value);
		    break;
		case "totExcessPktPercentage":
                    this.totExcessPktPercentage = XmlConvert.ToUInt32(r.Value);
		    break;
		case "totRxPkt":
                    this.totRxPkt = XmlConvert.ToUInt64(r.Value);
		    break;
		case "totTxPkt":
                    this.totTxPkt = XmlConvert.ToUInt64(r.Value);
		    break;
		case "trnstNodeId":
                    this.trnstNodeId = r.Value;
		    break;
		case "ts":
                    this.ts = r.Value;
		    break;
		case "txPkt":
                    this.txPkt = XmlConvert.ToUInt64(r.Value);
		    break;
		default:
		    // Unknown attribute names are kept rather than dropped, keyed by Utils.FirstCharUpper
		    // of the name.
		    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
		    break;
		}
		} catch {
		    // Catches both parse failures and a failing Add in the default case. It stores the raw
		    // text under the same key using indexer assignment, which overwrites any earlier
		    // entry.
		    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	    }

	    // An element like <dbgAcTrail .../> has no content and no end tag, so reading further
	    // would consume the parent's nodes.
	    if (isEmpty) {
		return;
	    }

	    // Walks the direct content of this element. The first end tag reached is taken to be this
	    // element's own.
	    while (r.Read()) {
		// This only works because each child's LoadFromXml stops on its own end tag, or on its
		// empty element, so the next Read moves past that child.
		if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
			return;
		}
		// Text, whitespace and comment nodes are skipped; only elements become child objects.
		if (r.NodeType != XmlNodeType.Element) {
			continue;
		}
		// The element name chooses the concrete type, so nested elements may be of any class
		// ClassFactory knows, not only this one.
		AciBase nextLvlMo = ClassFactory.CreateObject(r.Name); 
		// The child is added before it loads, so it stays in the list even if its LoadFromXml
		// throws partway.
		child.Add(nextLvlMo);
		nextLvlMo.LoadFromXml(r, Acihandle);
	    }
	}
	#endregion

	#region  Meta Information


		/// <summary>
		/// Dn, MonPolDn and Rn are the only entries that pass 0 and 256 in these two arguments; the
		/// others pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta DropPktMeta = new AciPropertyMeta("DropPkt", "dropPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta DropPktPercentageMeta = new AciPropertyMeta("DropPktPercentage", "dropPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		/// <summary>
		/// DstNodeId and SrcNodeId list "1-16000", while their "2" variants list "0-16000".
		/// </summary>
		public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue"}, new string[] {"1-16000"}
		);

		public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue"}, new string[] {"0-16000"}
		);

		public static readonly AciPropertyMeta ExcessPktMeta = new AciPropertyMeta("ExcessPkt", "excessPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta ExcessPktPercentageMeta = new AciPropertyMeta("ExcessPktPercentage", "excessPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		/// <summary>
		/// The string array lists the named values for the property; for LcOwn these run from
		/// "defaultValue" to "resolveOnBehalf".
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
		);

		/// <summary>
		/// The pattern accepts a yyyy-MM-ddTHH:mm:ss timestamp with an optional three-digit
		/// fraction and an optional +hh:mm offset; "never" is also listed as a named value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", @"never"}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {}, new string[] {"0-4294967295"}
		);

		/// <summary>
		/// PathType and Status are the only entries marked ReadWrite, though this class itself
		/// exposes no setter for either.
		/// </summary>
		public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] {"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta RxPktMeta = new AciPropertyMeta("RxPkt", "rxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta SkipMeta = new AciPropertyMeta("Skip", "skip", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue"}, new string[] {"1-16000"}
		);

		public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue"}, new string[] {"0-16000"}
		);

		/// <summary>
		/// The pattern allows up to three comma-separated words, each one of created, modified or
		/// deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta TotDropPktMeta = new AciPropertyMeta("TotDropPkt", "totDropPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta TotDropPktPercentageMeta = new AciPropertyMeta("TotDropPktPercentage", "totDropPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta TotExcessPktMeta = new AciPropertyMeta("TotExcessPkt", "totExcessPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta TotExcessPktPercentageMeta = new AciPropertyMeta("TotExcessPktPercentage", "totExcessPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta TotRxPktMeta = new AciPropertyMeta("TotRxPkt", "totRxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta TotTxPktMeta = new AciPropertyMeta("TotTxPkt", "totTxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);

		/// <summary>
		/// The only entry with AccessType.Naming. It supplies the {trnstNodeId} part of the
		/// relative-name template in Meta.
		/// </summary>
		public static readonly AciPropertyMeta TrnstNodeIdMeta = new AciPropertyMeta("TrnstNodeId", "trnstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,null, new string[] {"defaultValue"}, new string[] {"1-16000"}
		);

		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
		);

		public static readonly AciPropertyMeta TxPktMeta = new AciPropertyMeta("TxPkt", "txPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new string[] {}, new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Gathers the class and XML names, the rn template, the allowed child class names, the
		/// privileges and every property meta listed above. Attributes without a field here (dn,
		/// rn, status) have meta entries too, and childAction has none.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcTrail", "dbgAcTrail", "trnst-{trnstNodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"DbgAcLinkS2T", "DbgAcLinkT2D", "DbgRtAcTrail", "FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"}, new AciPropertyMeta[] {DnMeta, DropPktMeta, DropPktPercentageMeta, DstNodeIdMeta, DstNodeId2Meta, ExcessPktMeta, ExcessPktPercentageMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PathTypeMeta, RnMeta, RxPktMeta, SeqNoMeta, SkipMeta, SrcNodeIdMeta, SrcNodeId2Meta, StatusMeta, SuspectMeta, TotDropPktMeta, TotDropPktPercentageMeta, TotExcessPktMeta, TotExcessPktPercentageMeta, TotRxPktMeta, TotTxPktMeta, TrnstNodeIdMeta, TsMeta, TxPktMeta}
		);
	/// <summary>
	/// Fills the same template Meta declares. For example, trnstNodeId "201" gives "trnst-201", and
	/// a null trnstNodeId gives "trnst-".
	/// </summary>
	public override string MakeRn() {
		string rn = string.Format("trnst-{0}",trnstNodeId);
		return rn;
	}
	/// <summary>
	/// Always returns the literal "None", whatever the object's state.
	/// </summary>
	public string MakePDn() {
		string pDn = string.Format("None");
		return pDn;
	}
	#endregion
}
}
