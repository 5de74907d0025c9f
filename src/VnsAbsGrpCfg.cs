/*
 * Holds one configuration object with its own attributes and child objects, and converts it to and
 * from XML. The property setters validate each value against a pattern and set a bit in
 * dirtyMask0. WriteXml uses those bits in Dirty mode to send only changed attributes. LoadFromXml
 * fills the fields directly without validation, keeps any unknown or unparsable attribute in
 * xtraProperty, and builds nested children through ClassFactory. The static metadata at the end
 * describes the same attributes, with access types and patterns, for code that works from metadata
 * rather than from the typed properties.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
#region VnsAbsGrpCfg
public class VnsAbsGrpCfg : ManagedObject {

    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;

  public VnsAbsGrpCfg() {

   }

    /// <summary>
    /// Sets the parent link and then registers this object in the parent's child collection, so the
    /// new object is written out with the parent's XML.
    /// </summary>
    public VnsAbsGrpCfg(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets all eight tracked bits (255): dn 1, rn 2, status 4, extra properties 8, descr 16, name
    /// 32, ownerKey 64, ownerTag 128. A later Dirty write then emits every one of these attributes.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get { return childAction; }
    }

    /// <summary>
    /// Accepts up to 128 letters, digits, spaces and the listed punctuation. Quotes, angle
    /// brackets, '=', '^', backtick and square brackets fail validation.
    /// </summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get { return descr; }
        set {
              // Validation runs before the dirty bit or the field changes, so a rejected value
              // throws a ValidationException and leaves the object as it was. A RegularExpression
              // attribute treats null and empty strings as valid.
              Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
              dirtyMask0 |= FLD_MASK0_DESCR;
              descr = value;
        }
    }

    public string LcOwn {
        get { return lcOwn; }
    }

    public string ModTs {
        get { return modTs; }
    }

    public string MonPolDn {
        get { return monPolDn; }
    }

    /// <summary>
    /// A name has at most 64 characters, taken from letters, digits, '-', '.', ':' and '_'. A
    /// space, for example, is rejected.
    /// </summary>
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
    public string Name {
        get { return name; }
        set {
              Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
              dirtyMask0 |= FLD_MASK0_NAME;
              name = value;
        }
    }

    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
        get { return ownerKey; }
        set {
              Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
              dirtyMask0 |= FLD_MASK0_OWNERKEY;
              ownerKey = value;
        }
    }

    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
        get { return ownerTag; }
        set {
              Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
              dirtyMask0 |= FLD_MASK0_OWNERTAG;
              ownerTag = value;
        }
    }

    public ushort Uid {
        get { return uid; }
    }

    public void AddChild(ManagedObject mo) {
        // The cast throws InvalidCastException if the object does not derive from AciBase.
        child.Add((AciBase) mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "vnsAbsGrpCfg", option);
    }

    /// <summary>
    /// All writes every attribute. Dirty writes only attributes whose bit is set, and nothing at
    /// all when IsDirty is false. Any other option writes the settable and identity attributes but
    /// skips the read-only childAction, lcOwn, modTs, monPolDn and uid.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }

        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DESCR)) {
            w.WriteAttributeString("descr", descr);
        }
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1)) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NAME)) {
            w.WriteAttributeString("name", name);
        }
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_OWNERKEY)) {
            w.WriteAttributeString("ownerKey", ownerKey);
        }
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_OWNERTAG)) {
            w.WriteAttributeString("ownerTag", ownerTag);
        }
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 2)) {
            // When rn is empty, the regex removes everything up to the last '/' that is not inside
            // square brackets, leaving the last dn segment. For example, "uni/tn-a/x[b/c]" yields
            // "x[b/c]", because the '/' inside the brackets does not count.
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 4)) {
            w.WriteAttributeString("status", status);
        }
        // If parsing uid failed, LoadFromXml stored the raw text under "Uid" in xtraProperty, and
        // the loop below writes it as "uid". Skipping the typed field here keeps the attribute
        // from being written twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        // Extra properties have no setter of their own. In Dirty mode they appear only while bit 8
        // is set, which MarkDirty sets.
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 8)) {
            // Write xtraProperties if any
            foreach (string k in xtraProperty.Keys)
                w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
        }

        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving onto the attributes, because IsEmptyElement reports false once the
        // reader sits on an attribute node.
        bool isEmpty = r.IsEmptyElement;
        // The handle is attached to this object and passed to every child loaded below.
        SetHandle(Acihandle);

        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "ownerKey":
                        ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        ownerTag = r.Value;
                        break;
                    case "rn":
                        // The dn used here is whatever has already been read, because attributes
                        // are handled in document order.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // XmlConvert throws on text such as "abc" or on values above 65535 such as
                        // "70000". The catch then keeps the text as an extra property instead of
                        // setting uid.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        // Add throws on a repeated name, and the catch then overwrites the earlier
                        // value through the indexer, so the last occurrence wins.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // An attribute whose parsing throws is kept as an extra property under its name
                // with a capitalised first letter.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no children or end tag to read.
        if (isEmpty) {
            return;
        }
        // Reads until this element's end tag. Text and other non-element nodes are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The element name picks the class. Each child loads itself, consuming its own subtree
            // before the loop continues, so nested end tags do not stop this loop.
            AciBase obj = (AciBase) ClassFactory.CreateObject(r.Name);
            child.Add(obj);
            obj.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Lists the same privileges as the Meta descriptor. The array is public and mutable.
    /// </summary>
    public static string [] AccessPrivilege = new string [] {"admin","nw-svc-policy"};


    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Describes a timestamp pattern of four-digit year, month, day, 'T', hours, minutes and
    /// seconds, with optional three-digit milliseconds and an optional '+hh:mm' offset. "never" is
    /// listed among the named constants.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Allows up to three comma-separated words from created, modified and deleted, such as
    /// "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Gives the class name, XML element name and rn prefix, plus the child class names allowed
    /// under this object, the required privileges and the property descriptors in attribute order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsGrpCfg", "vnsAbsGrpCfg", "absGrpCfg", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] {"FaultCounts", "FaultDelegate", "HealthInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst"}, new string[] {"admin", "nw-svc-policy"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    /// <summary>
    /// These bits start above 1, 2, 4 and 8, which WriteXml uses for dn, rn, status and extra
    /// properties.
    /// </summary>
    private const uint FLD_MASK0_DESCR = (uint)16;
    private const uint FLD_MASK0_NAME = (uint)32;
    private const uint FLD_MASK0_OWNERKEY = (uint)64;
    private const uint FLD_MASK0_OWNERTAG = (uint)128;
    private const uint FLD_MASK0 = (uint)255;
    public string MakePDn() {
        // Always returns the literal text "None".
        return String.Format("None");
    }


    static Dictionary<string,int> propertyIndex;
}
#endregion  //VnsAbsGrpCfg
}
