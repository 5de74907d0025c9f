/*
 * Holds one remote transceiver record as read-only data and moves it to and from XML. LoadFromXml
 * fills the private fields from the attributes of one element, storing unknown or unparsable
 * attributes in xtraProperty, then builds a child object for each nested element through
 * ClassFactory. WriteXml does the reverse: with WriteXmlOption.All it writes every field, plus the
 * inherited dn, rn and status, as attributes in alphabetical order, then lets the children write
 * themselves. The static AciPropertyMeta fields and the closing Meta object describe the same
 * attributes, in the same order, for code that works from metadata rather than from the fields.
 */
using System.Linq;
using System.Text;
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
///<summary>
/// A class that represents the Managed Object The remote fcot hardware information..
///</summary>
public class SatmRemoteFcot : ManagedObject 
{
    // fields

    private byte baseResvd1;
    private byte baseResvd2;
    private byte baseResvd3;
    private string baseResvd4;
    private byte brIn100MHz;
    private byte brMaxMargin;
    private byte brMinMargin;
    private byte ccex;
    private byte ccid;
    private string childAction;
    private byte connectType;
    private string dateCode;
    private string description;
    private byte diagMonType;
    private byte distIn100mFor9u;
    private byte distIn10mFor50u;
    private byte distIn10mFor60u;
    private byte distIn1mForCu;
    private byte distInKmFor9u;
    private byte encoding;
    private byte enhOption;
    private string extOption;
    private byte fCTxType;
    private byte fcotNum;
    private byte fcotStatus;
    private byte fcotType;
    private string flags;
    private byte gigEthCC;
    private string guiCalranexEID;
    private string guiCalranexPID;
    private string guiCalranexPN;
    private string guiName;
    private string guiPN;
    private string guiRev;
    private string guiSN;
    private string isFcotPresent;
    /// <summary>
    /// The two speed fields are the only 32-bit numbers here. They are read with
    /// XmlConvert.ToUInt32, so any value from 0 to 4294967295 is kept, while every other numeric
    /// field is a byte and holds only 0 to 255.
    /// </summary>
    private uint maxSpeed;
    private uint minSpeed;
    private string modTs;
    private string partNumber;
    private byte sff8472Compl;
    private string state;
    private string type;
    private string typeName;
    private string vendorData;
    private string vendorId;
    private string vendorName;
    private string vendorPn;
    private string vendorRev;
    private string vendorSn;
    private string versionId;
    private string xcvrCode;
    private byte xcvrExtId;
    private byte xcvrId;

    /// <summary>
    /// Bit mask that MarkDirty copies into the inherited dirtyMask0. Its value of 15 sets the four
    /// lowest bits.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    // mark dirty mask function
    public override void MarkDirty() {
        // Sets every bit in FLD_MASK0 at once, so the object counts as wholly changed rather than
        // field by field. WriteXml with WriteXmlOption.Dirty then skips only when IsDirty reports
        // false.
        dirtyMask0 = FLD_MASK0;
    }

    

    // constants
    
    public static string[] AccessPrivilege = {"access-equipment", "admin"};

    
    // readonly properties

    public byte BaseResvd1 {
        // None of the properties has a setter, and the fields are private. In this class, only
        // LoadFromXml changes their values after construction.
        get {
            return baseResvd1;
        }
    }

    public byte BaseResvd2 {
        get {
            return baseResvd2;
        }
    }

    public byte BaseResvd3 {
        get {
            return baseResvd3;
        }
    }

    public string BaseResvd4 {
        get {
            return baseResvd4;
        }
    }

    public byte BrIn100MHz {
        get {
            return brIn100MHz;
        }
    }

    public byte BrMaxMargin {
        get {
            return brMaxMargin;
        }
    }

    public byte BrMinMargin {
        get {
            return brMinMargin;
        }
    }

    public byte Ccex {
        get {
            return ccex;
        }
    }

    public byte Ccid {
        get {
            return ccid;
        }
    }

    /// <summary>
    /// Unlike the other properties, this one is visible only to derived types and code in the same
    /// assembly. It is still read from and written to XML like the rest.
    /// </summary>
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    public byte ConnectType {
        get {
            return connectType;
        }
    }

