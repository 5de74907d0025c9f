/*
 * Models a read-only filter summary that is filled from XML and written back out. LoadFromXml
 * copies known attributes into private fields, keeps unknown ones in xtraProperty and builds child
 * objects from nested elements; the getters expose the fields. No property has a setter, so values
 * change only through LoadFromXml. WriteXml emits attributes only for the All option and reads no
 * dirty bits, so in Dirty mode a dirty object writes just its tags around its children.
 */
using System.Xml;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
    public class DbgacFilterSummary : ManagedObject {
	//Properties
	private string        childAction;
	private string        descr;
	private string        dstPort;
	private string        lcOwn;
	private string        modTs;
	private string        name;
	private string        ownerKey;
	private string        ownerTag;
	private string        prot;
	private string        srcPort;

	//Fields Mask
	private const uint    FLD_MASK0                   = 15 ;

	//Constructors
	public DbgacFilterSummary() {}
	/// <summary>
	/// Sets the parent and registers this object with it; a null pMo makes the second call throw.
	/// </summary>
	public DbgacFilterSummary(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Sets bits 0 to 3 (value 15). This class's WriteXml reads no individual bit of the mask.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	protected internal string ChildAction {
		get { return childAction; }
	}
	/// <summary>
	/// No setter and no validation: values come only from XML attributes, which are stored as they
	/// are read.
	/// </summary>
	public string Descr {
		get { return descr; }
	}
	public string DstPort {
		get { return dstPort; }
	}
	public string LcOwn {
		get { return lcOwn; }
	}
	public string ModTs {
		get { return modTs; }
	}
	public string Name {
		get { return name; }
	}
	public string OwnerKey {
		get { return ownerKey; }
	}
	public string OwnerTag {
		get { return ownerTag; }
	}
	public string Prot {
		get { return prot; }
	}
	public string SrcPort {
		get { return srcPort; }
	}
	/// <summary>
	/// Appends to the inherited child list without setting the child's parent or any dirty bit.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		// Delegates with the element name "dbgacFilterSummary", the same name given to Meta.
		WriteXml(w, "dbgacFilterSummary", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// A clean object writes nothing in Dirty mode. A dirty one writes only its start tag, its
		// children and its end tag, because every attribute below needs option All.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		// Unlike DbgacFilter, every attribute here, including dn, rn and status, is guarded only
		// by option All.
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("descr", descr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dstPort", dstPort);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lcOwn", lcOwn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("name", name);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("ownerKey", ownerKey);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("ownerTag", ownerTag);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("prot", prot);
		}
		if (option == WriteXmlOption.All) {
			// If rn is empty but dn is set, rn is derived by stripping the longest prefix that
			// ends in a slash outside brackets. For example dn "uni/tn-a/filtsumm-s1" gives
			// "filtsumm-s1".
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("srcPort", srcPort);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", status);
		}
		// No extra properties are written, so unknown attributes kept by LoadFromXml do not appear
		// in the output.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Read before moving to attributes, because on an attribute node IsEmptyElement no longer
		// describes the element.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while(r.MoveToNextAttribute()) {
			// Every case assigns a string, so an exception can come only from the rn derivation or
			// the Add in the default case. The catch then stores the raw value by indexer,
			// overwriting any earlier entry.
			try {
				switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "descr":
						this.descr = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "dstPort":
						this.dstPort = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "ownerKey":
						this.ownerKey = r.Value;
						break;
					case "ownerTag":
						this.ownerTag = r.Value;
						break;
					case "prot":
						this.prot = r.Value;
						break;
					case "rn":
						// Uses dn only if the dn attribute was read earlier in the element.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "srcPort":
						this.srcPort = r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// A uid attribute has no case in this class, so it lands here as an extra
						// property named "Uid".
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			} catch {
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// An empty element has no end tag, so the child loop must not run.
		if (empty) {
			return;
		}
		// Nested elements become ClassFactory objects that load themselves with the same handle;
		// the loop returns at the first EndElement it reads.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) return;
			if (r.NodeType != XmlNodeType.Element) continue;
			AciBase childMo = ClassFactory.CreateObject(r.Name);
						child.Add(childMo);
						childMo.LoadFromXml(r, Acihandle);
		}
	}
	public  override string MakeRn() {
		// name "s1" gives "filtsumm-s1"; a null name gives "filtsumm-". It matches the pattern in
		// Meta.
		return string.Format("filtsumm-{0}", name);
	}
	public string MakePDn(){
		// Returns the fixed text "None".
		return string.Format("None");
	}
	
        /// <summary>
        /// Repeats the privilege list that Meta is built with, in a separate array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-connectivity-mgmt", "tenant-connectivity-util" };

        #region Meta Information
        /// <summary>
        /// These metas equal DbgacFilter's, even where they say ReadWrite, though this class
        /// exposes no setters.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta DstPortMeta = new AciPropertyMeta("DstPort", "dstPort", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified" }, new string[] { "0-65535"  });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta ProtMeta = new AciPropertyMeta("Prot", "prot", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "egp", "eigrp", "icmp", "igmp", "igp", "l2tp", "ospfigp", "pim", "tcp", "udp", "unspecified" }, new string[] { "0-255"  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });
        public static readonly AciPropertyMeta SrcPortMeta = new AciPropertyMeta("SrcPort", "srcPort", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "dns", "ftpData", "http", "https", "pop3", "rtsp", "smtp", "unspecified" }, new string[] { "0-65535"  });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// Lists twelve property metas with no Uid entry, and OutputOnly access, in line with the
        /// class having no setters.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacFilterSummary", "dbgacFilterSummary", "filtsumm-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate" }, new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[] { DescrMeta, DnMeta, DstPortMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, ProtMeta, RnMeta, SrcPortMeta, StatusMeta  });
        #endregion
    
    }
} // namespace Calranex.Aci
