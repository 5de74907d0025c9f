/*
 * Describes one record of paired admit and drop counters between a source and a destination slot
 * and port, and moves that record in and out of XML. A static metadata table lists 26 properties,
 * the access privileges and the naming template, while private fields hold the values behind
 * get-only properties. LoadFromXml fills the fields from an element's attributes and then builds
 * nested child objects through ClassFactory. WriteXml writes them back out, deriving rn from dn
 * when rn is empty. MakeRn builds the relative name from the four naming fields, so those fields
 * must be loaded before it gives a useful result.
 */
#pragma warning disable 1591
namespace Calranex.Aci { 
using System; 
using System.Xml;
using System.Text.RegularExpressions;


public partial class DbgAcLinkT2DRx : ManagedObject {
	/// <summary>
	/// Each metadata entry pairs a property name with its XML attribute name, its type, its access
	/// kind and a range string. LoadFromXml never consults these entries, so a counter is accepted
	/// if XmlConvert.ToUInt64 can parse it, whatever the listed "0-4294967295" range says.
	/// </summary>
	public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB", "admitB", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP", "admitP", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB", "admitTotB", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP", "admitTotP", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB", "dropB", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB", "dropTotB", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP", "dropTotP", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	/// <summary>
	/// The DstNodeId range starts at 1, while DstNodeId2 below starts at 0, so only the second node
	/// id allows zero.
	/// </summary>
	public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"
		  });
	public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16000"
		  });
	/// <summary>
	/// Slot and port ids use the Naming access kind, and they are exactly the four values placed
	/// into the relative-name template in Meta and MakeRn.
	/// </summary>
	public static readonly AciPropertyMeta DstPortIdMeta = new AciPropertyMeta("DstPortId", "dstPortId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-127"
		  });
	public static readonly AciPropertyMeta DstSlotIdMeta = new AciPropertyMeta("DstSlotId", "dstSlotId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16"
		  });
	/// <summary>
	/// This pattern accepts timestamps such as "2020-05-01T13:45:09.123+01:00", where the
	/// milliseconds and the offset are optional. Only a leading plus offset is matched.
	/// </summary>
	public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		  , new string[] {  }, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		  , new string[] {  }, new string[] {"0-4294967295"
		  });
	/// <summary>
	/// Besides "defaultValue", five ownership values are listed for lcOwn. The property is
	/// read-only, yet LoadFromXml still stores whatever text arrives.
	/// </summary>
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", 	"implicit", 	"local", 	"policy", 	"replica", 	"resolveOnBehalf"}, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		  , new string[] {"defaultValue", 	"never"}, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn", "pathDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	/// <summary>
	/// PathType lists four endpoint pairings plus "defaultValue"; any other string read from XML is
	/// kept as-is.
	/// </summary>
	public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", 	"nodeToNode", 	"nodeToVpc", 	"vpcToNode", 	"vpcToVpc"}, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"
		  });
	public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16000"
		  });
	public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16000"
		  });
	public static readonly AciPropertyMeta SrcPortIdMeta = new AciPropertyMeta("SrcPortId", "srcPortId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-127"
		  });
	public static readonly AciPropertyMeta SrcSlotIdMeta = new AciPropertyMeta("SrcSlotId", "srcSlotId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16"
		  });
	/// <summary>
	/// The status pattern allows up to three comma-separated words from created, modified and
	/// deleted; for example, "created,modified" fits.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
		  , new string[] {  }, new string[] {"0-4294967295"
		  });
	/// <summary>
	/// This public array holds the same five privilege names that are passed separately to the Meta
	/// constructor below.
	/// </summary>
	public static string[] AccessPrivilege = {"admin", 	"fabric-connectivity-mgmt", 	"fabric-connectivity-util", 	"fabric-equipment", 	"ops"};
	/// <summary>
	/// Ties the class name, its XML element name and the relative-name template to the property
	/// table. Its 26 property entries leave out childAction even though that attribute is read and
	/// written.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcLinkT2DRx", "dbgAcLinkT2DRx", "linkT2DRx-{srcSlotId}-{srcPortId}-to-{dstSlotId}-{dstPortId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin", 	"fabric-connectivity-mgmt", 	"fabric-connectivity-util", 	"fabric-equipment", 	"ops"
	  }, new AciPropertyMeta[] {AdmitBMeta
	  , AdmitPMeta
	  , AdmitTotBMeta
	  , AdmitTotPMeta
	  , DnMeta
	  , DropBMeta
	  , DropPMeta
	  , DropTotBMeta
	  , DropTotPMeta
	  , DstNodeIdMeta
	  , DstNodeId2Meta
	  , DstPortIdMeta
	  , DstSlotIdMeta
	  , FirstCollTsMeta
	  , LastCollTsMeta
	  , LcOwnMeta
	  , ModTsMeta
	  , PathDnMeta
	  , PathTypeMeta
	  , RnMeta
	  , SeqNoMeta
	  , SrcNodeIdMeta
	  , SrcNodeId2Meta
	  , SrcPortIdMeta
	  , SrcSlotIdMeta
	  , StatusMeta
	  });