    public string DateCode {
        get {
            return dateCode;
        }
    }

    public string Description {
        get {
            return description;
        }
    }

    public byte DiagMonType {
        get {
            return diagMonType;
        }
    }

    public byte DistIn100mFor9u {
        get {
            return distIn100mFor9u;
        }
    }

    public byte DistIn10mFor50u {
        get {
            return distIn10mFor50u;
        }
    }

    public byte DistIn10mFor60u {
        get {
            return distIn10mFor60u;
        }
    }

    public byte DistIn1mForCu {
        get {
            return distIn1mForCu;
        }
    }

    public byte DistInKmFor9u {
        get {
            return distInKmFor9u;
        }
    }

    public byte Encoding {
        get {
            return encoding;
        }
    }

    public byte EnhOption {
        get {
            return enhOption;
        }
    }

    public string ExtOption {
        get {
            return extOption;
        }
    }

    public byte FCTxType {
        get {
            return fCTxType;
        }
    }

    public byte FcotNum {
        get {
            return fcotNum;
        }
    }

    public byte FcotStatus {
        get {
            return fcotStatus;
        }
    }

    public byte FcotType {
        get {
            return fcotType;
        }
    }

    public string Flags {
        get {
            return flags;
        }
    }

    public byte GigEthCC {
        get {
            return gigEthCC;
        }
    }

    public string GuiCalranexEID {
        get {
            return guiCalranexEID;
        }
    }

    public string GuiCalranexPID {
        get {
            return guiCalranexPID;
        }
    }

    public string GuiCalranexPN {
        get {
            return guiCalranexPN;
        }
    }

    public string GuiName {
        get {
            return guiName;
        }
    }

    public string GuiPN {
        get {
            return guiPN;
        }
    }

    public string GuiRev {
        get {
            return guiRev;
        }
    }

    public string GuiSN {
        get {
            return guiSN;
        }
    }

    public string IsFcotPresent {
        get {
            return isFcotPresent;
        }
    }

    /// <summary>
    /// Holds any value that XmlConvert.ToUInt32 accepts, up to 4294967295. A larger number in the
    /// XML leaves the old value and goes to xtraProperty instead.
    /// </summary>
    public uint MaxSpeed {
        get {
            return maxSpeed;
        }
    }

    public uint MinSpeed {
        get {
            return minSpeed;
        }
    }

    public string ModTs {
        get {
            return modTs;
        }
    }

    public string PartNumber {
        get {
            return partNumber;
        }
    }

    public byte Sff8472Compl {
        get {
            return sff8472Compl;
        }
    }

    public string State {
        get {
            return state;
        }
    }

    public string Type {
        get {
            return type;
        }
    }

    public string TypeName {
        get {
            return typeName;
        }
    }

    public string VendorData {
        get {
            return vendorData;
        }
    }

    public string VendorId {
        get {
            return vendorId;
        }
    }

    public string VendorName {
        get {
            return vendorName;
        }
    }

    public string VendorPn {
        get {
            return vendorPn;
        }
    }

    public string VendorRev {
        get {
            return vendorRev;
        }
    }

    public string VendorSn {
        get {
            return vendorSn;
        }
    }

    public string VersionId {
        get {
            return versionId;
        }
    }

    public string XcvrCode {
        get {
            return xcvrCode;
        }
    }

    public byte XcvrExtId {
        get {
            return xcvrExtId;
        }
    }

    public byte XcvrId {
        get {
            return xcvrId;
        }
    }


    // add child

    public void AddChild(ManagedObject mo) {
        // Appends to the inherited child collection that LoadFromXml also fills and that
        // childWriteXml writes out.
        child.Add(mo);
    }
 
    // constructor

    public SatmRemoteFcot() {
    }

    // constructor with pmo.

    public SatmRemoteFcot(ManagedObject pMo)
    {
        // The parent link is set before the object registers itself with the parent. Anything the
        // parent does during AddManagedObject can therefore already see the link.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    // write xml function.

    public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
        // The element name used here matches the XML name recorded in Meta. Output from this
        // overload can therefore be read back by code that looks up classes by that name.
        WriteXml(w, "satmRemoteFcot",option);
    }
    // write xml function.

