/*
 * Mirrors one firmware record as an object: its attributes are parsed from XML, held in private
 * fields, and written back out as a "firmwareFirmware" element along with any child objects. Most
 * fields are read-only and change only in LoadFromXml. DeleteIt, Latest and Name can be set, and
 * each setter flags its change in dirtyMask0. WriteXml reads those bits so that a Dirty write
 * sends only what changed, while an All write sends every attribute. Attributes that are unknown
 * or cannot be parsed go into xtraProperty, and WriteXml writes them back out under the same name,
 * so their raw text survives a load and a write.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class FirmwareFirmware : ManagedObject {
        #region "Constants"
        /// <summary>
        /// Bits 16, 32 and 64 belong to the three writable fields. WriteXml also tests bits 1, 2, 4
        /// and 8 for dn, rn, status and the extra properties, so FLD_MASK0 (127) covers all seven
        /// bits.
        /// </summary>
        private const uint FLD_MASK0_DELETEIT = 16U;
        private const uint FLD_MASK0_LATEST = 32U;
        private const uint FLD_MASK0_NAME = 64U;
        private const uint FLD_MASK0 = 127U;
        #endregion

        #region "Static"
        #endregion

        #region "Fields"

/// <summary>
/// All fields start out null or zero and are filled only by LoadFromXml, apart from the three
/// fields with setters.
/// </summary>
private string autoloadCatalog;
private string checksum;
private string childAction;
private string deleteIt;
private string description;
private string dnldStatus;
private string downloadDate;
private string fullVersion;
private string iUrl;
private string isoname;
private string latest;
private string lcOwn;
private string minorVersion;
private string modTs;
private string name;
private string releaseDate;
/// <summary>
/// Parsed with XmlConvert.ToUInt32, so attribute text that is not an unsigned 32-bit number ends up
/// in xtraProperty under "Size" and this field keeps its earlier value.
/// </summary>
private UInt32 size;
private string type;
/// <summary>
/// Parsed as an unsigned 16-bit number, so a value such as "70000" overflows and is kept as raw
/// text in xtraProperty under "Uid".
/// </summary>
private UInt16 uid;
private string url;
private string version;
        #endregion

        #region "Properties"

public string AutoloadCatalog
                                                                            {
            get { return autoloadCatalog; }
        }
public string Checksum
                                                                            {
            get { return checksum; }
        }
protected internal string ChildAction
                                                                            {
            get { return childAction; }
        }
                /// <summary>
                /// The pattern accepts only these five whole words; RegularExpressionAttribute also
                /// lets null and empty strings through.
                /// </summary>
                [System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"^(defaultValue|false|no|true|yes)$")]
public string DeleteIt
                                                                            {
            get { return deleteIt; }
            set {
                // ValidateProperty throws ValidationException before the dirty bit or field is
                // touched, so a rejected value such as "maybe" leaves the object unchanged.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "DeleteIt" });
                dirtyMask0 |= FLD_MASK0_DELETEIT; deleteIt = value; 
            }
        }
public string Description
                                                                            {
            get { return description; }
        }
public string DnldStatus
                                                                            {
            get { return dnldStatus; }
        }
public string DownloadDate
                                                                            {
            get { return downloadDate; }
        }
public string FullVersion
                                                                            {
            get { return fullVersion; }
        }
public string IUrl
                                                                            {
            get { return iUrl; }
        }
public string Isoname
                                                                            {
            get { return isoname; }
        }
                /// <summary>
                /// Same five-word rule as DeleteIt, enforced by the setter below through the
                /// validator.
                /// </summary>
                [System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"^(defaultValue|false|no|true|yes)$")]
public string Latest
                                                                            {
            get { return latest; }
            set {
                // Validation comes first, so a failed set neither changes latest nor marks it
                // dirty.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Latest" });
                dirtyMask0 |= FLD_MASK0_LATEST; latest = value; 
            }
        }
public string LcOwn
                                                                            {
            get { return lcOwn; }
        }
public string MinorVersion
                                                                            {
            get { return minorVersion; }
        }
public string ModTs
                                                                            {
            get { return modTs; }
        }
public string Name
                                                                            {
            get { return name; }
            // Name has no validation, and the setter marks the field dirty even when the new value
            // equals the old one.
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }
public string ReleaseDate
                                                                            {
            get { return releaseDate; }
        }
public UInt32 Size
                                                                            {
            get { return size; }
        }
public string Type
                                                                            {
            get { return type; }
        }
public UInt16 Uid
                                                                            {
            get { return uid; }
        }
public string Url
                                                                            {
            get { return url; }
        }
public string Version
                                                                            {
            get { return version; }
        }
        #endregion

        #region "Access Privileges"

        /// <summary>
        /// Lists the single privilege name, matching the privilege array passed into Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        #endregion

        #region "Meta Information"

        /// <summary>
        /// Each property meta records the code name, the XML attribute name, the CLR type, the
        /// access kind and the limits (lengths, patterns, allowed words) for one attribute; only
        /// DeleteIt, Latest and Status are ReadWrite, and Name is Naming.
        /// </summary>
        public static readonly AciPropertyMeta AutoloadCatalogMeta = new AciPropertyMeta("AutoloadCatalog", "autoloadCatalog", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ChecksumMeta = new AciPropertyMeta("Checksum", "checksum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DeleteItMeta = new AciPropertyMeta("DeleteIt", "deleteIt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescriptionMeta = new AciPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn, Rn and Status have meta here but no field in this class; WriteXml and LoadFromXml
        /// use the inherited dn, rn and status members for them.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnldStatusMeta = new AciPropertyMeta("DnldStatus", "dnldStatus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "download-failed", "downloaded", "downloading", "not-queued", "queued" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DownloadDateMeta = new AciPropertyMeta("DownloadDate", "downloadDate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FullVersionMeta = new AciPropertyMeta("FullVersion", "fullVersion", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IUrlMeta = new AciPropertyMeta("IUrl", "iUrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IsonameMeta = new AciPropertyMeta("Isoname", "isoname", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LatestMeta = new AciPropertyMeta("Latest", "latest", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MinorVersionMeta = new AciPropertyMeta("MinorVersion", "minorVersion", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ReleaseDateMeta = new AciPropertyMeta("ReleaseDate", "releaseDate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta("Size", "size", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "catalog", "controller", "defaultValue", "switch" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UrlMeta = new AciPropertyMeta("Url", "url", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming pattern "fw-{name}" matches MakeRn, the child class names list what
        /// LoadFromXml may meet as nested elements, and the property array holds all 23 metas
        /// above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareFirmware", "firmwareFirmware", "fw-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "FirmwareRtFirmware", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { AutoloadCatalogMeta, ChecksumMeta, DeleteItMeta, DescriptionMeta, DnMeta, DnldStatusMeta, DownloadDateMeta, FullVersionMeta, IUrlMeta, IsonameMeta, LatestMeta, LcOwnMeta, MinorVersionMeta, ModTsMeta, NameMeta, ReleaseDateMeta, RnMeta, SizeMeta, StatusMeta, TypeMeta, UidMeta, UrlMeta, VersionMeta });
        #endregion

public FirmwareFirmware()
{ 
}

/// <summary>
/// Wires the object both ways: this object records pMo as its parent, and pMo adds this object to
/// its collection; a null pMo throws on the second call.
/// </summary>
public FirmwareFirmware(ManagedObject pMo)
{
    SetParentManagedObject(pMo);
    pMo.AddManagedObject(this);
}

// This marks the entire queried Managed Object as dirty so that its properties can be set to different values
// consequently this kind of managed object will be sent back to the setting to be modified as specified through the dirty properties
public override void MarkDirty()
{
    // masks of all internal properties variables of the managed object
    // those are used to record changes of the values of these variables
    dirtyMask0 = FLD_MASK0;
}

/// <summary>
/// Unlike LoadFromXml, this does not set the child's parent, so a child added here is linked only
/// in this object's collection.
/// </summary>
public void AddChild(ManagedObject mo)
{
    // Add the managed object child to the object's children collection
    // all objects in the child collection will be serialized during the WriteXml operation
    child.Add(mo);
}

/// <summary>
/// Uses the element name that appears as the XML name in Meta, so output matches what LoadFromXml
/// expects to read back.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
    WriteXml(w, "firmwareFirmware", option);
}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
    // With the Dirty option, an object that has no changes writes nothing at all, not even an
    // empty element.
    if (option == WriteXmlOption.Dirty && !IsDirty())
    {
        return;
    }

    w.WriteStartElement(localName);

    // Read-only attributes are written only with All. The writable ones, dn, rn and status are
    // written with any option except Dirty; with Dirty, each is written only if its bit in
    // dirtyMask0 is set.
    if (WriteXmlOption.All == option) w.WriteAttributeString("autoloadCatalog", autoloadCatalog);
    if (WriteXmlOption.All == option) w.WriteAttributeString("checksum", checksum);
    if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", childAction);
    if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_DELETEIT)) w.WriteAttributeString("deleteIt", deleteIt);
    if (WriteXmlOption.All == option) w.WriteAttributeString("description", description);
    // Bit 1 stands for dn, which has no constant in this class but is included when MarkDirty sets
    // FLD_MASK0.
    if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & 1U)) w.WriteAttributeString("dn", dn);
    if (WriteXmlOption.All == option) w.WriteAttributeString("dnldStatus", dnldStatus);
    if (WriteXmlOption.All == option) w.WriteAttributeString("downloadDate", downloadDate);
    if (WriteXmlOption.All == option) w.WriteAttributeString("fullVersion", fullVersion);
    if (WriteXmlOption.All == option) w.WriteAttributeString("iUrl", iUrl);
    if (WriteXmlOption.All == option) w.WriteAttributeString("isoname", isoname);
    if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_LATEST)) w.WriteAttributeString("latest", latest);
    if (WriteXmlOption.All == option) w.WriteAttributeString("lcOwn", lcOwn);
    if (WriteXmlOption.All == option) w.WriteAttributeString("minorVersion", minorVersion);
    if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", modTs);
    if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_NAME)) w.WriteAttributeString("name", name);
    if (WriteXmlOption.All == option) w.WriteAttributeString("releaseDate", releaseDate);
    // If rn is empty but dn is known, the rn is derived from dn. The pattern keeps track of
    // square-bracket depth and removes the longest prefix that ends in a slash at depth zero. For
    // example, dn "fwrepo/fw-[x/y]" gives rn "fw-[x/y]", because the slash inside the brackets is
    // at depth one and cannot end the match.
    if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & 2U)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
    // When size failed to parse on load, its raw text sits in xtraProperty under "Size". Skipping
    // the typed value here stops the extra-property loop from writing a second "size" attribute.
    if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Size")) w.WriteAttributeString("size", XmlConvert.ToString(size));
    if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & 4U)) w.WriteAttributeString("status", status);
    if (WriteXmlOption.All == option) w.WriteAttributeString("type", type);
    // Same rule as size, so a uid that could not be parsed is written back as its original text
    // rather than as 0.
    if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
    if (WriteXmlOption.All == option) w.WriteAttributeString("url", url);
    if (WriteXmlOption.All == option) w.WriteAttributeString("version", version);

    // Bit 8 marks the extra properties as changed. Each key is turned back from its capitalised
    // form, so "Size" is written as "size".
    if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & 8U))
    {
        foreach (string key in xtraProperty.Keys)
        {
            w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
        }
    }

    // Children are written after every attribute of this element, because an XmlWriter cannot add
    // attributes once it has moved on to content.
    childWriteXml(w, option);

    w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
    // Has to be read here: once MoveToNextAttribute moves the reader to an attribute node,
    // IsEmptyElement reports false.
    bool empty = r.IsEmptyElement;

    // The handle is stored before any child is built, and the same handle is passed to every
    // nested LoadFromXml.
    SetHandle(Acihandle);

    while (r.MoveToNextAttribute())
    {
        try
        {
            // Each known attribute overwrites its field. Reading happens without validation, so
            // DeleteIt or Latest can hold text that their setters would reject.
            switch (r.Name)
            {
                case "autoloadCatalog":
                    autoloadCatalog = r.Value;
                    break;

                case "checksum":
                    checksum = r.Value;
                    break;

                case "childAction":
                    childAction = r.Value;
                    break;

                case "deleteIt":
                    deleteIt = r.Value;
                    break;

                case "description":
                    description = r.Value;
                    break;

                case "dn":
                    dn = r.Value;
                    break;

                case "dnldStatus":
                    dnldStatus = r.Value;
                    break;

                case "downloadDate":
                    downloadDate = r.Value;
                    break;

                case "fullVersion":
                    fullVersion = r.Value;
                    break;

                case "iUrl":
                    iUrl = r.Value;
                    break;

                case "isoname":
                    isoname = r.Value;
                    break;

                case "latest":
                    latest = r.Value;
                    break;

                case "lcOwn":
                    lcOwn = r.Value;
                    break;

                case "minorVersion":
                    minorVersion = r.Value;
                    break;

                case "modTs":
                    modTs = r.Value;
                    break;

                case "name":
                    name = r.Value;
                    break;

                case "releaseDate":
                    releaseDate = r.Value;
                    break;

                case "rn":
                    // The fallback to dn takes effect only if a dn attribute came earlier in this
                    // element; otherwise dn still holds its value from before this call.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;

                case "size":
                    // Throws FormatException for text such as "abc" and OverflowException for
                    // "4294967296"; the catch below then stores the raw text.
                    size = XmlConvert.ToUInt32(r.Value);
                    break;

                case "status":
                    status = r.Value;
                    break;

                case "type":
                    type = r.Value;
                    break;

                case "uid":
                    uid = XmlConvert.ToUInt16(r.Value);
                    break;

                case "url":
                    url = r.Value;
                    break;

                case "version":
                    version = r.Value;
                    break;

                default:
                    // Unknown names are kept with the first letter in upper case, so an attribute
                    // "foo" is stored as "Foo" and written back as "foo".
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
        }
        catch
        {
            // Any exception from the switch, whether a failed parse or a failed Add, ends here.
            // The raw value is stored under the capitalised name by assignment, which replaces any
            // value already stored under that key.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
    }
    // A self-closing element has no children and no end tag, so reading further would consume the
    // parent's content.
    if (empty)
    {
        return;
    }
    // Text and other non-element nodes are skipped. The first end tag at this level belongs to
    // this element and stops the loop, so a child's LoadFromXml has to consume its own subtree up
    // to and including its end tag.
    while (r.Read())
    {
        if (r.NodeType != XmlNodeType.Element)
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                break;
            }
        }
        else
        {
            // The element name decides which type is built. The child goes into the collection
            // before it loads, so it stays in place even if loading it throws partway.
            AciBase lObj = ClassFactory.CreateObject(r.Name);
            child.Add(lObj);
            lObj.LoadFromXml(r, Acihandle);
        }
    }
}

public override string MakeRn()
{
    // Gives "fw-" followed by the name: name "abc" gives "fw-abc", and a null name gives "fw-"
    // because string.Format writes null as an empty string.
    string rn = string.Format("fw-{0}", name);
    return rn;
}
        
public string MakePDn()
{
    // Returns the same fixed value whatever the object's state, so every firmware object reports
    // the same parent name.
    string rn = string.Format("fwrepo");
    return rn;
}

    }
}