#region Property
	/// <summary>
	/// Counter fields stay zero until LoadFromXml assigns them, because nothing else in this class
	/// sets them.
	/// </summary>
	private ulong admitB;
	private ulong admitP;
	private ulong admitTotB;
	private ulong admitTotP;
	/// <summary>
	/// Written and read like the other attributes but not described in Meta's property table.
	/// </summary>
	private string childAction;
	private ulong dropB;
	private ulong dropP;
	private ulong dropTotB;
	private ulong dropTotP;
	private string dstNodeId;
	private string dstNodeId2;
	private string dstPortId;
	private string dstSlotId;
	private string firstCollTs;
	private string lastCollTs;
	private string lcOwn;
	private string modTs;
	private string pathDn;
	private string pathType;
	/// <summary>
	/// Unlike the 64-bit counters, seqNo is 32-bit, so LoadFromXml parses it with ToUInt32, and a
	/// value above 4294967295 falls into the catch path.
	/// </summary>
	private uint seqNo;
	private string srcNodeId;
	private string srcNodeId2;
	private string srcPortId;
	private string srcSlotId;

	/// <summary>
	/// Every property below is get-only. Values can change only through LoadFromXml, so a fresh
	/// object reports zeros and nulls.
	/// </summary>
	public ulong AdmitB { 
		get {
			return this.admitB;
		}
	}

	public ulong AdmitP { 
		get {
			return this.admitP;
		}
	}

	public ulong AdmitTotB { 
		get {
			return this.admitTotB;
		}
	}

	public ulong AdmitTotP { 
		get {
			return this.admitTotP;
		}
	}

	/// <summary>
	/// Kept out of the public surface but readable by derived and same-assembly code.
	/// </summary>
	protected internal string ChildAction { 
		get {
			return this.childAction;
		}
	}

	public ulong DropB { 
		get {
			return this.dropB;
		}
	}

	public ulong DropP { 
		get {
			return this.dropP;
		}
	}

	public ulong DropTotB { 
		get {
			return this.dropTotB;
		}
	}

	public ulong DropTotP { 
		get {
			return this.dropTotP;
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

	public string DstPortId { 
		get {
			return this.dstPortId;
		}
	}

	public string DstSlotId { 
		get {
			return this.dstSlotId;
		}
	}

	public string FirstCollTs { 
		get {
			return this.firstCollTs;
		}
	}

	public string LastCollTs { 
		get {
			return this.lastCollTs;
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

	public string PathDn { 
		get {
			return this.pathDn;
		}
	}

	public string PathType { 
		get {
			return this.pathType;
		}
	}

	public uint SeqNo { 
		get {
			return this.seqNo;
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

	public string SrcPortId { 
		get {
			return this.srcPortId;
		}
	}

	public string SrcSlotId { 
		get {
			return this.srcSlotId;
		}
	}
#endregion

#region Constructors
	/// <summary>
	/// Leaves every field at its default and attaches to no parent; LoadFromXml is the usual next
	/// step.
	/// </summary>
	public DbgAcLinkT2DRx() {
	}

	/// <summary>
	/// Order matters: the parent link is set before registering with pMo. A null pMo cannot reach
	/// AddManagedObject without a NullReferenceException.
	/// </summary>
	public DbgAcLinkT2DRx(ManagedObject pMo) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

#endregion

#region Managed Object Support
	/// <summary>
	/// Appends to the child list without setting this object as the child's parent, unlike the
	/// constructor. The explicit cast throws InvalidCastException for an object that is not an
	/// AciBase.
	/// </summary>
	public void AddChild(ManagedObject mo) { this.child.Add((AciBase)mo);
	}
#endregion

#region Mark the MO dirty for proper write back
	/// <summary>
	/// Assigns the mask outright instead of combining bits, so any earlier mask value is replaced.
	/// IsDirty in WriteXml then lets a Dirty-mode write proceed.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = 15;
	}
#endregion

#region Write XML
	/// <summary>
	/// Uses "dbgAcLinkT2DRx" as the element name, matching the XML name in Meta.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		this.WriteXml(w, "dbgAcLinkT2DRx", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// In Dirty mode, an object that IsDirty reports as clean produces no output at all, not
		// even an empty element, and its children are skipped as well.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		w.WriteStartElement(localName);
		// Every attribute write is guarded by option == All. Under Dirty or any other option, only
		// the bare element and its children are written.
		if (option == WriteXmlOption.All) w.WriteAttributeString("admitB", System.Xml.XmlConvert.ToString(this.admitB));
		if (option == WriteXmlOption.All) w.WriteAttributeString("admitP", System.Xml.XmlConvert.ToString(this.admitP));
		if (option == WriteXmlOption.All) w.WriteAttributeString("admitTotB", System.Xml.XmlConvert.ToString(this.admitTotB));
		if (option == WriteXmlOption.All) w.WriteAttributeString("admitTotP", System.Xml.XmlConvert.ToString(this.admitTotP));
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
		if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("dropB", System.Xml.XmlConvert.ToString(this.dropB));
		if (option == WriteXmlOption.All) w.WriteAttributeString("dropP", System.Xml.XmlConvert.ToString(this.dropP));
		if (option == WriteXmlOption.All) w.WriteAttributeString("dropTotB", System.Xml.XmlConvert.ToString(this.dropTotB));
		if (option == WriteXmlOption.All) w.WriteAttributeString("dropTotP", System.Xml.XmlConvert.ToString(this.dropTotP));
		if (option == WriteXmlOption.All) w.WriteAttributeString("dstNodeId", this.dstNodeId);
		if (option == WriteXmlOption.All) w.WriteAttributeString("dstNodeId2", this.dstNodeId2);
		if (option == WriteXmlOption.All) w.WriteAttributeString("dstPortId", this.dstPortId);
		if (option == WriteXmlOption.All) w.WriteAttributeString("dstSlotId", this.dstSlotId);
		if (option == WriteXmlOption.All) w.WriteAttributeString("firstCollTs", this.firstCollTs);
		if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollTs", this.lastCollTs);
		if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
		if (option == WriteXmlOption.All) w.WriteAttributeString("pathDn", this.pathDn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("pathType", this.pathType);
		// When rn is empty and dn is set, the regex strips everything up to the last slash outside
		// square brackets. The balancing group d counts open brackets, and the conditional rejects
		// a match that ends inside one. For example, dn "a/b[c/d]/e" yields rn "e", and the slash
		// inside "[c/d]" is skipped.
		if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
: this.rn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("seqNo", System.Xml.XmlConvert.ToString(this.seqNo));
		if (option == WriteXmlOption.All) w.WriteAttributeString("srcNodeId", this.srcNodeId);
		if (option == WriteXmlOption.All) w.WriteAttributeString("srcNodeId2", this.srcNodeId2);
		if (option == WriteXmlOption.All) w.WriteAttributeString("srcPortId", this.srcPortId);
		if (option == WriteXmlOption.All) w.WriteAttributeString("srcSlotId", this.srcSlotId);
		if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
		// Children are written after all attributes and before the end element, which XmlWriter
		// requires, because attributes cannot follow child content.
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}
#endregion

#region Read XML
	/// <summary>
	/// Attributes are consumed first and children second, and a child element recursively loads its
	/// own subtree through the same reader.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// IsEmptyElement must be captured before MoveToNextAttribute, because once the reader sits
		// on an attribute it no longer reports whether the element was self-closing.
		bool isEmpty = r.IsEmptyElement;
		// The handle is stored before any parsing and is also handed to each child's LoadFromXml.
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
					case "admitB":
						// Text that is not a valid unsigned 64-bit number, such as "-1" or
						// "18446744073709551616", throws here. The catch below then stores the raw
						// text and leaves admitB unchanged.
						this.admitB = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "admitP":
						this.admitP = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "admitTotB":
						this.admitTotB = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "admitTotP":
						this.admitTotP = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "dropB":
						this.dropB = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropP":
						this.dropP = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropTotB":
						this.dropTotB = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropTotP":
						this.dropTotP = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dstNodeId":
						this.dstNodeId = r.Value;
						break;
					case "dstNodeId2":
						this.dstNodeId2 = r.Value;
						break;
					case "dstPortId":
						this.dstPortId = r.Value;
						break;
					case "dstSlotId":
						this.dstSlotId = r.Value;
						break;
					case "firstCollTs":
						this.firstCollTs = r.Value;
						break;
					case "lastCollTs":
						this.lastCollTs = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "pathDn":
						this.pathDn = r.Value;
						break;
					case "pathType":
						this.pathType = r.Value;
						break;
					case "rn":
						// The fallback reads this.dn as it stands at this point, so it only uses
						// the incoming dn if the dn attribute came earlier in the element.
						// Otherwise it uses whatever dn held before.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
: r.Value;
						break;
					case "seqNo":
						// Parsed as 32-bit to match the uint field. A valid 64-bit value that is
						// too large still throws and is sent to xtraProperty.
						this.seqNo = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					case "srcNodeId":
						this.srcNodeId = r.Value;
						break;
					case "srcNodeId2":
						this.srcNodeId2 = r.Value;
						break;
					case "srcPortId":
						this.srcPortId = r.Value;
						break;
					case "srcSlotId":
						this.srcSlotId = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Unknown attribute names are kept in xtraProperty under the name passed
						// through Utils.FirstCharUpper, so "fooBar" is stored as "FooBar".
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch {
				// The indexer, not Add, records the raw value of any attribute whose handling
				// threw. An existing entry with the same key is overwritten.
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag, so reading further would consume
		// the parent's content.
		if (isEmpty) return;
		// Loops until this element's end tag. Text, whitespace and comment nodes are skipped, and
		// only element nodes become children.
		while (r.Read() && r.NodeType != XmlNodeType.EndElement)
		{
			if (r.NodeType == XmlNodeType.Element)
			{
				// The child type is chosen by the element name. The child is added to the list
				// before it loads, so it stays in the list even if its own parsing stops partway.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				this.child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}
	}
#endregion

#region Naming support
	/// <summary>
	/// Fills the same template as Meta; for example, srcSlotId "1", srcPortId "49", dstSlotId "1"
	/// and dstPortId "50" give "linkT2DRx-1-49-to-1-50". Null fields become empty text, which gives
	/// "linkT2DRx---to--".
	/// </summary>
	public override string MakeRn() {
		return string.Format(
			"linkT2DRx-{0}-{1}-to-{2}-{3}"
			, this.srcSlotId
			, this.srcPortId
			, this.dstSlotId
			, this.dstPortId
			);
	}

	/// <summary>
	/// Returns the literal text "None" whatever the object holds, so it carries no parent path.
	/// </summary>
	public string MakePDn() {
		return string.Format("None"
			);
	}

#endregion

}
}
#pragma warning restore 1591