    public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option= WriteXmlOption.All) {
        // In dirty mode a clean object writes nothing at all: no start tag, no attributes and no
        // children. Its subtree is dropped from the output even if a child has changed.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // Each attribute below is written only for WriteXmlOption.All. With any other option that
        // gets past the dirty check, the element is written with no attributes, followed by its
        // children.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            // XmlConvert.ToString gives the culture-independent decimal form, so a byte of 255 is
            // written as "255" whatever the current culture. XmlConvert.ToByte in LoadFromXml
            // parses that form back.
            w.WriteAttributeString("baseResvd1", XmlConvert.ToString(baseResvd1));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("baseResvd2", XmlConvert.ToString(baseResvd2));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("baseResvd3", XmlConvert.ToString(baseResvd3));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("baseResvd4", baseResvd4);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("brIn100MHz", XmlConvert.ToString(brIn100MHz));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("brMaxMargin", XmlConvert.ToString(brMaxMargin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("brMinMargin", XmlConvert.ToString(brMinMargin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ccex", XmlConvert.ToString(ccex));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ccid", XmlConvert.ToString(ccid));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("connectType", XmlConvert.ToString(connectType));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dateCode", dateCode);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("description", description);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("diagMonType", XmlConvert.ToString(diagMonType));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("distIn100mFor9u", XmlConvert.ToString(distIn100mFor9u));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("distIn10mFor50u", XmlConvert.ToString(distIn10mFor50u));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("distIn10mFor60u", XmlConvert.ToString(distIn10mFor60u));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("distIn1mForCu", XmlConvert.ToString(distIn1mForCu));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("distInKmFor9u", XmlConvert.ToString(distInKmFor9u));
        }
        if (option == WriteXmlOption.All) {
            // dn has no field in this class and comes from the base type. It is written in its
            // alphabetical place among this class's own attributes.
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("encoding", XmlConvert.ToString(encoding));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("enhOption", XmlConvert.ToString(enhOption));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("extOption", extOption);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("fCTxType", XmlConvert.ToString(fCTxType));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("fcotNum", XmlConvert.ToString(fcotNum));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("fcotStatus", XmlConvert.ToString(fcotStatus));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("fcotType", XmlConvert.ToString(fcotType));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("flags", flags);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("gigEthCC", XmlConvert.ToString(gigEthCC));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("guiCalranexEID", guiCalranexEID);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("guiCalranexPID", guiCalranexPID);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("guiCalranexPN", guiCalranexPN);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("guiName", guiName);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("guiPN", guiPN);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("guiRev", guiRev);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("guiSN", guiSN);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("isFcotPresent", isFcotPresent);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("maxSpeed", XmlConvert.ToString(maxSpeed));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("minSpeed", XmlConvert.ToString(minSpeed));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("partNumber", partNumber);
        }
        if (option == WriteXmlOption.All) {
            // When rn is unset, it is rebuilt from dn. The pattern strips everything up to the
            // last slash, so "a/b/remotefcot" gives "remotefcot". A dn with no slash is returned
            // unchanged. If both are empty, rn is written as it stands.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("sff8472Compl", XmlConvert.ToString(sff8472Compl));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("state", state);
        }
        if (option == WriteXmlOption.All) {
            // status is also inherited. It is the only attribute here whose metadata is ReadWrite
            // instead of ReadOnly.
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("type", type);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("typeName", typeName);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("vendorData", vendorData);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("vendorId", vendorId);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("vendorName", vendorName);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("vendorPn", vendorPn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("vendorRev", vendorRev);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("vendorSn", vendorSn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("versionId", versionId);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("xcvrCode", xcvrCode);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("xcvrExtId", XmlConvert.ToString(xcvrExtId));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("xcvrId", XmlConvert.ToString(xcvrId));
        }
        // Children are written inside this element, after all attributes, with the same option. In
        // dirty mode each child again decides whether to write itself.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    // read xml function.

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // The empty-element flag has to be read now, while the reader is on the element.
        // MoveToNextAttribute moves the reader onto attribute nodes, and there IsEmptyElement no
        // longer describes the element.
        bool empty = r.IsEmptyElement;
        // The handle is stored before any parsing, and the same handle is passed to every child
        // loaded below.
        SetHandle(Acihandle);
        
            // Attributes are visited in the order they appear in the XML. This matters for rn,
            // which can only be rebuilt from a dn that was already read.
            while(r.MoveToNextAttribute()) {
                try {
                switch(r.Name) {
                    
                    case "baseResvd1":
    // XmlConvert.ToByte throws on text such as "abc" and on numbers above 255, such as "300". The
    // assignment is then skipped, the field keeps its old value, and the catch block records the
    // raw text.
    baseResvd1 = XmlConvert.ToByte(r.Value);
                        break;
                    case "baseResvd2":
    baseResvd2 = XmlConvert.ToByte(r.Value);
                        break;
                    case "baseResvd3":
    baseResvd3 = XmlConvert.ToByte(r.Value);
                        break;
                    case "baseResvd4":
    baseResvd4 = r.Value;
                        break;
                    case "brIn100MHz":
    brIn100MHz = XmlConvert.ToByte(r.Value);
                        break;
                    case "brMaxMargin":
    brMaxMargin = XmlConvert.ToByte(r.Value);
                        break;
                    case "brMinMargin":
    brMinMargin = XmlConvert.ToByte(r.Value);
                        break;
                    case "ccex":
    ccex = XmlConvert.ToByte(r.Value);
                        break;
                    case "ccid":
    ccid = XmlConvert.ToByte(r.Value);
                        break;
                    case "childAction":
    childAction = r.Value;
                        break;
                    case "connectType":
    connectType = XmlConvert.ToByte(r.Value);
                        break;
                    case "dateCode":
    dateCode = r.Value;
                        break;
                    case "description":
    description = r.Value;
                        break;
                    case "diagMonType":
    diagMonType = XmlConvert.ToByte(r.Value);
                        break;
                    case "distIn100mFor9u":
    distIn100mFor9u = XmlConvert.ToByte(r.Value);
                        break;
                    case "distIn10mFor50u":
    distIn10mFor50u = XmlConvert.ToByte(r.Value);
                        break;
                    case "distIn10mFor60u":
    distIn10mFor60u = XmlConvert.ToByte(r.Value);
                        break;
                    case "distIn1mForCu":
    distIn1mForCu = XmlConvert.ToByte(r.Value);
                        break;
                    case "distInKmFor9u":
    distInKmFor9u = XmlConvert.ToByte(r.Value);
                        break;
                    case "dn":
    // Setting dn here makes it available to the rn case only when dn comes before rn in the
    // element. If rn comes first and is empty, dn may still be empty, and rn stays as read.
    dn = r.Value;
                        break;
                    case "encoding":
    encoding = XmlConvert.ToByte(r.Value);
                        break;
                    case "enhOption":
    enhOption = XmlConvert.ToByte(r.Value);
                        break;
                    case "extOption":
    extOption = r.Value;
                        break;
                    case "fCTxType":
    fCTxType = XmlConvert.ToByte(r.Value);
                        break;
                    case "fcotNum":
    fcotNum = XmlConvert.ToByte(r.Value);
                        break;
                    case "fcotStatus":
    fcotStatus = XmlConvert.ToByte(r.Value);
                        break;
                    case "fcotType":
    fcotType = XmlConvert.ToByte(r.Value);
                        break;
                    case "flags":
    flags = r.Value;
                        break;
                    case "gigEthCC":
    gigEthCC = XmlConvert.ToByte(r.Value);
                        break;
                    case "guiCalranexEID":
    guiCalranexEID = r.Value;
                        break;
                    case "guiCalranexPID":
    guiCalranexPID = r.Value;
                        break;
                    case "guiCalranexPN":
    guiCalranexPN = r.Value;
                        break;
                    case "guiName":
    guiName = r.Value;
                        break;
                    case "guiPN":
    guiPN = r.Value;
                        break;
                    case "guiRev":
    guiRev = r.Value;
                        break;
                    case "guiSN":
    guiSN = r.Value;
                        break;
                    case "isFcotPresent":
    isFcotPresent = r.Value;
                        break;
                    case "maxSpeed":
    // Both speeds use the unsigned 32-bit parser. A negative value such as "-1" throws and falls
    // through to the catch block like any other bad number.
    maxSpeed = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "minSpeed":
    minSpeed = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
    modTs = r.Value;
                        break;
                    case "partNumber":
    partNumber = r.Value;
                        break;
                    case "rn":
        // An empty rn is rebuilt from dn by deleting everything up to the last slash that is
        // outside square brackets. The balancing group d counts open brackets, and the conditional
        // rejects any slash where that count is not zero. For "a/b/x-[p/q]", the greedy match
        // backs up from the slash inside the brackets, where d is still open, to the slash after
        // "b", leaving "x-[p/q]". A non-empty rn is kept as given.
        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "sff8472Compl":
    sff8472Compl = XmlConvert.ToByte(r.Value);
                        break;
                    case "state":
    state = r.Value;
                        break;
                    case "status":
    status = r.Value;
                        break;
                    case "type":
    type = r.Value;
                        break;
                    case "typeName":
    typeName = r.Value;
                        break;
                    case "vendorData":
    vendorData = r.Value;
                        break;
                    case "vendorId":
    vendorId = r.Value;
                        break;
                    case "vendorName":
    vendorName = r.Value;
                        break;
                    case "vendorPn":
    vendorPn = r.Value;
                        break;
                    case "vendorRev":
    vendorRev = r.Value;
                        break;
                    case "vendorSn":
    vendorSn = r.Value;
                        break;
                    case "versionId":
    versionId = r.Value;
                        break;
                    case "xcvrCode":
    xcvrCode = r.Value;
                        break;
                    case "xcvrExtId":
    xcvrExtId = XmlConvert.ToByte(r.Value);
                        break;
                    case "xcvrId":
    xcvrId = XmlConvert.ToByte(r.Value);
                        break;
                    default:
                    // Attributes this class does not model are kept as text under the key
                    // Utils.FirstCharUpper makes from their name. This keeps extra data from the
                    // XML rather than dropping it.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                
                }
                catch
                {
                    // Any exception from the parsing above stores the raw value under the same
                    // key. The indexer is used here, so a key that is already present is
                    // overwritten rather than added again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
        
        // For an empty element there is no content and no end tag. Calling Read here would move on
        // to the parent's following nodes, so the method stops.
        if (empty) return;
        // After the attributes, Read moves to the element's content. The loop ends at the first
        // EndElement it meets, which is this element's own end tag, as long as each child's
        // LoadFromXml consumes its own subtree.
        while(r.Read()) {
            if(r.NodeType == XmlNodeType.EndElement) break;
            // Text, whitespace, comments and other non-element nodes between children are skipped
            // without being stored.
            if(r.NodeType != XmlNodeType.Element) continue;
            
            // The child's class is chosen from its XML element name through ClassFactory. The
            // child is added to the collection before it loads, so it is present even if its own
            // loading stops partway.
            AciBase _tChild = ClassFactory.CreateObject(r.Name);
            child.Add(_tChild);
            _tChild.LoadFromXml(r, Acihandle);
        }
        
    }

    public string MakePDn() 
    {
        return string.Format("None");
    
    }

    // version property meta
    public static readonly AciPropertyMeta BaseResvd1Meta = new AciPropertyMeta("BaseResvd1", "baseResvd1", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Each entry pairs the .NET property name with its XML attribute name and its .NET type, and
    /// marks it ReadOnly. It also carries the same version constant, "0-4294967295" as its final
    /// array, and empty arrays and nulls wherever nothing else is recorded.
    /// </summary>
    public static readonly AciPropertyMeta BaseResvd2Meta = new AciPropertyMeta("BaseResvd2", "baseResvd2", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta BaseResvd3Meta = new AciPropertyMeta("BaseResvd3", "baseResvd3", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// String properties like this one carry the pattern "([0-9]+,?)*", which describes
    /// comma-separated digit runs such as "1,22,333". The record itself does no checking.
    /// </summary>
    public static readonly AciPropertyMeta BaseResvd4Meta = new AciPropertyMeta("BaseResvd4", "baseResvd4", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta BrIn100MHzMeta = new AciPropertyMeta("BrIn100MHz", "brIn100MHz", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta BrMaxMarginMeta = new AciPropertyMeta("BrMaxMargin", "brMaxMargin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta BrMinMarginMeta = new AciPropertyMeta("BrMinMargin", "brMinMargin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CcexMeta = new AciPropertyMeta("Ccex", "ccex", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CcidMeta = new AciPropertyMeta("Ccid", "ccid", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ConnectTypeMeta = new AciPropertyMeta("ConnectType", "connectType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DateCodeMeta = new AciPropertyMeta("DateCode", "dateCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DescriptionMeta = new AciPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DiagMonTypeMeta = new AciPropertyMeta("DiagMonType", "diagMonType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DistIn100mFor9uMeta = new AciPropertyMeta("DistIn100mFor9u", "distIn100mFor9u", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DistIn10mFor50uMeta = new AciPropertyMeta("DistIn10mFor50u", "distIn10mFor50u", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DistIn10mFor60uMeta = new AciPropertyMeta("DistIn10mFor60u", "distIn10mFor60u", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DistIn1mForCuMeta = new AciPropertyMeta("DistIn1mForCu", "distIn1mForCu", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta DistInKmFor9uMeta = new AciPropertyMeta("DistInKmFor9u", "distInKmFor9u", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Only dn and rn carry the pair 0 and 256 in these positions, and the gui and typeName entries
    /// carry 0 and 512. Entries with no such pair have nulls there.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta EncodingMeta = new AciPropertyMeta("Encoding", "encoding", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta EnhOptionMeta = new AciPropertyMeta("EnhOption", "enhOption", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ExtOptionMeta = new AciPropertyMeta("ExtOption", "extOption", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FCTxTypeMeta = new AciPropertyMeta("FCTxType", "fCTxType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FcotNumMeta = new AciPropertyMeta("FcotNum", "fcotNum", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FcotStatusMeta = new AciPropertyMeta("FcotStatus", "fcotStatus", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta FcotTypeMeta = new AciPropertyMeta("FcotType", "fcotType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Flags is held as a string. This list records the words the metadata allows for it, such as
    /// "ok", "checksum-failed" and "unknown-xcvr-type".
    /// </summary>
    public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"access-failed", "auth-failed", "checksum-failed", "defaultValue", "delayed-auth-failed", "emphasis-checksum-failed", "eth-compalint-failed", "init-failed", "ok", "ok-auth-success-no-md5", "ok-delayed-auth-success", "ok-no-md5", "sfp-speed-mismatch", "unknown", "unknown-xcvr-type", "vendor-crc-failed"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta GigEthCCMeta = new AciPropertyMeta("GigEthCC", "gigEthCC", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta GuiCalranexEIDMeta = new AciPropertyMeta("GuiCalranexEID", "guiCalranexEID", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta GuiCalranexPIDMeta = new AciPropertyMeta("GuiCalranexPID", "guiCalranexPID", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta GuiCalranexPNMeta = new AciPropertyMeta("GuiCalranexPN", "guiCalranexPN", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta GuiNameMeta = new AciPropertyMeta("GuiName", "guiName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta GuiPNMeta = new AciPropertyMeta("GuiPN", "guiPN", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta GuiRevMeta = new AciPropertyMeta("GuiRev", "guiRev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta GuiSNMeta = new AciPropertyMeta("GuiSN", "guiSN", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The field is a string, not a bool. The metadata allows "true", "false", "yes", "no" and
    /// "defaultValue", so code reading it must compare text.
    /// </summary>
    public static readonly AciPropertyMeta IsFcotPresentMeta = new AciPropertyMeta("IsFcotPresent", "isFcotPresent", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

    /// <summary>
    /// Unlike the byte entries, this range fits the uint type of the field exactly.
    /// </summary>
    public static readonly AciPropertyMeta MaxSpeedMeta = new AciPropertyMeta("MaxSpeed", "maxSpeed", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MinSpeedMeta = new AciPropertyMeta("MinSpeed", "minSpeed", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern describes a timestamp with a four-digit year, a two-digit month from 01 to 12, a
    /// two-digit day, a "T", then hours, minutes and seconds. An optional three-digit fraction and
    /// an optional +hh:mm offset may follow. The words "never" and "defaultValue" are also listed.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta PartNumberMeta = new AciPropertyMeta("PartNumber", "partNumber", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta Sff8472ComplMeta = new AciPropertyMeta("Sff8472Compl", "sff8472Compl", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "hw-failure", "inserted", "inserted-initializing", "removed", "unknown"}, new string[] {"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite entry. Its pattern allows up to three comma-separated words
    /// from created, modified and deleted, for example "created,modified" or a single "deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The string field type is described by this fixed list, which runs from "sfp" and "qsfp" to
    /// "cfp-100g", "dummy" and "unknown".
    /// </summary>
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cfp", "cfp-100g", "cfp-40g", "defaultValue", "dummy", "qsfp", "sfp", "unknown", "x2", "xfp"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TypeNameMeta = new AciPropertyMeta("TypeName", "typeName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta VendorDataMeta = new AciPropertyMeta("VendorData", "vendorData", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta VendorIdMeta = new AciPropertyMeta("VendorId", "vendorId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta VendorNameMeta = new AciPropertyMeta("VendorName", "vendorName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta VendorPnMeta = new AciPropertyMeta("VendorPn", "vendorPn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta VendorRevMeta = new AciPropertyMeta("VendorRev", "vendorRev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta VendorSnMeta = new AciPropertyMeta("VendorSn", "vendorSn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta VersionIdMeta = new AciPropertyMeta("VersionId", "versionId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta XcvrCodeMeta = new AciPropertyMeta("XcvrCode", "xcvrCode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta XcvrExtIdMeta = new AciPropertyMeta("XcvrExtId", "xcvrExtId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta XcvrIdMeta = new AciPropertyMeta("XcvrId", "xcvrId", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


    /// <summary>
    /// Ties the class name to the XML element name that WriteXml uses by default and to the
    /// "remotefcot" name. It marks the object as OutputOnly, repeats the two privileges held in
    /// AccessPrivilege, and lists every property entry in the same alphabetical order that WriteXml
    /// uses. If a field is added, it needs its own entry here, its own attribute write and its own
    /// case in LoadFromXml.
    /// </summary>
    public static readonly AciMoMeta Meta =  new AciMoMeta("SatmRemoteFcot", "satmRemoteFcot", "remotefcot", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment", "admin"}, new AciPropertyMeta[] {BaseResvd1Meta, BaseResvd2Meta, BaseResvd3Meta, BaseResvd4Meta, BrIn100MHzMeta, BrMaxMarginMeta, BrMinMarginMeta, CcexMeta, CcidMeta, ConnectTypeMeta, DateCodeMeta, DescriptionMeta, DiagMonTypeMeta, DistIn100mFor9uMeta, DistIn10mFor50uMeta, DistIn10mFor60uMeta, DistIn1mForCuMeta, DistInKmFor9uMeta, DnMeta, EncodingMeta, EnhOptionMeta, ExtOptionMeta, FCTxTypeMeta, FcotNumMeta, FcotStatusMeta, FcotTypeMeta, FlagsMeta, GigEthCCMeta, GuiCalranexEIDMeta, GuiCalranexPIDMeta, GuiCalranexPNMeta, GuiNameMeta, GuiPNMeta, GuiRevMeta, GuiSNMeta, IsFcotPresentMeta, MaxSpeedMeta, MinSpeedMeta, ModTsMeta, PartNumberMeta, RnMeta, Sff8472ComplMeta, StateMeta, StatusMeta, TypeMeta, TypeNameMeta, VendorDataMeta, VendorIdMeta, VendorNameMeta, VendorPnMeta, VendorRevMeta, VendorSnMeta, VersionIdMeta, XcvrCodeMeta, XcvrExtIdMeta, XcvrIdMeta});
}
}
