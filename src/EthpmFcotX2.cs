/*
 * Holds one object's set of read-only byte, unsigned-integer and string attributes and converts it
 * to and from a single XML element. LoadFromXml copies the attributes of one element into the
 * private fields and keeps unknown or unparsable attributes in the inherited xtraProperty map. It
 * then builds a child object through ClassFactory for each nested element and adds it to the
 * inherited child list. WriteXml does the reverse: under the All option it writes every field as
 * an attribute, then hands the same option to childWriteXml. The static AciPropertyMeta entries
 * and the class-level Meta object describe each attribute's name, value type and access.
 */
using System;

namespace Calranex.Aci
{

/// <summary>
/// dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here and come from the base
/// class chain, so their types and defaults are set there. Every value field below is private and
/// has only a getter. LoadFromXml is the only place in this class that assigns them, so an instance
/// from either constructor keeps default values (zero bytes, zero uints, null strings) until XML is
/// loaded into it.
/// </summary>
public class EthpmFcotX2 : ManagedObject
{
    /// <summary>
    /// Byte fields such as this one are parsed with XmlConvert.ToByte, so only text for 0 to 255 is
    /// accepted. A value like 300 or -1 throws inside LoadFromXml; the raw text then goes to
    /// xtraProperty and this field keeps whatever it held before.
    /// </summary>
    private byte apsStressEnv;
    /// <summary>
    /// Another byte read by XmlConvert.ToByte. On a fresh object, a missing attribute and an
    /// attribute of "0" both leave it at 0.
    /// </summary>
    private byte bitEncoding;
    /// <summary>
    /// Kept as the raw attribute text. LoadFromXml copies the string unchanged and WriteXml writes
    /// it back unchanged, so no numeric parsing or range check happens in this class.
    /// </summary>
    private string bitRateMbps;
    /// <summary>
    /// Stored exactly as the byte read from the attribute; nothing in this class recomputes it or
    /// compares it with the other fields.
    /// </summary>
    private byte checksum;
    /// <summary>
    /// Loaded from and written to the childAction attribute like any other field, but it has no
    /// entry in the Meta property list at the end and its getter is protected internal rather than
    /// public.
    /// </summary>
    private string childAction;
    /// <summary>
    /// The five calranex strings are independent plain-text fields filled from attributes of the
    /// same names. Nothing here keeps them in step with the gui strings further down, such as
    /// guiCalranexPN.
    /// </summary>
    private string calranexPN;
    private string calranexPid;
    private string calranexRev;
    private string calranexSN;
    private string calranexVid;
    private byte connectType;
    /// <summary>
    /// Plain text copied as received. The DateCodeMeta pattern is not applied when loading, so any
    /// text survives a load and write cycle.
    /// </summary>
    private string dateCode;
    /// <summary>
    /// Free text. Characters such as &amp; or &lt; are unescaped by the reader on load and escaped
    /// again by the writer on output, so the stored value is the plain text.
    /// </summary>
    private string description;
    /// <summary>
    /// Byte parsed with XmlConvert.ToByte like the other capability and type codes; no bit or flag
    /// meaning is decoded here.
    /// </summary>
    private byte diagOptMonCap;
    private string extVendorSpecific;
    /// <summary>
    /// The field and the attribute are spelled fCTxType, while the property and its meta entry use
    /// FCTxType. Both the LoadFromXml case and the WriteXml call must keep the lower-case f, or the
    /// value will no longer round-trip.
    /// </summary>
    private byte fCTxType;
    /// <summary>
    /// A byte, so the largest number it can hold is 255. A larger value in XML fails to parse and
    /// is kept only in xtraProperty.
    /// </summary>
    private byte fcotNum;
    private byte fcotStatus;
    private byte fcotType;
    /// <summary>
    /// String despite sitting among byte codes; it is copied verbatim, without a lookup.
    /// </summary>
    private string fibreType;
    private byte fiveVStressEnv;
    /// <summary>
    /// Stored as free text. FlagsMeta lists allowed words, but LoadFromXml does not check incoming
    /// values against that list, so any string is kept.
    /// </summary>
    private string flags;
    private byte gigEthCC;
    /// <summary>
    /// The seven gui strings are loaded and written one-to-one with their attributes. Their meta
    /// entries differ from the calranex ones only in the two numeric slots, not in how this class
    /// handles them.
    /// </summary>
    private string guiCalranexEID;
    private string guiCalranexPID;
    private string guiCalranexPN;
    private string guiName;
    private string guiPN;
    private string guiRev;
    private string guiSN;
    /// <summary>
    /// A string, not a bool. The text is copied as received, so "yes", "true" or any other word
    /// stays as written, and callers must compare the text themselves.
    /// </summary>
    private string isFcotPresent;
    private string lotCode;
    private byte lowPwrStartupCap;
    /// <summary>
    /// maxSpeed and minSpeed are parsed with XmlConvert.ToUInt32, which accepts 0 through
    /// 4294967295. A negative or larger number throws and is caught, leaving the field unchanged
    /// and the text in xtraProperty. Nothing here checks that minSpeed is not above maxSpeed.
    /// </summary>
    private uint maxSpeed;
    private uint minSpeed;
    /// <summary>
    /// Timestamp text kept as received. The ModTsMeta pattern describes the expected shape, but
    /// nothing here applies it when loading.
    /// </summary>
    private string modTs;
    private byte normalApsVolt;
    private string packageOui;
    /// <summary>
    /// One of several independent part-number-like strings (partNumber, vendorPn, calranexPN,
    /// guiPN). Each is filled only from its own attribute and none is derived from another.
    /// </summary>
    private string partNumber;
    private byte protocolType;
    private string range;
    /// <summary>
    /// Loaded and written back like any other byte, so a round trip keeps whatever value came in.
    /// </summary>
    private byte reserved;
    private string sonetSdhCode;
    /// <summary>
    /// state, like flags and type, is a string whose meta entry carries a list of allowed words
    /// that this class never enforces.
    /// </summary>
    private string state;
    private byte threeThreeVStressEnv;
    private string type;
    private string typeName;
    private string vendorName;
    /// <summary>
    /// The OUI fields are strings copied verbatim; no hexadecimal or numeric conversion is done on
    /// them.
    /// </summary>
    private string vendorOui;
    private string vendorPn;
    private string vendorRev;
    private string vendorSerNo;
    private string versionId;
    /// <summary>
    /// Four separate string fields, one per channel index 0 to 3, each loaded and written under its
    /// own attribute name. No array or loop ties them together, so adding a channel means adding a
    /// field, getter, switch case, write call and meta entry.
    /// </summary>
    private string waveLenCh0;
    private string waveLenCh1;
    private string waveLenCh2;
    private string waveLenCh3;
    /// <summary>
    /// Byte code parsed like the other byte fields; its name sets no special treatment in this
    /// class.
    /// </summary>
    private byte xcvrType;
    private string xgEthCode;
    private string xgFcCode;
    
