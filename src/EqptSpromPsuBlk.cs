using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci {public class EqptSpromPsuBlk : ManagedObject {/// Access Privilege<summary>Access Privilege</summary>
/// <summary>
/// These are the same privileges that are passed as the access list to Meta below. Keep the two
/// lists in step.
/// </summary>
public static string[] AccessPrivilege = new string[] {"access-equipment", "admin", "fabric-equipment"};/// Property Meta<summary>Property Meta</summary>
/// <summary>
/// Each property meta gives the property name, the XML attribute name, the CLR type and the access
/// type. ReadOnly fields are filled only by LoadFromXml.
/// </summary>
public static readonly AciPropertyMeta C110vMeta = new AciPropertyMeta("C110v", "c110v", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta C220vMeta = new AciPropertyMeta("C220v", "c220v", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta CksumMeta = new AciPropertyMeta("Cksum", "cksum", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta FbitsMeta = new AciPropertyMeta("Fbits", "fbits", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len", "len", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta PsCMd1Meta = new AciPropertyMeta("PsCMd1", "psCMd1", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta PsCMd2Meta = new AciPropertyMeta("PsCMd2", "psCMd2", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta PsCMd3Meta = new AciPropertyMeta("PsCMd3", "psCMd3", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta PsCMd4Meta = new AciPropertyMeta("PsCMd4", "psCMd4", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta PsCMxMd1Meta = new AciPropertyMeta("PsCMxMd1", "psCMxMd1", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta PsCMxMd2Meta = new AciPropertyMeta("PsCMxMd2", "psCMxMd2", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta PsCMxMd3Meta = new AciPropertyMeta("PsCMxMd3", "psCMxMd3", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta PsCMxMd4Meta = new AciPropertyMeta("PsCMxMd4", "psCMxMd4", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta SigMeta = new AciPropertyMeta("Sig", "sig", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta SmOIDMeta = new AciPropertyMeta("SmOID", "smOID", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] { "0-4294967295" });
/// Property Meta<summary>Property Meta</summary>
public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
/// Meta Information<summary>Meta Information</summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptSpromPsuBlk", "eqptSpromPsuBlk", "sppsublk", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[]{C110vMeta, C220vMeta, CksumMeta, DnMeta, FbitsMeta, LenMeta, ModTsMeta, PsCMd1Meta, PsCMd2Meta, PsCMd3Meta, PsCMd4Meta, PsCMxMd1Meta, PsCMxMd2Meta, PsCMxMd3Meta, PsCMxMd4Meta, RnMeta, SigMeta, SmOIDMeta, StatusMeta, VerMeta});
/// c110v<summary>The number of 1100 watt power supplies</summary>
		private ushort c110v;
		/// c220v<summary>The number of 2200 watt power supplies</summary>
		private ushort c220v;
		/// childAction<summary>Specifies a scope to execute the operation.</summary>
		private string childAction;
		/// cksum<summary>Checksum of the FRU Information Area within the EEPROM</summary>
		private ushort cksum;
		/// fbits<summary>First Bit of Configuration</summary>
		private ulong fbits;
		/// len<summary>Length of the FRU Information Area within the EEPROM</summary>
		private ushort len;
		/// modTs<summary>Time stamp when object was last modified</summary>
		private string modTs;
		/// psCMd1<summary>Power Supply Code Module 1</summary>
		private ushort psCMd1;
		/// psCMd2<summary>Power Supply Code Module 2</summary>
		private ushort psCMd2;
		/// psCMd3<summary>Black Fiber Only</summary>
		private ushort psCMd3;
		/// psCMd4<summary>New High Voltage Only</summary>
		private ushort psCMd4;
		/// psCMxMd1<summary>Power Supply Code Module Mask 1</summary>
		private ushort psCMxMd1;
		/// psCMxMd2<summary>Power Supply Code Module Mask 2</summary>
		private ushort psCMxMd2;
		/// psCMxMd3<summary>Power Supply Code Module Mask 3</summary>
		private ushort psCMxMd3;
		/// psCMxMd4<summary>Power Supply Code Module Mask 4</summary>
		private ushort psCMxMd4;
		/// sig<summary>Special sync sequence that denotes FRU Information Area within the EEPROM</summary>
		private ushort sig;
		/// smOID<summary>Object identifier of FRU in EEPROM NOT A CALRANEX OID</summary>
		private ushort smOID;
		/// ver<summary>Format version of FRU Information Area within the EEPROM</summary>
		private ushort ver;
		/// <summary>
		/// FLD_MASK0 is the full dirty mask used by MarkDirty.
		/// </summary>
		private static Dictionary<string, int> propertyIndex; private const uint FLD_MASK0 = 0x0f;
public EqptSpromPsuBlk():base(){
		}
/// <summary>
/// The parent link is set in both directions, so pMo must not be null. The new object is already in
/// the parent's child list when the constructor returns.
/// </summary>
public EqptSpromPsuBlk (ManagedObject pMo):base() {SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
		}
///<summary>MarkDirty marks the properties dirty.</summary>
		public override void MarkDirty() {
// This sets the dirty bits from FLD_MASK0 (0x0f). IsDirty in the base class decides whether
// WriteXml with the Dirty option writes anything.
dirtyMask0 = FLD_MASK0;
		}
///<summary>Gets properity C110v (c110v)</summary>
///<summary>The number of 1100 watt power supplies</summary>
		public ushort C110v {
			get { return c110v; }
}
///<summary>Gets properity C220v (c220v)</summary>
///<summary>The number of 2200 watt power supplies</summary>
		public ushort C220v {
			get { return c220v; }
}
///<summary>Gets properity ChildAction (childAction)</summary>
///<summary>Specifies a scope to execute the operation.</summary>
protected internal string ChildAction {
			get { return childAction; }
}
///<summary>Gets properity Cksum (cksum)</summary>
///<summary>Checksum of the FRU Information Area within the EEPROM</summary>
		public ushort Cksum {
			get { return cksum; }
}
///<summary>Gets properity Fbits (fbits)</summary>
///<summary>First Bit of Configuration</summary>
		public ulong Fbits {
			get { return fbits; }
}
///<summary>Gets properity Len (len)</summary>
///<summary>Length of the FRU Information Area within the EEPROM</summary>
		public ushort Len {
			get { return len; }
}
///<summary>Gets properity ModTs (modTs)</summary>
///<summary>Time stamp when object was last modified</summary>
		public string ModTs {
			get { return modTs; }
}
///<summary>Gets properity PsCMd1 (psCMd1)</summary>
///<summary>Power Supply Code Module 1</summary>
		public ushort PsCMd1 {
			get { return psCMd1; }
}
///<summary>Gets properity PsCMd2 (psCMd2)</summary>
///<summary>Power Supply Code Module 2</summary>
		public ushort PsCMd2 {
			get { return psCMd2; }
}
///<summary>Gets properity PsCMd3 (psCMd3)</summary>
///<summary>Black Fiber Only</summary>
		public ushort PsCMd3 {
			get { return psCMd3; }
}
///<summary>Gets properity PsCMd4 (psCMd4)</summary>
///<summary>New High Voltage Only</summary>
		public ushort PsCMd4 {
			get { return psCMd4; }
}
///<summary>Gets properity PsCMxMd1 (psCMxMd1)</summary>
///<summary>Power Supply Code Module Mask 1</summary>
		public ushort PsCMxMd1 {
			get { return psCMxMd1; }
}
///<summary>Gets properity PsCMxMd2 (psCMxMd2)</summary>
///<summary>Power Supply Code Module Mask 2</summary>
		public ushort PsCMxMd2 {
			get { return psCMxMd2; }
}
///<summary>Gets properity PsCMxMd3 (psCMxMd3)</summary>
///<summary>Power Supply Code Module Mask 3</summary>
		public ushort PsCMxMd3 {
			get { return psCMxMd3; }
}
///<summary>Gets properity PsCMxMd4 (psCMxMd4)</summary>
///<summary>Power Supply Code Module Mask 4</summary>
		public ushort PsCMxMd4 {
			get { return psCMxMd4; }
}
///<summary>Gets properity Sig (sig)</summary>
///<summary>Special sync sequence that denotes FRU Information Area within the EEPROM</summary>
		public ushort Sig {
			get { return sig; }
}
///<summary>Gets properity SmOID (smOID)</summary>
///<summary>Object identifier of FRU in EEPROM NOT A CALRANEX OID</summary>
		public ushort SmOID {
			get { return smOID; }
}
///<summary>Gets properity Ver (ver)</summary>
///<summary>Format version of FRU Information Area within the EEPROM</summary>
		public ushort Ver {
			get { return ver; }
}
/// As more than one child classes are defined for Parent EqptSpromPsuBlk, this ManagedObject Reference
/// method is used to add EqptSpromPsuBlk child object to the respective child list.
/// <param name="mo">The ManagedObject to be added as child object.</param>
public void AddChild( ManagedObject mo) {
// Every child is stored as AciBase. A ManagedObject that is not an AciBase throws
// InvalidCastException here.
child.Add((AciBase) mo);
}

///<summary>WriteXml writes the properties</summary>
      ///<param name="w">takes XmlWriter</param>
		public override void WriteXml (XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml( w, "eqptSpromPsuBlk", option);
		}
///<summary>WriteXml writes the properties</summary>
      ///<param name="w">takes XmlWriter</param>
///<param name="localName">takes localName</param>
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		// With the Dirty option, an object with nothing dirty writes nothing at all, not even its
		// children.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		// Every attribute is written only for the All option. Any other option that gets past the
		// dirty check writes the bare element and then its children, because all fields here are
		// read-only except status.
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("c110v", XmlConvert.ToString(c110v));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("c220v", XmlConvert.ToString(c220v));
		}
		if (option == WriteXmlOption.All) {
		// childAction, dn, modTs, rn and status are strings and can be null. The numeric fields
		// always write a value, with 0 when the field was never loaded.
		w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("cksum", XmlConvert.ToString(cksum));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("fbits", XmlConvert.ToString(fbits));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("len", XmlConvert.ToString(len));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("psCMd1", XmlConvert.ToString(psCMd1));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("psCMd2", XmlConvert.ToString(psCMd2));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("psCMd3", XmlConvert.ToString(psCMd3));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("psCMd4", XmlConvert.ToString(psCMd4));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("psCMxMd1", XmlConvert.ToString(psCMxMd1));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("psCMxMd2", XmlConvert.ToString(psCMxMd2));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("psCMxMd3", XmlConvert.ToString(psCMxMd3));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("psCMxMd4", XmlConvert.ToString(psCMxMd4));
		}
		if (option == WriteXmlOption.All) {
		// This uses the same rule as loading. An empty rn is written as the last path segment of
		// dn, so "a/b/c" writes rn="c". A null or empty dn writes rn unchanged.
		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("sig", XmlConvert.ToString(sig));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("smOID", XmlConvert.ToString(smOID));
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("status", status);
		}
		if (option == WriteXmlOption.All) {
		w.WriteAttributeString("ver", XmlConvert.ToString(ver));
		}
		// Children are written after all attributes. XmlWriter does not accept attributes once
		// child content has started.
		childWriteXml(w, option);
		w.WriteEndElement();
	}//end of WriteXml
///<summary>LoadFromXml loads the Xml properties and the child objects</summary>
      ///<param name="r">XmlReader positioned on the element to load.</param>
///<param name="Acihandle">AciHandle will have the login handle used for class factory method.</param>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
		// IsEmptyElement must be read here, while the reader is still on the element itself.
		// MoveToNextAttribute below moves it onto attributes, where IsEmptyElement no longer
		// describes the element, so the child loop could not tell "<eqptSpromPsuBlk .../>" apart
		// from an element with content.
		bool empty = r.IsEmptyElement;
		// The handle is stored before any children are created, since they receive the same handle
		// when they load.
		SetHandle(Acihandle);
		while(r.MoveToNextAttribute()) {
		try {
		switch(r.Name) {case "c110v":{ c110v = XmlConvert.ToUInt16(r.Value); break; }
case "c220v":{ c220v = XmlConvert.ToUInt16(r.Value); break; }
case "childAction":{ childAction = (r.Value); break; }
case "cksum":{ cksum = XmlConvert.ToUInt16(r.Value); break; }
case "dn":{ dn = (r.Value); break; }
case "fbits":{ fbits = XmlConvert.ToUInt64(r.Value); break; }
case "len":{ len = XmlConvert.ToUInt16(r.Value); break; }
case "modTs":{ modTs = (r.Value); break; }
case "psCMd1":{ psCMd1 = XmlConvert.ToUInt16(r.Value); break; }
case "psCMd2":{ psCMd2 = XmlConvert.ToUInt16(r.Value); break; }
case "psCMd3":{ psCMd3 = XmlConvert.ToUInt16(r.Value); break; }
case "psCMd4":{ psCMd4 = XmlConvert.ToUInt16(r.Value); break; }
case "psCMxMd1":{ psCMxMd1 = XmlConvert.ToUInt16(r.Value); break; }
case "psCMxMd2":{ psCMxMd2 = XmlConvert.ToUInt16(r.Value); break; }
case "psCMxMd3":{ psCMxMd3 = XmlConvert.ToUInt16(r.Value); break; }
case "psCMxMd4":{ psCMxMd4 = XmlConvert.ToUInt16(r.Value); break; }
// When the rn attribute is empty and dn has already been read, the relative name is taken from the
// text after the last slash of dn. For example, dn "sys/ch/psuslot-1/psu/sppsublk" with rn=""
// gives rn "sppsublk". This depends on dn coming before rn among the attributes; if rn comes
// first, the empty value is kept.
case "rn":{ rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : (r.Value); break; }
case "sig":{ sig = XmlConvert.ToUInt16(r.Value); break; }
case "smOID":{ smOID = XmlConvert.ToUInt16(r.Value); break; }
case "status":{ status = (r.Value); break; }
case "ver":{ ver = XmlConvert.ToUInt16(r.Value); break; }
// Attributes this class does not know are kept under their name with the first letter upper-cased,
// so newer servers can add attributes without breaking the load.
default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
		}
		}
		catch {
// Any attribute whose value fails to convert is kept as a raw string in xtraProperty rather than
// aborting the load. For example, c110v="70000" exceeds the ushort limit of 65535, so that field
// keeps its previous value and the text goes to xtraProperty under the key "C110v".
xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
		}
		// An empty element has no children and no end tag to consume, so reading further would run
		// into the parent's content.
		if (empty) {
			return;
		}
		// Each child element is loaded recursively. The first end tag met at this level is this
		// element's own closing tag, and the loop stops there.
		while(r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) {
			break;
		}
		// Text, whitespace and comments between children are skipped. Only elements become child
		// objects.
		if (r.NodeType != XmlNodeType.Element) {
			continue;
		}
		// The element name picks the concrete class. The child is added to the list before it
		// loads, and it receives the same handle so its own children can be created the same way.
		AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
		child.Add(ch);
		ch.LoadFromXml(r, Acihandle);
		}
	}//end of LoadFromXml
	
///<summary>MakePDn forms the pDn of the ManagedObject</summary>
public string MakePDn () {
			// This returns the fixed string "None", and no pDn is built from dn or the parent.
			return "None";
	}
} //End of EqptSpromPsuBlk class
} //End of namespace Calranex.Aci
