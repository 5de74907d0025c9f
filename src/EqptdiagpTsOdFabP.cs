/*
 * Models one configuration object that sits under a fixed parent path, holding string properties
 * and a numeric uid, and moves it to and from XML. Writable properties pass a regex check in their
 * setters and then set their own bit in a dirty mask. XML loading assigns fields directly, with no
 * check and no bits set. WriteXml reads the mask to emit either every attribute or only changed
 * ones. LoadFromXml fills fields from attributes, keeps unknown or unconvertible ones as extra
 * properties, and then builds child objects element by element, while static descriptors describe
 * each property and the class as data.
 */
namespace Calranex.Aci {using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
/// <summary>
/// Bits 0–3 of dirtyMask0 belong to dn, rn, status and the extra attributes, as WriteXml tests them
/// with the literals 1, 2, 4 and 8. This class's own writable fields use bits 4–11.
/// </summary>
public class EqptdiagpTsOdFabP : ManagedObject
{
    public EqptdiagpTsOdFabP()
    {
    }
    /// <summary>
    /// Links both ways: it records pMo as the parent and registers this object among pMo's
    /// children, so pMo must not be null. AddChild, by contrast, only appends to this object's own
    /// list.
    /// </summary>
    public EqptdiagpTsOdFabP(ManagedObject pMo)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty()
    {
        // FLD_MASK0 is (1 << 12) - 1 = 4095, with bits 0–11 all set. A later Dirty-mode WriteXml
        // therefore emits dn, rn, status, the extra attributes and every writable field, as though
        // all had been changed.
        this.dirtyMask0 = FLD_MASK0;
    }
    public string ActnFailBm
    {
        get
        {
            return this.actnFailBm;
        }
    }
    // @ValidRegex: ^(defaultValue|start|stop|suspend)$
    [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
    public string AdminSt
    {
        set
        {
            // ValidateProperty checks value against the RegularExpression attribute above and
            // throws ValidationException on a mismatch. It does this before the mask and the field
            // change, so a rejected value leaves both as they were. RegularExpressionAttribute
            // lets null and empty strings through without matching them.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
            // The dirty bit is set only after validation succeeds; Dirty-mode WriteXml uses it to
            // decide whether adminSt is written.
            this.dirtyMask0 |= FLD_MASK0_ADMINST;
            this.adminSt = value;
        }
        get
        {
            return this.adminSt;
        }
    }
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }
    // @ValidRegex: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
        set
        {
            // Up to 128 characters from the listed set; characters outside it, such as <, =, [ or
            // a double quote, make the setter throw, so "a<b" is rejected.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
            this.dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
        }
        get
        {
            return this.descr;
        }
    }
    // @ValidRegex: ^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$
    [RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
    public string DiagsBm
    {
        set
        {
            // Accepts up to two comma-terminated tokens followed by at most one more, each being
            // defaultValue, none or port. For example "none,port" passes, while
            // "none,port,port,none" fails because it has three commas.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm" });
            this.dirtyMask0 |= FLD_MASK0_DIAGSBM;
            this.diagsBm = value;
        }
        get
        {
            return this.diagsBm;
        }
    }
    public string Freq
    {
        get
        {
            return this.freq;
        }
    }
    // @ValidRegex: ^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$
    [RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
    public string FullBm
    {
        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm" });
            this.dirtyMask0 |= FLD_MASK0_FULLBM;
            this.fullBm = value;
        }
        get
        {
            return this.fullBm;
        }
    }
    // @ValidRegex: ^(defaultValue|false|no|true|yes)$
    [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
    public string InclDisruptive
    {
        set
        {
            // Only the five listed words pass, and matching is case-sensitive, so "true" is
            // accepted but "True" throws.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InclDisruptive" });
            this.dirtyMask0 |= FLD_MASK0_INCLDISRUPTIVE;
            this.inclDisruptive = value;
        }
        get
        {
            return this.inclDisruptive;
        }
    }
    public string LcOwn
    {
        get
        {
            return this.lcOwn;
        }
    }
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }
    public string MonPolDn
    {
        get
        {
            return this.monPolDn;
        }
    }
    // @ValidRegex: ^[\-\.:_a-zA-Z0-9]{1,64}$
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
        set
        {
            // Allows 1 to 64 letters, digits, '-', '.', ':' or '_'. For example "diag-1" passes,
            // but "diag 1" fails on the space. This value becomes part of the relative name built
            // by MakeRn.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
            this.dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
        get
        {
            return this.name;
        }
    }
    // @ValidRegex: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey
    {
        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
            this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
            this.ownerKey = value;
        }
        get
        {
            return this.ownerKey;
        }
    }
    // @ValidRegex: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag
    {
        set
        {
            // Same character set as OwnerKey, but capped at 64 characters instead of 128.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
            this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
            this.ownerTag = value;
        }
        get
        {
            return this.ownerTag;
        }
    }
    public string TriggerTS
    {
        get
        {
            return this.triggerTS;
        }
    }
    public ushort Uid
    {
        get
        {
            return this.uid;
        }
    }
    /// <summary>
    /// Only appends to the child list and sets no parent link, unlike the constructor that takes a
    /// parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses the class's XML element name, which is the same as the second name given in Meta.
        this.WriteXml(w, "eqptdiagpTsOdFabP", option);
    }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode an unchanged object writes nothing at all, not even an empty element, so
        // its children are skipped too.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Read-only attributes (actnFailBm, childAction, freq, lcOwn, modTs, monPolDn, triggerTS,
        // uid) are written only under All. Writable ones are written under every option except
        // Dirty, where their mask bit decides. Any option other than All or Dirty therefore writes
        // writable fields plus dn, rn and status, but none of the read-only ones.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("actnFailBm", this.actnFailBm);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINST) != 0)
        {
            w.WriteAttributeString("adminSt", this.adminSt);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
        {
            w.WriteAttributeString("descr", this.descr);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)
        {
            w.WriteAttributeString("diagsBm", this.diagsBm);
        }
        // dn, rn, status and the extra attributes are tested against the base-class bits 1, 2, 4
        // and 8 rather than named constants.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("freq", this.freq);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_FULLBM) != 0)
        {
            w.WriteAttributeString("fullBm", this.fullBm);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_INCLDISRUPTIVE) != 0)
        {
            w.WriteAttributeString("inclDisruptive", this.inclDisruptive);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", this.monPolDn);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
        {
            w.WriteAttributeString("name", this.name);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
        {
            w.WriteAttributeString("ownerKey", this.ownerKey);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
        {
            w.WriteAttributeString("ownerTag", this.ownerTag);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
        {
            // When rn is empty but dn is set, rn is derived by cutting dn up to its last slash
            // outside square brackets. The balancing group d counts open brackets, and the
            // (?(d)(?!)) test rejects any cut inside them. For dn "uni/fabric/odFpDiags-a[x/y]",
            // the greedy match first tries the slash inside the brackets, fails, and backs off to
            // the slash before "odFpDiags", giving "odFpDiags-a[x/y]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("triggerTS", this.triggerTS);
        }
        // A uid that failed to parse on load is kept in xtraProperty under "Uid", and the loop
        // below writes it as "uid". Skipping this attribute in that case keeps uid from being
        // written twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        {
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
        {
            // Keys were stored with their first letter upper-cased on load, and FirstCharLower
            // turns them back, so "FooBar" is written as "fooBar".
            foreach (string key in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        // Children are written inside this element after all attributes, because XmlWriter accepts
        // attributes only before any child content.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement must be read here. After MoveToNextAttribute the reader sits on attribute
        // nodes, where this property reports false, and the child loop would then read nodes that
        // follow a self-closing element.
        bool isEmpty = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        // Fields are assigned directly, bypassing the setters, so loaded values are neither
        // validated nor marked dirty.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "actnFailBm":
                        this.actnFailBm = r.Value;
                        break;
                    case "adminSt":
                        this.adminSt = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "diagsBm":
                        this.diagsBm = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "freq":
                        this.freq = r.Value;
                        break;
                    case "fullBm":
                        this.fullBm = r.Value;
                        break;
                    case "inclDisruptive":
                        this.inclDisruptive = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = r.Value;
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
                    case "rn":
                        // Uses the same derivation as WriteXml, but it sees dn only if the dn
                        // attribute came earlier in the element; an empty rn that precedes dn
                        // stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "triggerTS":
                        this.triggerTS = r.Value;
                        break;
                    case "uid":
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are stored under their name with the first letter
                        // upper-cased, so "fooBar" becomes "FooBar". If that key already exists,
                        // Add throws and the catch below overwrites the entry instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
                // A value that fails to convert, such as a uid outside 0–65535 or one that is not
                // a number, is kept as an extra attribute instead of failing the load.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (isEmpty)
        {
            return;
        }
        // Reads this element's content up to its end tag, skipping text, whitespace and comments.
        // Each child element is created by name through ClassFactory, added to the list first, and
        // then loaded with the same handle. Returning at the first EndElement relies on each
        // child's LoadFromXml consuming its own end tag.
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }
            AciBase _child;
            _child = ClassFactory.CreateObject(r.Name);
            this.child.Add(_child);
            _child.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn()
    {
        // Builds the relative name from the naming property, matching the "odFpDiags-{name}"
        // pattern in Meta. For example, name "d1" gives "odFpDiags-d1", while an unset name gives
        // just "odFpDiags-".
        return string.Format(@"odFpDiags-{0}", this.name);
    }
    public string MakePDn()
    {
        // The parent path is a constant: it ignores this object's fields and any parent set
        // through the constructor.
        return string.Format(@"uni/fabric");
    }
    /// <summary>
    /// Each descriptor gives the member name, XML name, type and access kind, then two more values,
    /// a pattern without ^ and $ anchors, a list of named values and a range string. Dn, MonPolDn
    /// and Rn pass 0 and 256 in the two slots where the others pass null.
    /// </summary>
    public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "start", "stop", "suspend" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Freq carries both a time-span pattern and named values such as "every1hr" and "one-shot",
    /// but the class gives it no setter, so it is filled only from XML.
    /// </summary>
    public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta InclDisruptiveMeta = new AciPropertyMeta("InclDisruptive", "inclDisruptive", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Name is the only descriptor with AccessType.Naming, and it is the field that MakeRn places
    /// in the relative name.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// TriggerTS is the one descriptor built with _VersionMeta.Version103n; all the others use
    /// Version102j.
    /// </summary>
    public static readonly AciPropertyMeta TriggerTSMeta = new AciPropertyMeta("TriggerTS", "triggerTS", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Describes the class as a whole: its two names, the rn pattern, four class names, the
    /// privilege list and all 18 property descriptors in XML attribute order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpTsOdFabP", "eqptdiagpTsOdFabP", "odFpDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "EqptdiagpRsFpOdDiag", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops" }, new AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, InclDisruptiveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TriggerTSMeta, UidMeta });
    /// <summary>
    /// Holds the same four privileges as Meta, kept as a separate public array.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops" };
#region Property
    private string actnFailBm;
    private string adminSt;
    private string childAction;
    private string descr;
    private string diagsBm;
    private string freq;
    private string fullBm;
    private string inclDisruptive;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string triggerTS;
    private ushort uid;
    /// <summary>
    /// Each writable field owns one bit, from 1 &lt;&lt; 4 = 16 for adminSt through 1 &lt;&lt; 11 =
    /// 2048 for ownerTag, above the four bits the base-class attributes use.
    /// </summary>
    private const uint FLD_MASK0_ADMINST = 1 << (int)4;
    private const uint FLD_MASK0_DESCR = 1 << (int)5;
    private const uint FLD_MASK0_DIAGSBM = 1 << (int)6;
    private const uint FLD_MASK0_FULLBM = 1 << (int)7;
    private const uint FLD_MASK0_INCLDISRUPTIVE = 1 << (int)8;
    private const uint FLD_MASK0_NAME = 1 << (int)9;
    private const uint FLD_MASK0_OWNERKEY = 1 << (int)10;
    private const uint FLD_MASK0_OWNERTAG = 1 << (int)11;
    /// <summary>
    /// Covers bits 0–11, the base-class bits and this class's, which is what MarkDirty assigns.
    /// </summary>
    private const uint FLD_MASK0 = (1 << (int)12)-1;

    private static Dictionary<string, int> propertyIndex;
#endregion
}
}