    /// <summary>
    /// Sets bits 0, 1, 2 and 3, giving 1 + 2 + 4 + 8 = 15. MarkDirty is its only use in this class.
    /// </summary>
    private const uint FLD_MASK0 = (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3;
    
    #region public constructors
    /// <summary>
    /// Leaves the object detached: no parent is set and it is not added to any list. Every field
    /// keeps its default until LoadFromXml runs.
    /// </summary>
    public
    EthpmFcotX2()
    {
    }

    /// <summary>
    /// Links the two objects in a fixed order: this object first records pMo as its parent, then
    /// pMo adds this object to its own collection. A null pMo ends in a NullReferenceException at
    /// the AddManagedObject call, if SetParentManagedObject has not already thrown.
    /// </summary>
    public
    EthpmFcotX2(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        // Runs after SetParentManagedObject, so the child already points back at its parent by the
        // time pMo receives it.
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites dirtyMask0 with 15 instead of combining the bits, so any bit above bit 3 that was
    /// set before is cleared. The early return in WriteXml for the Dirty option goes through
    /// IsDirty, which is not defined in this class.
    /// </summary>
    public override void
    MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    #endregion // public constructors

    /// <summary>
    /// Each public property below is a getter over the field of the same name with no setter, so
    /// outside code can read but not change the values.
    /// </summary>
    public byte ApsStressEnv { get { return apsStressEnv; } }

    public byte BitEncoding { get { return bitEncoding; } }

    /// <summary>
    /// Returns null when no bitRateMbps attribute has been loaded, because string fields start as
    /// null. An attribute present but empty gives the empty string instead.
    /// </summary>
    public string BitRateMbps { get { return bitRateMbps; } }

    public byte Checksum { get { return checksum; } }

    /// <summary>
    /// Visible only to derived classes and the same assembly, unlike the other getters. WriteXml
    /// still writes childAction under option All, so the value does appear in serialized output.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }

    public string CalranexPN { get { return calranexPN; } }

    public string CalranexPid { get { return calranexPid; } }

    public string CalranexRev { get { return calranexRev; } }

    public string CalranexSN { get { return calranexSN; } }

    public string CalranexVid { get { return calranexVid; } }

    /// <summary>
    /// On a freshly constructed object this returns 0 both when the attribute was "0" and when it
    /// was missing or failed to parse, so callers can't tell these cases apart from the property
    /// alone.
    /// </summary>
    public byte ConnectType { get { return connectType; } }

    public string DateCode { get { return dateCode; } }

    public string Description { get { return description; } }

    public byte DiagOptMonCap { get { return diagOptMonCap; } }

    public string ExtVendorSpecific { get { return extVendorSpecific; } }

    public byte FCTxType { get { return fCTxType; } }

    public byte FcotNum { get { return fcotNum; } }

    public byte FcotStatus { get { return fcotStatus; } }

    public byte FcotType { get { return fcotType; } }

    public string FibreType { get { return fibreType; } }

    public byte FiveVStressEnv { get { return fiveVStressEnv; } }

    /// <summary>
    /// Returns the flag text as loaded; it is one string, not a parsed set of flag words.
    /// </summary>
    public string Flags { get { return flags; } }

    public byte GigEthCC { get { return gigEthCC; } }

    public string GuiCalranexEID { get { return guiCalranexEID; } }

    public string GuiCalranexPID { get { return guiCalranexPID; } }

    public string GuiCalranexPN { get { return guiCalranexPN; } }

    public string GuiName { get { return guiName; } }

    public string GuiPN { get { return guiPN; } }

    public string GuiRev { get { return guiRev; } }

    public string GuiSN { get { return guiSN; } }

    /// <summary>
    /// Callers should not convert this with bool.Parse without care, since a value such as "yes"
    /// from the allowed word list would throw there.
    /// </summary>
    public string IsFcotPresent { get { return isFcotPresent; } }

    public string LotCode { get { return lotCode; } }

    public byte LowPwrStartupCap { get { return lowPwrStartupCap; } }

    /// <summary>
    /// MaxSpeed and MinSpeed are the only uint properties; every other numeric property is a byte.
    /// </summary>
    public uint MaxSpeed { get { return maxSpeed; } }

    public uint MinSpeed { get { return minSpeed; } }

    public string ModTs { get { return modTs; } }

    public byte NormalApsVolt { get { return normalApsVolt; } }

    public string PackageOui { get { return packageOui; } }

    public string PartNumber { get { return partNumber; } }

    public byte ProtocolType { get { return protocolType; } }

    public string Range { get { return range; } }

    public byte Reserved { get { return reserved; } }

    public string SonetSdhCode { get { return sonetSdhCode; } }

    /// <summary>
    /// Returns the loaded state word or null. Nothing here updates it when other fields change.
    /// </summary>
    public string State { get { return state; } }

    public byte ThreeThreeVStressEnv { get { return threeThreeVStressEnv; } }

    public string Type { get { return type; } }

    public string TypeName { get { return typeName; } }

    public string VendorName { get { return vendorName; } }

    public string VendorOui { get { return vendorOui; } }

    public string VendorPn { get { return vendorPn; } }

    public string VendorRev { get { return vendorRev; } }

    public string VendorSerNo { get { return vendorSerNo; } }

    public string VersionId { get { return versionId; } }

    public string WaveLenCh0 { get { return waveLenCh0; } }

    public string WaveLenCh1 { get { return waveLenCh1; } }

    public string WaveLenCh2 { get { return waveLenCh2; } }

    public string WaveLenCh3 { get { return waveLenCh3; } }

    public byte XcvrType { get { return xcvrType; } }

    public string XgEthCode { get { return xgEthCode; } }

    public string XgFcCode { get { return xgFcCode; } }

    #region Add Child
    /// <summary>
    /// Appends mo to the inherited child list without calling SetParentManagedObject on it and
    /// without checking for duplicates. The same object can therefore appear twice in the list, and
    /// mo is not told who its parent is, unlike the parent-taking constructor.
    /// </summary>
    public void
    AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }
    #endregion // Add Child

    #region Xml
    //ethpmFcotX2
    public override void
    WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses the fixed element name ethpmFcotX2, which matches the second name given to Meta
        // below. Call the other overload to write the same content under a different element name.
        WriteXml(w, "ethpmFcotX2", option);
    }
    /// <summary>
    /// Writes one element whose attributes are this object's fields, then its children, then closes
    /// the element. The caller owns the writer and its position; this method neither flushes nor
    /// closes w.
    /// </summary>
    public override void
    WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty on an object that IsDirty reports clean, nothing is written, not even the
        // start tag, so the children are skipped too, even if some of them changed.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        // Past the early return the element is always opened here and closed at the end, so the
        // output always has a matching start and end tag.
        w.WriteStartElement(localName);
        // Every attribute below sits behind the same test for All. Any other option therefore
        // writes an element with no attributes of its own, followed only by what childWriteXml
        // emits. The order of these calls sets the attribute order in the output.
        if (option == WriteXmlOption.All)
        {
            // Numeric fields go through XmlConvert.ToString, which writes invariant decimal
            // digits: a byte of 7 becomes "7" regardless of the current culture. This matches what
            // XmlConvert.ToByte reads back in LoadFromXml.
            w.WriteAttributeString("apsStressEnv", System.Xml.XmlConvert.ToString(apsStressEnv));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bitEncoding", System.Xml.XmlConvert.ToString(bitEncoding));
        }
        if (option == WriteXmlOption.All)
        {
            // String fields are passed as stored. The writer escapes characters such as & and < in
            // attribute values, so text loaded with those characters round-trips.
            w.WriteAttributeString("bitRateMbps", bitRateMbps);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("checksum", System.Xml.XmlConvert.ToString(checksum));
        }
        if (option == WriteXmlOption.All)
        {
            // childAction is written here like the other fields even though it has no meta entry;
            // LoadFromXml has a matching case, so it round-trips.
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("calranexPN", calranexPN);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("calranexPid", calranexPid);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("calranexRev", calranexRev);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("calranexSN", calranexSN);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("calranexVid", calranexVid);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("connectType", System.Xml.XmlConvert.ToString(connectType));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dateCode", dateCode);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("description", description);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("diagOptMonCap", System.Xml.XmlConvert.ToString(diagOptMonCap));
        }
        if (option == WriteXmlOption.All)
        {
            // dn belongs to the base class and is written before rn. LoadFromXml relies on that
            // order when it derives an empty rn from dn.
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("extVendorSpecific", extVendorSpecific);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fCTxType", System.Xml.XmlConvert.ToString(fCTxType));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fcotNum", System.Xml.XmlConvert.ToString(fcotNum));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fcotStatus", System.Xml.XmlConvert.ToString(fcotStatus));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fcotType", System.Xml.XmlConvert.ToString(fcotType));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fibreType", fibreType);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fiveVStressEnv", System.Xml.XmlConvert.ToString(fiveVStressEnv));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("flags", flags);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("gigEthCC", System.Xml.XmlConvert.ToString(gigEthCC));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("guiCalranexEID", guiCalranexEID);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("guiCalranexPID", guiCalranexPID);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("guiCalranexPN", guiCalranexPN);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("guiName", guiName);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("guiPN", guiPN);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("guiRev", guiRev);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("guiSN", guiSN);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("isFcotPresent", isFcotPresent);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lotCode", lotCode);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lowPwrStartupCap", System.Xml.XmlConvert.ToString(lowPwrStartupCap));
        }
        if (option == WriteXmlOption.All)
        {
            // uint fields also use XmlConvert.ToString, so 100000 becomes "100000" with no
            // grouping separators, and the full range up to 4294967295 is written without loss.
            w.WriteAttributeString("maxSpeed", System.Xml.XmlConvert.ToString(maxSpeed));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("minSpeed", System.Xml.XmlConvert.ToString(minSpeed));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("normalApsVolt", System.Xml.XmlConvert.ToString(normalApsVolt));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("packageOui", packageOui);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("partNumber", partNumber);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("protocolType", System.Xml.XmlConvert.ToString(protocolType));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("range", range);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("reserved", System.Xml.XmlConvert.ToString(reserved));
        }
        // The pattern counts square brackets with a balancing group and accepts only a slash
        // outside brackets, so dn a/b[c/d]/x gives x, not d]/x. A dn with no slash outside
        // brackets does not match and is written back whole.
        if (option == WriteXmlOption.All)
        {
            // When rn is empty but dn is set, the written rn is taken from dn. The pattern
            // removes everything up to and including the last slash, so dn "a/b/fcotx2" gives rn
            // "fcotx2". The stored rn field itself is left unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sonetSdhCode", sonetSdhCode);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("state", state);
        }
        if (option == WriteXmlOption.All)
        {
            // status is another inherited field, written like the others under All. Its meta entry
            // is the only ReadWrite one in this class.
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("threeThreeVStressEnv", System.Xml.XmlConvert.ToString(threeThreeVStressEnv));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("type", type);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("typeName", typeName);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("vendorName", vendorName);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("vendorOui", vendorOui);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("vendorPn", vendorPn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("vendorRev", vendorRev);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("vendorSerNo", vendorSerNo);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("versionId", versionId);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("waveLenCh0", waveLenCh0);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("waveLenCh1", waveLenCh1);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("waveLenCh2", waveLenCh2);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("waveLenCh3", waveLenCh3);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("xcvrType", System.Xml.XmlConvert.ToString(xcvrType));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("xgEthCode", xgEthCode);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("xgFcCode", xgFcCode);
        }
        // Children come after all attributes and before the end tag. An attribute write moved
        // below this call would follow child content, which an XmlWriter rejects. The same option
        // value is passed on to childWriteXml.
        childWriteXml(w, option);
        // Closes the innermost open element. If childWriteXml left an inner element open, that one
        // is closed instead of this one, so children must balance their own start and end calls.
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads the element the reader is positioned on: first its attributes into fields, then,
    /// unless the element is empty, each child element into a new object, stopping at this
    /// element's end tag. The reader must be on the element's start node when called. Attributes
    /// absent from the XML leave their fields untouched, so loading into a used object merges
    /// rather than resets.
    /// </summary>
    public override void
    LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before the attribute loop because IsEmptyElement reports false once the reader
        // sits on an attribute node. Read later, it would make an empty element look like one with
        // content.
        bool isEmptyElement = r.IsEmptyElement;
        // The handle is stored before any parsing, and the same handle is passed to each child's
        // LoadFromXml below, so the whole loaded subtree shares it. A null handle, the default, is
        // passed along unchanged.
        SetHandle(Acihandle);

        // Walks attributes in document order. Namespace declarations such as xmlns count as
        // attributes to the reader too and fall to the default branch. When the element has no
        // more attributes, the reader stays on the last one; with none at all it stays on the
        // element.
        while (r.MoveToNextAttribute())
        {
            // The try covers one attribute at a time, so a bad value costs only that attribute and
            // the loop goes on with the next.
            try
            {
                // Names are matched case-sensitively, exactly as spelled in WriteXml. An attribute
                // named ApsStressEnv with a capital A falls to the default branch.
                switch (r.Name)
                {
                    case "apsStressEnv":
                        // "12" sets the field to 12, while "256" or "x" throws. The catch then
                        // stores the text in xtraProperty and this field is left as it was.
                        apsStressEnv = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "bitEncoding":
                        bitEncoding = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "bitRateMbps":
                        // Strings are taken verbatim. An empty attribute sets the field to the
                        // empty string rather than leaving the old value.
                        bitRateMbps = r.Value;
                        break;

                    case "checksum":
                        checksum = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "calranexPN":
                        calranexPN = r.Value;
                        break;

                    case "calranexPid":
                        calranexPid = r.Value;
                        break;

                    case "calranexRev":
                        calranexRev = r.Value;
                        break;

                    case "calranexSN":
                        calranexSN = r.Value;
                        break;

                    case "calranexVid":
                        calranexVid = r.Value;
                        break;

                    case "connectType":
                        connectType = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "dateCode":
                        dateCode = r.Value;
                        break;

                    case "description":
                        description = r.Value;
                        break;

                    case "diagOptMonCap":
                        diagOptMonCap = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "dn":
                        // dn overwrites the inherited field immediately, which the rn case below
                        // depends on when rn arrives empty.
                        dn = r.Value;
                        break;

                    case "extVendorSpecific":
                        extVendorSpecific = r.Value;
                        break;

                    case "fCTxType":
                        fCTxType = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "fcotNum":
                        fcotNum = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "fcotStatus":
                        fcotStatus = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "fcotType":
                        fcotType = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "fibreType":
                        fibreType = r.Value;
                        break;

                    case "fiveVStressEnv":
                        fiveVStressEnv = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "flags":
                        flags = r.Value;
                        break;

                    case "gigEthCC":
                        gigEthCC = System.Xml.XmlConvert.ToByte(r.Value);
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

                    case "lotCode":
                        lotCode = r.Value;
                        break;

                    case "lowPwrStartupCap":
                        lowPwrStartupCap = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "maxSpeed":
                        // "40000" sets 40000; "-1" or "4294967296" throws, and the field keeps
                        // whatever it held before this load.
                        maxSpeed = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "minSpeed":
                        minSpeed = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "modTs":
                        modTs = r.Value;
                        break;

                    case "normalApsVolt":
                        normalApsVolt = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "packageOui":
                        packageOui = r.Value;
                        break;

                    case "partNumber":
                        partNumber = r.Value;
                        break;

                    case "protocolType":
                        protocolType = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "range":
                        range = r.Value;
                        break;

                    case "reserved":
                        reserved = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "rn":
                        // An empty rn attribute is replaced by a value cut from dn with the same
                        // bracket-aware pattern WriteXml uses, so dn a/b/fcotx2 gives fcotx2. If
                        // dn is still null or empty here, including when the dn attribute comes
                        // later in the element, rn becomes the empty text as received. A non-empty
                        // rn is kept as is and not checked against dn.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                        break;

                    case "sonetSdhCode":
                        sonetSdhCode = r.Value;
                        break;

                    case "state":
                        state = r.Value;
                        break;

                    case "status":
                        // status is stored without checking it against the StatusMeta pattern, so
                        // an unexpected word is kept.
                        status = r.Value;
                        break;

                    case "threeThreeVStressEnv":
                        threeThreeVStressEnv = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "type":
                        type = r.Value;
                        break;

                    case "typeName":
                        typeName = r.Value;
                        break;

                    case "vendorName":
                        vendorName = r.Value;
                        break;

                    case "vendorOui":
                        vendorOui = r.Value;
                        break;

                    case "vendorPn":
                        vendorPn = r.Value;
                        break;

                    case "vendorRev":
                        vendorRev = r.Value;
                        break;

                    case "vendorSerNo":
                        vendorSerNo = r.Value;
                        break;

                    case "versionId":
                        versionId = r.Value;
                        break;

                    case "waveLenCh0":
                        waveLenCh0 = r.Value;
                        break;

                    case "waveLenCh1":
                        waveLenCh1 = r.Value;
                        break;

                    case "waveLenCh2":
                        waveLenCh2 = r.Value;
                        break;

                    case "waveLenCh3":
                        waveLenCh3 = r.Value;
                        break;

                    case "xcvrType":
                        xcvrType = System.Xml.XmlConvert.ToByte(r.Value);
                        break;

                    case "xgEthCode":
                        xgEthCode = r.Value;
                        break;

                    case "xgFcCode":
                        xgFcCode = r.Value;
                        break;
                    // Any attribute name not matched above lands here, keyed by
                    // Utils.FirstCharUpper of the name, so unknown attributes are kept rather than
                    // dropped.
                    default:
                        {
                            // If this Add throws for any reason, the catch below runs and stores
                            // the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                }
            }
            catch
            {
                // Any failure in the try lands here, whether a parse error in a typed case or a
                // failed Add in the default branch. The raw text is stored under the same key form
                // the default branch uses. An exception thrown from this line would leave the
                // method.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

		// An element written as a self-closing tag has no child content and no end tag to wait
		// for, so reading on would consume nodes that belong to the parent.
		if (isEmptyElement)
		{
			return;
		}
		
        // Each Read advances one node. The loop ends at this element's end tag, or when the reader
        // runs out of input, in which case the method simply returns.
        while (r.Read())
        {
            // The first end tag met at this level is this element's own, because each child's
            // LoadFromXml is expected to consume its subtree up to and including its own end tag.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                return;
            }

            // Text, whitespace, comments and other non-element nodes between children are skipped,
            // so any text content of this element is discarded.
            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }

            // The element name alone picks which object ClassFactory builds; no attribute is
            // consulted for that choice.
            AciBase acb = ClassFactory.CreateObject(r.Name);
            // The child is added to the list before it is loaded, so if its LoadFromXml throws,
            // the partly filled child stays in the list.
            child.Add(acb);
            // Loading recurses with the same reader and handle. The child must leave the reader on
            // its own end tag, or on its start tag if empty, so that the next Read here continues
            // with the following sibling.
            acb.LoadFromXml(r, Acihandle);
        }
    }
    #endregion // Xml

    #region No Parent DN
    /// <summary>
    /// Returns the fixed text None instead of building a parent DN from any field. string.Format
    /// with no arguments just returns its format string, so the result never changes.
    /// </summary>
    public string
    MakePDn()
    {
        return
        string.Format("None");

    }
    #endregion // No Parent DN

    /// <summary>
    /// Public, static and mutable, so its elements can be changed at run time. The same two strings
    /// are given again as a separate array to Meta below, so editing one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = {
                                                 "access-connectivity-l1",
                                                 "admin",
										     };

    #region Meta Information
    /// <summary>
    /// Each AciPropertyMeta below pairs the property name with the attribute name used in
    /// LoadFromXml and WriteXml, the CLR value type, a version value and an access type. When a
    /// property is added or renamed, the entry must change together with the field, the getter, the
    /// switch case and the write call.
    /// </summary>
    public static readonly AciPropertyMeta ApsStressEnvMeta = new AciPropertyMeta("ApsStressEnv",					/* C++ name */
                                                                            "apsStressEnv",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta BitEncodingMeta = new AciPropertyMeta("BitEncoding",					/* C++ name */
                                                                            "bitEncoding",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    /// <summary>
    /// String entries such as this one pass the pattern ([0-9]+,?)* in the pattern slot. It matches
    /// digit groups with optional commas, such as 10,20, and also the empty string. LoadFromXml
    /// does not apply it, so any text is still accepted on load.
    /// </summary>
    public static readonly AciPropertyMeta BitRateMbpsMeta = new AciPropertyMeta("BitRateMbps",					/* C++ name */
                                                                            "bitRateMbps",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    /// <summary>
    /// Byte and uint entries pass null in the pattern slot and, like every entry here, the single
    /// range text 0-4294967295, the full span of a 32-bit unsigned integer. Actual parsing limits
    /// come from XmlConvert.ToByte or ToUInt32 in LoadFromXml, not from this text.
    /// </summary>
    public static readonly AciPropertyMeta ChecksumMeta = new AciPropertyMeta("Checksum",					/* C++ name */
                                                                            "checksum",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta CalranexPNMeta = new AciPropertyMeta("CalranexPN",					/* C++ name */
                                                                            "calranexPN",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta CalranexPidMeta = new AciPropertyMeta("CalranexPid",					/* C++ name */
                                                                            "calranexPid",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta CalranexRevMeta = new AciPropertyMeta("CalranexRev",					/* C++ name */
                                                                            "calranexRev",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta CalranexSNMeta = new AciPropertyMeta("CalranexSN",					/* C++ name */
                                                                            "calranexSN",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta CalranexVidMeta = new AciPropertyMeta("CalranexVid",					/* C++ name */
                                                                            "calranexVid",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta ConnectTypeMeta = new AciPropertyMeta("ConnectType",					/* C++ name */
                                                                            "connectType",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta DateCodeMeta = new AciPropertyMeta("DateCode",					/* C++ name */
                                                                            "dateCode",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta DescriptionMeta = new AciPropertyMeta("Description",					/* C++ name */
                                                                            "description",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta DiagOptMonCapMeta = new AciPropertyMeta("DiagOptMonCap",					/* C++ name */
                                                                            "diagOptMonCap",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );
    /// <summary>
    /// Describes the inherited dn field. Dn and Rn are the only entries that pass (uint)0 and 256
    /// in the two slots that are null for most properties; the gui strings and typeName pass
    /// (uint)0 and 512 there instead.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",					/* C++ name */
                                                                            "dn",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            (uint)0,
                                                                            256,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta ExtVendorSpecificMeta = new AciPropertyMeta("ExtVendorSpecific",					/* C++ name */
                                                                            "extVendorSpecific",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta FCTxTypeMeta = new AciPropertyMeta("FCTxType",					/* C++ name */
                                                                            "fCTxType",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta FcotNumMeta = new AciPropertyMeta("FcotNum",					/* C++ name */
                                                                            "fcotNum",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta FcotStatusMeta = new AciPropertyMeta("FcotStatus",					/* C++ name */
                                                                            "fcotStatus",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta FcotTypeMeta = new AciPropertyMeta("FcotType",					/* C++ name */
                                                                            "fcotType",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta FibreTypeMeta = new AciPropertyMeta("FibreType",					/* C++ name */
                                                                            "fibreType",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta FiveVStressEnvMeta = new AciPropertyMeta("FiveVStressEnv",					/* C++ name */
                                                                            "fiveVStressEnv",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    /// <summary>
    /// The word list for Flags names the values the property is declared to take. The field is
    /// still a plain string, and LoadFromXml stores any word, including one missing from this list.
    /// </summary>
    public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags",					/* C++ name */
                                                                            "flags",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                          "access-failed",
                                                                                          "auth-failed",
                                                                                          "checksum-failed",
                                                                                          "defaultValue",
                                                                                          "delayed-auth-failed",
                                                                                          "emphasis-checksum-failed",
                                                                                          "eth-compalint-failed",
                                                                                          "init-failed",
                                                                                          "ok",
                                                                                          "ok-auth-success-no-md5",
                                                                                          "ok-delayed-auth-success",
                                                                                          "ok-no-md5",
                                                                                          "sfp-speed-mismatch",
                                                                                          "unknown",
                                                                                          "unknown-xcvr-type",
                                                                                          "vendor-crc-failed",
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta GigEthCCMeta = new AciPropertyMeta("GigEthCC",					/* C++ name */
                                                                            "gigEthCC",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    /// <summary>
    /// The gui entries carry no pattern and no word list, unlike the calranex strings earlier, so
    /// only the two numeric slots set them apart.
    /// </summary>
    public static readonly AciPropertyMeta GuiCalranexEIDMeta = new AciPropertyMeta("GuiCalranexEID",					/* C++ name */
                                                                            "guiCalranexEID",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            (uint)0,
                                                                            512,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta GuiCalranexPIDMeta = new AciPropertyMeta("GuiCalranexPID",					/* C++ name */
                                                                            "guiCalranexPID",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            (uint)0,
                                                                            512,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta GuiCalranexPNMeta = new AciPropertyMeta("GuiCalranexPN",					/* C++ name */
                                                                            "guiCalranexPN",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            (uint)0,
                                                                            512,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta GuiNameMeta = new AciPropertyMeta("GuiName",					/* C++ name */
                                                                            "guiName",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            (uint)0,
                                                                            512,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta GuiPNMeta = new AciPropertyMeta("GuiPN",					/* C++ name */
                                                                            "guiPN",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            (uint)0,
                                                                            512,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta GuiRevMeta = new AciPropertyMeta("GuiRev",					/* C++ name */
                                                                            "guiRev",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            (uint)0,
                                                                            512,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta GuiSNMeta = new AciPropertyMeta("GuiSN",					/* C++ name */
                                                                            "guiSN",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            (uint)0,
                                                                            512,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    /// <summary>
    /// IsFcotPresent takes words rather than a bool. Both yes/no and true/false appear in the list,
    /// so code reading the field has to handle either pair.
    /// </summary>
    public static readonly AciPropertyMeta IsFcotPresentMeta = new AciPropertyMeta("IsFcotPresent",					/* C++ name */
                                                                            "isFcotPresent",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                          "defaultValue",
                                                                                          "false",
                                                                                          "no",
                                                                                          "true",
                                                                                          "yes",
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta LotCodeMeta = new AciPropertyMeta("LotCode",					/* C++ name */
                                                                            "lotCode",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta LowPwrStartupCapMeta = new AciPropertyMeta("LowPwrStartupCap",					/* C++ name */
                                                                            "lowPwrStartupCap",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta MaxSpeedMeta = new AciPropertyMeta("MaxSpeed",					/* C++ name */
                                                                            "maxSpeed",				/* MIT name */
                                                                            typeof(System.UInt32),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta MinSpeedMeta = new AciPropertyMeta("MinSpeed",					/* C++ name */
                                                                            "minSpeed",				/* MIT name */
                                                                            typeof(System.UInt32),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    /// <summary>
    /// The ModTs pattern describes a four-digit year, a month 01 to 12 and a day 00 to 31, a T,
    /// then hours 00 to 23 with minutes and seconds. An optional three-digit fraction and an
    /// optional +hh:mm offset may follow. The word list adds never. The doubled backslashes are C#
    /// escapes that become single backslashes in the pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",					/* C++ name */
                                                                            "modTs",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                                                                            new string[] {
                                                                                          "defaultValue",
                                                                                          "never",
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta NormalApsVoltMeta = new AciPropertyMeta("NormalApsVolt",					/* C++ name */
                                                                            "normalApsVolt",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta PackageOuiMeta = new AciPropertyMeta("PackageOui",					/* C++ name */
                                                                            "packageOui",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta PartNumberMeta = new AciPropertyMeta("PartNumber",					/* C++ name */
                                                                            "partNumber",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta ProtocolTypeMeta = new AciPropertyMeta("ProtocolType",					/* C++ name */
                                                                            "protocolType",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta RangeMeta = new AciPropertyMeta("Range",					/* C++ name */
                                                                            "range",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta ReservedMeta = new AciPropertyMeta("Reserved",					/* C++ name */
                                                                            "reserved",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );
    /// <summary>
    /// Describes the inherited rn field, which LoadFromXml and WriteXml derive from dn when it is
    /// empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",					/* C++ name */
                                                                            "rn",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            (uint)0,
                                                                            256,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta SonetSdhCodeMeta = new AciPropertyMeta("SonetSdhCode",					/* C++ name */
                                                                            "sonetSdhCode",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    /// <summary>
    /// State words are stored as text; nothing in this class maps them to an enum or rejects
    /// others.
    /// </summary>
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State",					/* C++ name */
                                                                            "state",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                          "defaultValue",
                                                                                          "hw-failure",
                                                                                          "inserted",
                                                                                          "inserted-initializing",
                                                                                          "removed",
                                                                                          "unknown",
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    /// <summary>
    /// The only ReadWrite entry in this class. Its pattern allows up to three comma-separated words
    /// from created, modified and deleted, such as created,modified, and also the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",					/* C++ name */
                                                                            "status",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadWrite,
                                                                            null,
                                                                            null,
                                                                            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta ThreeThreeVStressEnvMeta = new AciPropertyMeta("ThreeThreeVStressEnv",					/* C++ name */
                                                                            "threeThreeVStressEnv",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    /// <summary>
    /// The words listed for Type are declared values only; LoadFromXml copies whatever text
    /// arrives.
    /// </summary>
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type",					/* C++ name */
                                                                            "type",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                          "cfp",
                                                                                          "cfp-100g",
                                                                                          "cfp-40g",
                                                                                          "defaultValue",
                                                                                          "dummy",
                                                                                          "qsfp",
                                                                                          "sfp",
                                                                                          "unknown",
                                                                                          "x2",
                                                                                          "xfp",
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    /// <summary>
    /// TypeName shares the (uint)0 and 512 slot values with the gui strings, though it sits apart
    /// from them in the list.
    /// </summary>
    public static readonly AciPropertyMeta TypeNameMeta = new AciPropertyMeta("TypeName",					/* C++ name */
                                                                            "typeName",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            (uint)0,
                                                                            512,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta VendorNameMeta = new AciPropertyMeta("VendorName",					/* C++ name */
                                                                            "vendorName",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta VendorOuiMeta = new AciPropertyMeta("VendorOui",					/* C++ name */
                                                                            "vendorOui",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta VendorPnMeta = new AciPropertyMeta("VendorPn",					/* C++ name */
                                                                            "vendorPn",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta VendorRevMeta = new AciPropertyMeta("VendorRev",					/* C++ name */
                                                                            "vendorRev",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta VendorSerNoMeta = new AciPropertyMeta("VendorSerNo",					/* C++ name */
                                                                            "vendorSerNo",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta VersionIdMeta = new AciPropertyMeta("VersionId",					/* C++ name */
                                                                            "versionId",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta WaveLenCh0Meta = new AciPropertyMeta("WaveLenCh0",					/* C++ name */
                                                                            "waveLenCh0",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta WaveLenCh1Meta = new AciPropertyMeta("WaveLenCh1",					/* C++ name */
                                                                            "waveLenCh1",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta WaveLenCh2Meta = new AciPropertyMeta("WaveLenCh2",					/* C++ name */
                                                                            "waveLenCh2",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta WaveLenCh3Meta = new AciPropertyMeta("WaveLenCh3",					/* C++ name */
                                                                            "waveLenCh3",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta XcvrTypeMeta = new AciPropertyMeta("XcvrType",					/* C++ name */
                                                                            "xcvrType",				/* MIT name */
                                                                            typeof(System.Byte),    /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta XgEthCodeMeta = new AciPropertyMeta("XgEthCode",					/* C++ name */
                                                                            "xgEthCode",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    public static readonly AciPropertyMeta XgFcCodeMeta = new AciPropertyMeta("XgFcCode",					/* C++ name */
                                                                            "xgFcCode",				/* MIT name */
                                                                            typeof(System.String),  /* value type */
                                                                            Calranex.Aci._VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadOnly,
                                                                            null,
                                                                            null,
                                                                            "([0-9]+,?)*",
                                                                            new string[] {
                                                                                         },
                                                                            new string[] {"0-4294967295"}
                                                                          );

    /// <summary>
    /// The first two strings are the class name and the element name that WriteXml uses. They are
    /// followed by the third string fcotx2, the OutputOnly access type, an empty array, and a
    /// privilege array repeating AccessPrivilege's two words. The property array lists one entry
    /// per written attribute except childAction, so a new attribute needs its meta entry added here
    /// too.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
               /*        */ "EthpmFcotX2",
               /*        */ "ethpmFcotX2",
							"fcotx2",
               /*        */ Calranex.Aci._VersionMeta.Version102j,
                              AciMoMeta.AccessType.OutputOnly,
                              new string[] {},
                              new string[] {"access-connectivity-l1", "admin"},
                              new AciPropertyMeta[]{
                                                     ApsStressEnvMeta,
                                                     BitEncodingMeta,
                                                     BitRateMbpsMeta,
                                                     ChecksumMeta,
                                                     CalranexPNMeta,
                                                     CalranexPidMeta,
                                                     CalranexRevMeta,
                                                     CalranexSNMeta,
                                                     CalranexVidMeta,
                                                     ConnectTypeMeta,
                                                     DateCodeMeta,
                                                     DescriptionMeta,
                                                     DiagOptMonCapMeta,
                                                     DnMeta,
                                                     ExtVendorSpecificMeta,
                                                     FCTxTypeMeta,
                                                     FcotNumMeta,
                                                     FcotStatusMeta,
                                                     FcotTypeMeta,
                                                     FibreTypeMeta,
                                                     FiveVStressEnvMeta,
                                                     FlagsMeta,
                                                     GigEthCCMeta,
                                                     GuiCalranexEIDMeta,
                                                     GuiCalranexPIDMeta,
                                                     GuiCalranexPNMeta,
                                                     GuiNameMeta,
                                                     GuiPNMeta,
                                                     GuiRevMeta,
                                                     GuiSNMeta,
                                                     IsFcotPresentMeta,
                                                     LotCodeMeta,
                                                     LowPwrStartupCapMeta,
                                                     MaxSpeedMeta,
                                                     MinSpeedMeta,
                                                     ModTsMeta,
                                                     NormalApsVoltMeta,
                                                     PackageOuiMeta,
                                                     PartNumberMeta,
                                                     ProtocolTypeMeta,
                                                     RangeMeta,
                                                     ReservedMeta,
                                                     RnMeta,
                                                     SonetSdhCodeMeta,
                                                     StateMeta,
                                                     StatusMeta,
                                                     ThreeThreeVStressEnvMeta,
                                                     TypeMeta,
                                                     TypeNameMeta,
                                                     VendorNameMeta,
                                                     VendorOuiMeta,
                                                     VendorPnMeta,
                                                     VendorRevMeta,
                                                     VendorSerNoMeta,
                                                     VersionIdMeta,
                                                     WaveLenCh0Meta,
                                                     WaveLenCh1Meta,
                                                     WaveLenCh2Meta,
                                                     WaveLenCh3Meta,
                                                     XcvrTypeMeta,
                                                     XgEthCodeMeta,
                                                     XgFcCodeMeta
                                                   }
                            );

    #endregion // Meta Information
} // EthpmFcotX2

} // Calranex.Aci
