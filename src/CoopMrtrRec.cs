namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	// <summary>
	// Addr Container
	// </summary>
	// <remarks>
	// MO Information
	// <pre>
	// Class Name     : coopMrtrRec
	// Rn Format      : mrtr-{vnid}
	// Parents        : 
	// Access Privilege : access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
	// Props: 
	//   dampPenalty  ReadOnly  Not Documented
	//   dn           ReadOnly  Not Documented
	//   flags        ReadOnly  Not Documented
	//   lastDampen   ReadOnly  Not Documented
	//   lastPub      ReadOnly  Not Documented
	//   modTs        ReadOnly  Not Documented
	//   name         ReadWrite Not Documented
	//   recordTs     ReadOnly  Not Documented
	//   rn           ReadOnly  Not Documented
	//   status       ReadWrite Not Documented
	//   vnid         Naming    Not Documented
	//    
	// Contained Children:
	//   coopRsMrtr2Leaf   Adminstrative  CalranexAciClass     
	// </pre>
	// </remarks>
	public class CoopMrtrRec : ManagedObject {
		public CoopMrtrRec () {
		}
		/// <summary>
		/// This constructor links the object both ways, first recording the parent and then
		/// registering itself with that parent. pMo must not be null.
		/// </summary>
		public CoopMrtrRec(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Setting every bit in the mask marks all tracked fields as changed.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		// ACCESS_PRIVILEGE
		public static string[] AccessPrivilege =  { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }; 



		// Property DampPenalty 
		// Access: ReadOnly, Creation: N/A , Modification: N/A
		// Max Length: N/A, VALUE_LIST: defaultValue
		// @"defaultValue"
		// @"100-65535"
		public static readonly AciPropertyMeta DampPenaltyMeta = new AciPropertyMeta("DampPenalty", "dampPenalty", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string [] { "defaultValue" }, new string [] { @"100-65535" });

		// Property Dn 
		// Access: ReadOnly, Creation: N/A , Modification: N/A
		// Max Length: 256, VALUE_LIST: 
		// @"0-4294967295"
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { @"0-4294967295" });

		// Property Flags 
		// Access: ReadOnly, Creation: N/A , Modification: N/A
		// Max Length: N/A, VALUE_LIST: 
		// @"(dampen){0,1}"
		// @"0-4294967295"
		public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"(dampen){0,1}", new string [] { }, new string [] { @"0-4294967295" });

		// Property LastDampen 
		// Access: ReadOnly, Creation: N/A , Modification: N/A
		// Max Length: N/A, VALUE_LIST: 
		// @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		// @"0-4294967295"
		public static readonly AciPropertyMeta LastDampenMeta = new AciPropertyMeta("LastDampen", "lastDampen", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { }, new string [] { @"0-4294967295" });

		// Property LastPub 
		// Access: ReadOnly, Creation: N/A , Modification: N/A
		// Max Length: N/A, VALUE_LIST: 
		// @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		// @"0-4294967295"
		public static readonly AciPropertyMeta LastPubMeta = new AciPropertyMeta("LastPub", "lastPub", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { }, new string [] { @"0-4294967295" });

		// Property ModTs 
		// Access: ReadOnly, Creation: N/A , Modification: N/A
		// Max Length: N/A, VALUE_LIST: defaultValue/never
		// @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		// @"0-4294967295"
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { @"0-4294967295" });

		// Property Name 
		// Access: ReadWrite, Creation: N/A , Modification: N/A
		// Max Length: 128, VALUE_LIST: 
		// @"0-4294967295"
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string [] { }, new string [] { @"0-4294967295" });

		// Property RecordTs 
		// Access: ReadOnly, Creation: N/A , Modification: N/A
		// Max Length: N/A, VALUE_LIST: 
		// @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		// @"0-4294967295"
		public static readonly AciPropertyMeta RecordTsMeta = new AciPropertyMeta("RecordTs", "recordTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { }, new string [] { @"0-4294967295" });

		// Property Rn 
		// Access: ReadOnly, Creation: N/A , Modification: N/A
		// Max Length: 256, VALUE_LIST: 
		// @"0-4294967295"
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { @"0-4294967295" });

		// Property Status 
		// Access: ReadWrite, Creation: N/A , Modification: N/A
		// Max Length: N/A, VALUE_LIST: 
		// @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
		// @"0-4294967295"
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(Nullable<uint>), default(Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { @"0-4294967295" });

		// Property Vnid 
		// Access: Naming, Creation: N/A , Modification: N/A
		// Max Length: N/A, VALUE_LIST: defaultValue
		// @"defaultValue"
		// @"1-16777215"
		public static readonly AciPropertyMeta VnidMeta = new AciPropertyMeta("Vnid", "vnid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(Nullable<uint>), default(Nullable<uint>), null, new string [] { "defaultValue" }, new string [] { @"1-16777215" });

		/// <summary>
		/// The class is marked output only, and its single listed child class is CoopRsMrtr2Leaf.
		/// The property metadata array lists dn, rn and status together with this class's own
		/// fields.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CoopMrtrRec", "coopMrtrRec",  "mrtr-{vnid}" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { "CoopRsMrtr2Leaf" }, new string [] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DampPenaltyMeta, DnMeta, FlagsMeta, LastDampenMeta, LastPubMeta, ModTsMeta, NameMeta, RecordTsMeta, RnMeta, StatusMeta, VnidMeta});
		private static Dictionary<string, int> propertyIndex = null;
		private string childAction;
		private string dampPenalty;
		private string flags;
		private string lastDampen;
		private string lastPub;
		private string modTs;
		private string name;
		private string recordTs;
		private string vnid;

		/// <summary>
		/// The mask covers the low four bits, and MarkDirty assigns exactly this value.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		/// <summary>
		/// childAction is read from XML and written back in All mode, but nothing outside the class
		/// hierarchy can set it.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
			}
		public string DampPenalty {
			get { return dampPenalty; }
			}
		public string Flags {
			get { return flags; }
			}
		public string LastDampen {
			get { return lastDampen; }
			}
		public string LastPub {
			get { return lastPub; }
			}
		public string ModTs {
			get { return modTs; }
			}
		public string Name {
			get { return name; }
			}
		public string RecordTs {
			get { return recordTs; }
			}
		public string Vnid {
			get { return vnid; }
			}
		///<summary>
		/// Method AddChild allows child to be parented by the current
		///             Managed Object(ManagedObject).
		///             	
		///</summary>
		/// <param name="mo">
		/// ManagedObject to add
		/// </param>
		public void AddChild(ManagedObject mo) {
			// mo is cast to AciBase, so an object that is not an AciBase throws an
			// InvalidCastException.
			child.Add((AciBase)mo);
		}

		///<summary>
		///WriteXml  method writes XML version of this managed object.
		///</summary>
		/// <param name="w">
		/// XmlWriter object to write xml object to
		/// </param>
		/// <param name="option">
		/// WriteXmlOption.[All|DirtyOnly] - Write all or only dirty managed object
		/// </param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "coopMrtrRec", option);
		}

		///<summary>
		///WriteXml  method writes XML version of this managed object.
		///</summary>
		/// <param name="w">
		/// XmlWriter object to write xml object to
		/// </param>
		/// <param name="localName">
		/// Default is class no "ns:ClassName" are other values.
		/// </param>
		/// <param name="option">
		/// WriteXmlOption.[All|DirtyOnly] - Write all or only dirty managed object
		/// </param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode, an object with no dirty bits is skipped completely, including its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Every attribute is written only in All mode. In Dirty mode a dirty object produces a
			// bare element followed by its children.
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("dampPenalty", dampPenalty);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("flags", flags);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("lastDampen", lastDampen);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("lastPub", lastPub);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("recordTs", recordTs);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
			w.WriteAttributeString("vnid", vnid);
			// Children are written inside this element's start and end tags and receive the same
			// option, so Dirty mode filters each one separately.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		///<summary>
		///LoadFromXml  method load reads values from XmlReader and assigns them to 
		///this managed object respective fields.
		///</summary>
		/// <param name="r">
		/// XmlReader object to read xml from.
		/// </param>
		/// <param name="Acihandle">
		/// AciHandle object to use for creating managed object. If using as an embedded MO then pass null.
		/// </param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// The empty flag must be read before MoveToNextAttribute moves the reader onto an
			// attribute. Once the reader sits on an attribute node, IsEmptyElement no longer
			// describes the element.
			var empty = r.IsEmptyElement;
			// The handle is stored before the attributes are read and is passed on unchanged to
			// every child. Pass null when the object is embedded.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "childAction":
					childAction = r.Value;
					break;
					case "dampPenalty":
					dampPenalty = r.Value;
					break;
					case "dn":
					dn = r.Value;
					break;
					case "flags":
					flags = r.Value;
					break;
					case "lastDampen":
					lastDampen = r.Value;
					break;
					case "lastPub":
					lastPub = r.Value;
					break;
					case "modTs":
					modTs = r.Value;
					break;
					case "name":
					name = r.Value;
					break;
					case "recordTs":
					recordTs = r.Value;
					break;
					case "rn":
					// If rn arrives empty, it is rebuilt from whatever follows the last slash in
					// dn, but only when dn was read earlier in the attribute order. For example,
					// dn "a/b/mrtr-42" gives rn "mrtr-42".
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
					case "status":
					status = r.Value;
					break;
					case "vnid":
					vnid = r.Value;
					break;
					// Attributes this class does not know about are kept under their name with the
					// first letter upper-cased, so nothing in the input is dropped.
					default:
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag. Reading on from here would
			// consume the following sibling's nodes as if they were this object's children.
			if (empty)
				return;
			// After the attributes, each child element is built through the class factory by its
			// element name, added to the child list, and then loads itself from the same reader.
			// The loop returns at the first end element it meets, which is this element's closing
			// tag once every child has consumed its own subtree.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
				return;
				if (r.NodeType != XmlNodeType.Element)
				continue;
				// The element's name selects which class is created, and the new object is added
				// to the child list before it loads.
				AciBase aci = ClassFactory.CreateObject(r.Name);
				child.Add(aci);
				aci.LoadFromXml(r, Acihandle);
			}
		}
		///<summary>
		///MakeRn is used to create relative name for this class.
		///</summary>
		///<returns>
		///Rn string
		///<returns>
		public override string MakeRn() {
			// The relative name is "mrtr-" followed by vnid exactly as stored; vnid 5000 gives
			// "mrtr-5000". If vnid was never set, the result is just "mrtr-". The metadata allows
			// vnid values from 1 to 16777215.
			return string.Format("mrtr-{0}", vnid);
		}
		///<summary>
		///<pre>
		/// Method MakePDn is used to make parnet dn from child class 
		///  using this method we can traverse the tree in upwards direction.
		///</pre>
		///</summary>
		///<returns>
		///Parent Class dn string.
		///<returns>
		public string MakePDn() {
			// This always returns the literal text "None" and never looks at any field.
			var pdn = string.Format("None");
			return pdn;
		}
	} // End of class CoopMrtrRec
} // End of namespace Calranex.Aci
