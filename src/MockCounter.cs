/*
 * Holds one mockCounter managed object, validates client edits and moves it to and from XML. Each
 * writable property's setter first checks the value against its RegularExpression attribute
 * through Validator, then sets its bit in the inherited dirtyMask0 and stores it. WriteXml writes
 * every attribute, or under the Dirty option only the flagged ones. LoadFromXml assigns fields
 * directly, keeps unknown or unparsable attributes in xtraProperty and builds nested children
 * through ClassFactory. The relative name comes from the counter's name, and static meta fields
 * describe each property.
 */
using System;

using System.Collections.Generic;


using System.ComponentModel.DataAnnotations;

using System.Security.AccessControl;


using System.Xml;


using Calranex.Aci;

using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class MockCounter : ManagedObject {
    private string childAction;
    /// <summary>
    /// Description.
    /// </summary>
    private string descr;
    private string end;
    private string modTs;
    /// <summary>
    /// The counter name.
    /// </summary>
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string start;
    /// <summary>
    /// Bits 16 to 512 belong to the six writable properties; bits 1, 2, 4 and 8 are tested in
    /// WriteXml for dn, rn, status and the extra properties.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 16;
    private const uint FLD_MASK0_END = 32;
    private const uint FLD_MASK0_NAME = 64;
    private const uint FLD_MASK0_OWNERKEY = 128;
    private const uint FLD_MASK0_OWNERTAG = 256;
    private const uint FLD_MASK0_START = 512;
    /// <summary>
    /// 1023 is the OR of bits 1 through 512, so it covers every bit WriteXml tests.
    /// </summary>
    private const uint FLD_MASK0 = 1023;

    private static Dictionary<string, int> keyOrder;

    public MockCounter() : base() {
    }
    /// <summary>
    /// Records the parent and also registers this object in the parent's managed-object list.
    /// </summary>
    public MockCounter(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        // Replaces the mask outright, so every attribute WriteXml guards by a bit is treated as
        // changed.
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    /// <summary>
    /// The same character set and 0 to 128 length as DescrMeta's pattern;
    /// RegularExpressionAttribute treats null and empty strings as valid.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return descr;
        }
        set {
            // ValidateProperty throws ValidationException on a mismatch before the dirty bit and
            // field change, so a rejected value leaves the object untouched.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
        }
    }

    /// <summary>
    /// Only the exact text "defaultValue", or null or empty, passes; anything else throws in the
    /// setter.
    /// </summary>
    [RegularExpression(@"^(defaultValue)$")]
    public string End {
        get {
            return end;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "End" });
            dirtyMask0 |= FLD_MASK0_END;
            end = value;
        }
    }

    public string ModTs {
        get {
            return modTs;
        }
    }
    /// <summary>
    /// Requires 1 to 64 characters from letters, digits and "-.:_", but a null or empty value still
    /// passes because the attribute skips those.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
        get {
            return name;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
        get {
            return ownerKey;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            ownerKey = value;
        }
    }
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
        get {
            return ownerTag;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            ownerTag = value;
        }
    }
    [RegularExpression(@"^(defaultValue)$")]
    public string Start {
        get {
            return start;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Start" });
            dirtyMask0 |= FLD_MASK0_START;
            start = value;
        }
    }

    /// <summary>
    /// Adds to the inherited child list that childWriteXml writes inside this element.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "mockCounter", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // Under Dirty, an object with no flags set writes nothing at all, children included.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // childAction and modTs are written only under All; they are absent under Dirty and under
        // any other option.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
        // Bit 0x1 guards dn; any option other than Dirty writes it regardless of the mask.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) w.WriteAttributeString("dn", dn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_END) != 0) w.WriteAttributeString("end", end);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
        // An empty rn is derived from dn by removing everything up to the last '/' that is not
        // inside square brackets; "uni/x/counter-c1" gives "counter-c1".
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_START) != 0) w.WriteAttributeString("start", start);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) w.WriteAttributeString("status", status);
        // All extra properties are written together when bit 0x8 is set or the option is not
        // Dirty.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Read before the attribute loop moves the reader off the element node.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        // Loaded values go straight into the fields, so they skip the setter
                        // patterns and set no dirty bits.
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "end":
                        end = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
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
                        // An empty rn is derived from dn only if dn came earlier in the attribute
                        // order; otherwise it stays empty until WriteXml derives it.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "start":
                        start = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Unknown attributes are stored with their first letter upper-cased and
                        // restored with it lower-cased when written.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                // If a case throws, the raw value is kept as an extra property.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no end tag, so the child loop must not run.
        if (empty) return;
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            else if (r.NodeType != XmlNodeType.Element) continue;
            // Builds each nested element through ClassFactory from its name, then lets it consume
            // its own subtree; the loop ends at this element's end tag.
            AciBase aciObj = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(aciObj);
            aciObj.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn() {
        // Follows the "counter-{name}" pattern in Meta; name "c1" gives "counter-c1", and a null
        // name gives "counter-" because string.Format writes null as empty.
        return string.Format("counter-{0}", name);
    }
    public string MakePDn() {
        // A constant result that ignores every field.
        return string.Format("None");
    }

    public static string[] AccessPrivilege = new string[] { "admin" };
    /// <summary>
    /// The pattern matches the Descr setter's attribute but without the ^ and $ anchors.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta EndMeta = new AciPropertyMeta("End", "end", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    /// <summary>
    /// Name is the Naming property, which is what MakeRn and the "counter-{name}" pattern build on.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StartMeta = new AciPropertyMeta("Start", "start", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

    /// <summary>
    /// Lists ten property metas, including dn, rn and status from the base class, and admin as the
    /// required privilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("MockCounter", "mockCounter", "counter-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, EndMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StartMeta, StatusMeta });
}
}
