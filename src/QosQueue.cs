/*
 * Holds one queue object's attributes, lets callers change only descr, limit, meth and name
 * through validating setters, and converts the object to and from an XML element. Each of those
 * setters runs the property's RegularExpression check and then sets a bit in the inherited
 * dirtyMask0, so WriteXml with the Dirty option can emit just the changed attributes. LoadFromXml
 * fills fields straight from XML attributes with no validation and no dirty bits. It keeps unknown
 * or unparsable attributes in xtraProperty and recursively loads nested elements as children built
 * by ClassFactory. WriteXml writes the attributes back, then the children through childWriteXml.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class QosQueue : ManagedObject {
    /// <summary>
    /// Hides the base class field with this class's privilege list, so code that reads the field
    /// through ManagedObject gets the base list, not this one.
    /// </summary>
    public new static string[] AccessPrivilege = new[] { "access-connectivity-l1", "access-qos", "admin",  };

    private string childAction;
    private string descr;
    private string lcOwn;
    private string limit;
    private string meth;
    private string modTs;
    private string name;
    /// <summary>
    /// Only LoadFromXml fills uid, so on a new object it stays 0, and WriteXml with the All option
    /// still writes "0".
    /// </summary>
    private UInt16 uid;

    /// <summary>
    /// These are the dirtyMask0 bits for the four writable fields. The low four bits are tested as
    /// literals in WriteXml: 0x01 for dn, 0x02 for rn, 0x04 for status and 0x08 for the
    /// xtraProperty entries.
    /// </summary>
    private const UInt32 FLD_MASK0_DESCR               = 0x10;
    private const UInt32 FLD_MASK0_LIMIT               = 0x20;
    private const UInt32 FLD_MASK0_METH                = 0x40;
    private const UInt32 FLD_MASK0_NAME                = 0x80;
    private const UInt32 FLD_MASK0 = 0xff;

    public QosQueue() {
    }

    /// <summary>
    /// Records pMo as the parent and registers this object with pMo. A null pMo ends in an
    /// exception at the latest on the AddManagedObject call.
    /// </summary>
    public QosQueue(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Setting all eight bits makes the next Dirty write emit dn, descr, limit, meth, name, rn,
    /// status and the extra properties, as if each had been changed.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }


    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }

    /// <summary>
    /// Same character set and 0..128 length as the attribute on Descr, but without the ^ and $
    /// anchors.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"  });


    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return this.descr;
        }

        set {
            // ValidateProperty throws ValidationException before the mask or the field changes, so
            // a rejected value leaves both untouched. RegularExpressionAttribute treats null and
            // empty as valid, so assigning null clears the field and still marks it dirty.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
            dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
        }
    }

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"  });



    public string LcOwn {
        get {
            return this.lcOwn;
        }
    }

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] {"0-4294967295"  });


    /// <summary>
    /// The pattern is applied to a string property and takes 1500..9216. For example, "9000"
    /// passes and "9217" fails. LimitMeta also allows "defaultValue", which this attribute
    /// takes too.
    /// </summary>
    [RegularExpression(@"^(1[5-9][0-9]{2}|[2-8][0-9]{3}|9[0-1][0-9]{2}|920[0-9]|921[0-6]|defaultValue)$")]
    public string Limit {
        get {
            return this.limit;
        }

        set {
            // For example, "1500" matches 1[5-9][0-9]{2} and "9216" matches 921[0-6], while "1499"
            // and "15000" fail and throw before the field changes.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Limit"});
            dirtyMask0 |= FLD_MASK0_LIMIT;
            this.limit = value;
        }
    }

    /// <summary>
    /// The numeric range here is 1500-9216, matching the pattern on Limit, and defaultValue is the
    /// only listed named value.
    /// </summary>
    public static readonly AciPropertyMeta LimitMeta = new AciPropertyMeta("Limit", "limit", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue" }, new string[] {"1500-9216"  });


    /// <summary>
    /// Only these three literal values pass, and the match is case-sensitive, so "Static" throws.
    /// </summary>
    [RegularExpression("^(defaultValue|dynamic|static)$")]
    public string Meth {
        get {
            return this.meth;
        }

        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Meth"});
            dirtyMask0 |= FLD_MASK0_METH;
            this.meth = value;
        }
    }

    public static readonly AciPropertyMeta MethMeta = new AciPropertyMeta("Meth", "meth", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"defaultValue", @"dynamic", @"static" }, new string[] {"0-4294967295"  });



    public string ModTs {
        get {
            return this.modTs;
        }
    }

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never" }, new string[] {"0-4294967295"  });


    /// <summary>
    /// Allows up to 64 letters, digits, '-', '.', ':' or '_'. For example, "q1" passes and "my
    /// queue" fails because of the space.
    /// </summary>
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
    public string Name {
        get {
            return this.name;
        }

        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"  });


    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"  });


    /// <summary>
    /// Accepts up to three comma-separated words from created, modified and deleted, such as
    /// "created,modified". The pattern has no anchors.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"  });


    public UInt16 Uid {
        get {
            return this.uid;
        }
    }

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"  });


    /// <summary>
    /// Ties the class names, the access type, the privilege list and the ten property descriptors
    /// listed above into one type descriptor.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("QosQueue", "qosQueue", "queue", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "access-connectivity-l1", "access-qos", "admin",  }, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, LimitMeta, MethMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});

    public void AddChild (ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml (w, "qosQueue", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // When nothing is dirty, a Dirty write emits nothing at all, including no children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);

        // childAction, lcOwn, modTs and uid have no mask bit, so they are written only under All.
        // The other attributes are written under any option except Dirty, or under Dirty when
        // their bit is set.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR)!= 0) { w.WriteAttributeString("descr", this.descr); }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01)!= 0) { w.WriteAttributeString("dn", this.dn); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LIMIT)!= 0) { w.WriteAttributeString("limit", this.limit); }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_METH)!= 0) { w.WriteAttributeString("meth", this.meth); }

        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME)!= 0) { w.WriteAttributeString("name", this.name); }

        // If rn is empty but dn is set, the regex strips the longest prefix that ends in '/' with
        // balanced square brackets. For example, "uni/tn-a/x" gives "x", and "a/b[c/d]" gives
        // "b[c/d]" because "a/b[c/" ends inside a bracket. The derived value is only written,
        // never stored in rn.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02)!= 0) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn)) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04)!= 0) { w.WriteAttributeString("status", this.status); }

        // LoadFromXml puts the raw text under the "Uid" key when uid fails to parse. In that case
        // this attribute is skipped and the loop below writes the text instead of 0.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08)!= 0) {
            foreach ( string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children come after all attributes, because attributes can no longer be written once
        // child content has started.
        childWriteXml(w, option);

        w.WriteEndElement();

    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read before MoveToNextAttribute, because it is false on attribute
        // nodes. Without this check, the Read loop below would run past a self-closed element into
        // its following siblings.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Fields are assigned directly, with no validation and no dirty bits, so a freshly loaded
        // object has nothing marked dirty by this method.
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":  childAction = r.Value;  break;
                    case "descr":  descr = r.Value;  break;
                    case "dn":  dn = r.Value;  break;
                    case "lcOwn":  lcOwn = r.Value;  break;
                    case "limit":  limit = r.Value;  break;
                    case "meth":  meth = r.Value;  break;
                    case "modTs":  modTs = r.Value;  break;
                    case "name":  name = r.Value;  break;
                    // Deriving rn relies on dn having been read earlier. If an empty rn attribute
                    // comes before dn, dn is still unset and rn stays empty.
                    case "rn":  rn = (string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  break;
                    case "status":  status = r.Value;  break;
                    // XmlConvert.ToUInt16 throws on values such as "70000" (overflow) or "abc"
                    // (format). The catch then stores the text under "Uid".
                    case "uid":  uid = XmlConvert.ToUInt16(r.Value);  break;
                    // Unknown attribute names are stored with their first letter upper-cased,
                    // which Utils.FirstCharLower reverses when WriteXml writes them.
                    default:  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);  break;
                }
            } catch {
                // Assigning through the indexer replaces any entry already under that key, so a
                // failing Add or a failing parse still keeps the latest value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        if (empty) {
            return;
        }

        // Reading stops at the first EndElement at this level, which is this element's closing
        // tag, because each nested element's LoadFromXml consumes its own subtree.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The child is added to the collection before it loads, so it is kept even if its own
            // LoadFromXml throws partway through.
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);

        }
    }


    public String MakePDn() {
        return string.Format("None");
    }
}
}
