/*
 * Holds one path record's byte and packet counters (named admit and drop), source and destination
 * node ids, collection timestamps and a sequence number, and converts it to and from XML.
 * LoadFromXml fills the private fields from an element's attributes. It keeps unknown or
 * unconvertible attributes in xtraProperty, then builds nested child objects through ClassFactory.
 * WriteXml writes the same attribute names back and then hands the children to childWriteXml. The
 * static metadata records each property's type, access and declared range, and MakeRn rebuilds the
 * relative name from the two naming node ids.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
	/// <summary>
	/// Every field is private and, within this class, assigned only in LoadFromXml, so the getters
	/// expose values parsed from XML; on a fresh instance the counters are zero and the strings
	/// null.
	/// </summary>
	public class DbgAcPathTx : ManagedObject {
		private ulong admitB;
		private ulong admitP;
		private ulong admitTotB;
		private ulong admitTotP;
		private string childAction;
		private ulong dropB;
		private ulong dropP;
		private ulong dropTotB;
		private ulong dropTotP;
		private string dstNodeId;
		private string dstNodeId2;
		private string firstCollTs;
		private string lastCollTs;
		private string lcOwn;
		private string modTs;
		private string pathDn;
		private string pathType;
		private uint seqNo;
		private string srcNodeId;
		private string srcNodeId2;
		/// <summary>
		/// Assigned whole to dirtyMask0 by MarkDirty; no other code in this class reads or sets
		/// individual bits of it.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000f;

		/// <summary>
		/// constructor
		/// </summary>
		public DbgAcPathTx() : base() {

		}

		/// <summary>
		/// Non contained Parent constructor
		/// </summary>
		/// <param name="pMo">parent object</param>
		public DbgAcPathTx(ManagedObject pMo): base() {
			// The parent link is set first and then the parent registers this object, so both
			// sides are connected once construction returns; a null pMo fails with
			// NullReferenceException at the latest at AddManagedObject.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// marks object as dirty.
		/// </summary>
		public override void MarkDirty() {
			// Overwrites rather than combines, so any bits already in dirtyMask0 are replaced by
			// FLD_MASK0.
			this.dirtyMask0=FLD_MASK0;
		}
		/// <summary>
		/// AdmitB
		/// </summary>
		public ulong AdmitB {
			 get {
						return this.admitB; 
			}
		}
		/// <summary>
		/// AdmitP
		/// </summary>
		public ulong AdmitP {
			 get {
						return this.admitP; 
			}
		}
		/// <summary>
		/// AdmitTotB
		/// </summary>
		public ulong AdmitTotB {
			 get {
						return this.admitTotB; 
			}
		}
		/// <summary>
		/// AdmitTotP
		/// </summary>
		public ulong AdmitTotP {
			 get {
						return this.admitTotP; 
			}
		}
		/// <summary>
		/// A value indicating the child action.
		/// </summary>
		protected internal string ChildAction {
			 // Visible only to subclasses and the assembly, yet it is loaded from and written to
			 // XML like the public properties.
			 get {
						return this.childAction; 
			}
		}
		/// <summary>
		/// DropB
		/// </summary>
		public ulong DropB {
			 get {
						return this.dropB; 
			}
		}
		/// <summary>
		/// DropP
		/// </summary>
		public ulong DropP {
			 get {
						return this.dropP; 
			}
		}
		/// <summary>
		/// DropTotB
		/// </summary>
		public ulong DropTotB {
			 get {
						return this.dropTotB; 
			}
		}
		/// <summary>
		/// DropTotP
		/// </summary>
		public ulong DropTotP {
			 get {
						return this.dropTotP; 
			}
		}
		/// <summary>
		/// Naming property: together with SrcNodeId it forms the relative name built by MakeRn,
		/// with a declared range of 1-16000 in DstNodeIdMeta.
		/// </summary>
		public string DstNodeId {
			 get {
						return this.dstNodeId; 
			}
		}
		/// <summary>
		/// DstNodeId2
		/// </summary>
		public string DstNodeId2 {
			 get {
						return this.dstNodeId2; 
			}
		}
		/// <summary>
		/// First Collection Timestamp
		/// </summary>
		public string FirstCollTs {
			 get {
						return this.firstCollTs; 
			}
		}
		/// <summary>
		/// Collection Timestamp
		/// </summary>
		public string LastCollTs {
			 get {
						return this.lastCollTs; 
			}
		}
		/// <summary>
		/// The local owner of the managed object. The local owner controls the content and the state of the managed object. If 
		/// the local owner is "implicit", replica can override certain values. Possible values are "local", "policy", "replica", 
		/// "implicit", "resolveOnBehalf", and "defaultValue". 
		/// </summary>
		public string LcOwn {
			 get {
						return this.lcOwn; 
			}
		}
		/// <summary>
		/// Time Stamp
		/// </summary>
		public string ModTs {
			 get {
						return this.modTs; 
			}
		}
		/// <summary>
		/// Path Dn
		/// </summary>
		public string PathDn {
			 get {
						return this.pathDn; 
			}
		}
		/// <summary>
		/// Path Type
		/// </summary>
		public string PathType {
			 get {
						return this.pathType; 
			}
		}
		/// <summary>
		/// Sequence Number
		/// </summary>
		public uint SeqNo {
			 get {
						return this.seqNo; 
			}
		}
		/// <summary>
		/// The other naming property; MakeRn places it first, before "-to-", in the relative name.
		/// </summary>
		public string SrcNodeId {
			 get {
						return this.srcNodeId; 
			}
		}
		/// <summary>
		/// SrcNodeId2
		/// </summary>
		public string SrcNodeId2 {
			 get {
						return this.srcNodeId2; 
			}
		}

	/// <summary>
	/// Appends to the same child list that LoadFromXml fills; the cast throws InvalidCastException
	/// when mo is not an AciBase, and no parent link is set on mo here.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
	child.Add((AciBase)mo);
	}

	/// <summary>
	/// Method writes class's XML
	/// </summary>
	/// <param name="w">xmlwriter</param>
	/// <param name="option">writemode:all or dirty</param>
	///<remarks>
	///	Method returns the dbgAcPathTx class XML for full configuration. It is useful
	///	for making desired changes locally before using config method to update the class on device.
	///</remarks>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
		// Delegates with the fixed element name dbgAcPathTx; callers that need another tag use the
		// overload taking localName.
		WriteXml(w, "dbgAcPathTx", option);
		}

	/// <summary>
	/// Method writes class's XML
	/// </summary>
	/// <param name="w">xmlwriter</param>
	/// <param name="option">writemode:all or dirty</param>
	/// <param name="localName">xml tag name</param>
	///<remarks>
	///	Method returns the dbgAcPathTx class XML for full configuration. It is useful
	///	for making desired changes locally before using config method to update the class on device.
	///</remarks>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// In Dirty mode a clean object produces no output at all, not even an empty element,
			// and its children are skipped with it.
			if ((option==WriteXmlOption.Dirty && ! this.IsDirty())) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute write is guarded by option == All, so for Dirty or any other option
			// the element is written bare and carries only what childWriteXml writes inside it.
			if (option==WriteXmlOption.All) {
				// XmlConvert writes counters as culture-invariant decimal digits, e.g. admitB 1500
				// becomes "1500", the form that XmlConvert.ToUInt64 in LoadFromXml parses back.
				w.WriteAttributeString("admitB", System.Xml.XmlConvert.ToString(this.admitB));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("admitP", System.Xml.XmlConvert.ToString(this.admitP));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("admitTotB", System.Xml.XmlConvert.ToString(this.admitTotB));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("admitTotP", System.Xml.XmlConvert.ToString(this.admitTotP));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("dropB", System.Xml.XmlConvert.ToString(this.dropB));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("dropP", System.Xml.XmlConvert.ToString(this.dropP));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("dropTotB", System.Xml.XmlConvert.ToString(this.dropTotB));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("dropTotP", System.Xml.XmlConvert.ToString(this.dropTotP));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("dstNodeId", this.dstNodeId);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("dstNodeId2", this.dstNodeId2);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("firstCollTs", this.firstCollTs);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("lastCollTs", this.lastCollTs);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("pathDn", this.pathDn);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("pathType", this.pathType);
			}
			if (option==WriteXmlOption.All) {
				// When rn is unset but dn is known, rn is derived by removing dn up to its last
				// slash that lies outside square brackets: the balancing group d counts open
				// brackets and the conditional rejects a slash while any remain open. E.g.
				// "sys/path-[eth1/1]" yields "path-[eth1/1]" and "a/b/pathTx-101-to-102" yields
				// "pathTx-101-to-102". The rn field itself is left unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("seqNo", System.Xml.XmlConvert.ToString(this.seqNo));
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("srcNodeId", this.srcNodeId);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("srcNodeId2", this.srcNodeId2);
			}
			if (option==WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children come after all attributes because XmlWriter rejects attributes once content
			// has started inside the element.
			childWriteXml(w,option);
			w.WriteEndElement();
		}

	/// <summary>
	/// Method loads the managed object from its XML
	/// </summary>
	/// <param name="r">xmlreader</param>
	/// <param name="Acihandle">handle</param>
	///<remarks>
	///	Method reads the dbgAcPathTx class XML retrieved from a switch. It is useful
	///	for making desired changes locally before using config method to update the class on device.
	///</remarks>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
			// IsEmptyElement must be read before MoveToNextAttribute moves the reader onto
			// attribute nodes, where it no longer describes the element; the saved flag later
			// decides whether child content follows.
			bool empty=r.IsEmptyElement;
		// The handle is stored before parsing and passed unchanged to every child's LoadFromXml
		// below.
		SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Each attribute is parsed in its own try, so one bad value does not stop the
				// remaining attributes from loading.
				try{
				switch (r.Name) {
					case "admitB":
					// ToUInt64 accepts only non-negative integers in ulong range, e.g. "42" loads
					// as 42 while "-1" or "1.5" throws into the catch below.
					admitB = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
					case "admitP":
					admitP = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
					case "admitTotB":
					admitTotB = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
					case "admitTotP":
					admitTotP = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
					case "childAction":
					childAction = r.Value;
					break;
					case "dn":
					dn = r.Value;
					break;
					case "dropB":
					dropB = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
					case "dropP":
					dropP = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
					case "dropTotB":
					dropTotB = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
					case "dropTotP":
					dropTotP = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
					case "dstNodeId":
					dstNodeId = r.Value;
					break;
					case "dstNodeId2":
					dstNodeId2 = r.Value;
					break;
					case "firstCollTs":
					firstCollTs = r.Value;
					break;
					case "lastCollTs":
					lastCollTs = r.Value;
					break;
					case "lcOwn":
					lcOwn = r.Value;
					break;
					case "modTs":
					modTs = r.Value;
					break;
					case "pathDn":
					pathDn = r.Value;
					break;
					case "pathType":
					pathType = r.Value;
					break;
					case "rn":
					// Derivation works only if dn came earlier in the element's attribute order;
					// if rn is empty and dn follows it or is absent, rn stays empty. The regex is
					// the same bracket-aware prefix strip used in WriteXml.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
					case "seqNo":
					// seqNo uses ToUInt32, so values above 4294967295 fail here and go to
					// xtraProperty, while the ulong counters accept them.
					seqNo = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
					case "srcNodeId":
					srcNodeId = r.Value;
					break;
					case "srcNodeId2":
					srcNodeId2 = r.Value;
					break;
					case "status":
					status = r.Value;
					break;
                default:
                    // Unknown attributes are kept under the key Utils.FirstCharUpper makes from
                    // their name; if Add throws, the catch stores the value through the indexer
                    // instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
				}
				}
				catch
				{
					// Any value that fails conversion, such as a non-numeric or negative counter,
					// or a number above the ulong range for the counters or the uint range for
					// seqNo, lands in xtraProperty instead of aborting the load, and the field
					// keeps its previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the nodes that follow it in the parent.
			if (empty) {
				return;
			}
			// Stops at the first EndElement, which is this element's own end tag provided each
			// child's LoadFromXml consumes its own end tag as this method does.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The element name selects the class to create; the child is added to the list
				// before it loads, so it stays there even if its LoadFromXml throws partway.
				AciBase tmpNew=ClassFactory.CreateObject(r.Name);
				AciBase child =tmpNew;
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// The same privilege names are repeated as a separate array in Meta below, so changing one
		/// list leaves the other as it is.
		/// </summary>
		public static string[] AccessPrivilege = {
		"admin" ,"fabric-connectivity-mgmt" ,"fabric-connectivity-util" ,"fabric-equipment" ,"ops" 
		};
		/// <summary>
		/// The declared range 0-4294967295 is metadata only; LoadFromXml parses the field with
		/// ToUInt64 and does not compare it with this range.
		/// </summary>
		public static readonly AciPropertyMeta AdmitBMeta = new AciPropertyMeta("AdmitB", "admitB", typeof(ulong), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitPMeta = new AciPropertyMeta("AdmitP", "admitP", typeof(ulong), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitTotBMeta = new AciPropertyMeta("AdmitTotB", "admitTotB", typeof(ulong), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta AdmitTotPMeta = new AciPropertyMeta("AdmitTotP", "admitTotP", typeof(ulong), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,null, new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropBMeta = new AciPropertyMeta("DropB", "dropB", typeof(ulong), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTotBMeta = new AciPropertyMeta("DropTotB", "dropTotB", typeof(ulong), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTotPMeta = new AciPropertyMeta("DropTotP", "dropTotP", typeof(ulong), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {},new String[] {"0-4294967295"});
		/// <summary>
		/// AccessType.Naming marks the two node ids that MakeRn and the pattern in Meta put into
		/// the relative name; both declare 1-16000, while the two secondary ids declare 0-16000.
		/// </summary>
		public static readonly AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new String[] {"defaultValue"},new String[] {"1-16000"});
		public static readonly AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {"defaultValue"},new String[] {"0-16000"});
		/// <summary>
		/// The pattern expects a four-digit year, month, day, a T, hours 00-23, minutes and
		/// seconds, an optional three-digit fraction and an optional +hh:mm offset; LoadFromXml
		/// stores the string without checking it.
		/// </summary>
		public static readonly AciPropertyMeta FirstCollTsMeta = new AciPropertyMeta("FirstCollTs", "firstCollTs", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollTsMeta = new AciPropertyMeta("LastCollTs", "lastCollTs", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new String[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue", "never"},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta PathDnMeta = new AciPropertyMeta("PathDn", "pathDn", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u,null, new String[] {},new String[] {"0-4294967295"});
		/// <summary>
		/// LoadFromXml stores whatever string arrives; the listed values are not checked anywhere
		/// in this class.
		/// </summary>
		public static readonly AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,null, new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {},new String[] {"0-4294967295"});
		public static readonly AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new String[] {"defaultValue"},new String[] {"1-16000"});
		public static readonly AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,null, new String[] {"defaultValue"},new String[] {"0-16000"});
		/// <summary>
		/// Allows up to three comma-separated states such as "created,modified"; status is not a
		/// field of this class but is still read and written by both XML methods.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), 
								_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {},new String[] {"0-4294967295"});
  
		/// <summary>
		/// Ties the class to the element name dbgAcPathTx, the rn pattern that MakeRn reproduces,
		/// and every property meta declared above, including Dn, Rn and Status, which have no field
		/// in this class.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcPathTx","dbgAcPathTx", "pathTx-{srcNodeId}-to-{dstNodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {"DbgAcTrailTx"},new String[] {"admin" ,"fabric-connectivity-mgmt" ,"fabric-connectivity-util" ,"fabric-equipment" ,"ops" },new AciPropertyMeta[] {
    DbgAcPathTx.AdmitBMeta,
    DbgAcPathTx.AdmitPMeta,
    DbgAcPathTx.AdmitTotBMeta,
    DbgAcPathTx.AdmitTotPMeta,
    DbgAcPathTx.DnMeta,
    DbgAcPathTx.DropBMeta,
    DbgAcPathTx.DropPMeta,
    DbgAcPathTx.DropTotBMeta,
    DbgAcPathTx.DropTotPMeta,
    DbgAcPathTx.DstNodeIdMeta,
    DbgAcPathTx.DstNodeId2Meta,
    DbgAcPathTx.FirstCollTsMeta,
    DbgAcPathTx.LastCollTsMeta,
    DbgAcPathTx.LcOwnMeta,
    DbgAcPathTx.ModTsMeta,
    DbgAcPathTx.PathDnMeta,
    DbgAcPathTx.PathTypeMeta,
    DbgAcPathTx.RnMeta,
    DbgAcPathTx.SeqNoMeta,
    DbgAcPathTx.SrcNodeIdMeta,
    DbgAcPathTx.SrcNodeId2Meta,
    DbgAcPathTx.StatusMeta
  });

		public override string MakeRn() {
			// E.g. srcNodeId "101" and dstNodeId "102" give "pathTx-101-to-102"; a null id formats
			// as an empty string, e.g. "pathTx--to-102", so both naming values need to be loaded
			// first.
			return string.Format("pathTx-{0}-to-{1}",this.srcNodeId,this.dstNodeId);
		}

		private static Dictionary<string, int> propertyIndex;
		public string MakePDn() {
 			return string.Format("None");
		}
	}
}
