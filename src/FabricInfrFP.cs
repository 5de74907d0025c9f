/*
 * Models one object that is read from XML by LoadFromXml and written back by WriteXml, keeping its
 * attributes in private fields. The four writable strings (descr, name, ownerKey, ownerTag) check
 * each new value against a regular expression and then set their own bit in dirtyMask0. In Dirty
 * mode WriteXml emits only attributes whose bit is set; it tests 0x1, 0x2, 0x4 and 0x8 as literals
 * for dn, rn, status and extra properties. Attributes the switch does not know, or whose parsing
 * throws, are kept in xtraProperty and written back from there. Child elements are created by
 * ClassFactory from their tag names and loaded recursively; the static fields describe the class
 * and its properties.
 */
namespace Calranex.Aci {
public class FabricInfrFP : ManagedObject {

    /// <summary>
    /// Leaves every field at its default, so uid is 0 and the strings are null until LoadFromXml or
    /// a setter fills them.
    /// </summary>
    public FabricInfrFP() {
    }

    /// <summary>
    /// Sets pMo as the parent and then registers this object with pMo, so the link exists from both
    /// sides.
    /// </summary>
    public FabricInfrFP(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// marks all properties of the object dirty.
    /// </summary>
    public override void MarkDirty() {
        // FLD_MASK0 is 0xff, bits 0 through 7: the four literal bits for dn, rn, status and extra
        // properties plus the four field bits below. childAction, lcOwn, modTs and uid have no bit
        // at all, so even after this call a Dirty write leaves them out.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// childAction, lcOwn, modTs and uid have no setter, so only LoadFromXml gives them values.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;

    /// <summary>
    /// Field bits start at 0x10 because WriteXml already uses 0x1, 0x2, 0x4 and 0x8 for dn, rn,
    /// status and extra properties.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 0x10;
    private const uint FLD_MASK0_NAME = 0x20;
    private const uint FLD_MASK0_OWNERKEY = 0x40;
    private const uint FLD_MASK0_OWNERTAG = 0x80;
    private const uint FLD_MASK0 = 0xff;
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return descr;
        }
        set {
            // ValidateProperty throws ValidationException before the dirty bit or the field
            // changes, so a rejected value leaves the object as it was. A double quote or 129
            // characters fails, while null or empty passes because RegularExpressionAttribute
            // accepts both.
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
        }
    }

    public string LcOwn {
        get {
            return lcOwn;
        }
    }

    public string ModTs {
        get {
            return modTs;
        }
    }

    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
        get {
            return name;
        }
        set {
            // Allows 1 to 64 letters, digits, '-', '.', ':' or '_'. "leaf_1.a" passes and "a b"
            // throws. The value feeds MakeRn, so it shapes the relative name.
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }

    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
        get {
            return ownerKey;
        }
        set {
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerKey" });
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            ownerKey = value;
        }
    }

    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
        get {
            return ownerTag;
        }
        set {
            // Uses the same character set as OwnerKey and Descr, but caps the length at 64 instead
            // of 128.
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "OwnerTag" });
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            ownerTag = value;
        }
    }


    public ushort Uid {
        get {
            return uid;
        }
    }

    /// <summary>
    /// method to add a child ManagedObject.
    /// Takes the child ManagedObject as argument.  
    /// Adds directly to the list of children.
    /// </summary>
    /// <param name="mo">managed object</param>
    public void AddChild(ManagedObject mo) {
        // Adds straight to the inherited child list without setting the child's parent, unlike the
        // constructor that takes a parent.
        child.Add(mo);
    }

    /// <summary>
    /// Writes the properties for this Managed Object and
    /// childrens Managed Object to a XmlWriter instance.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "fabricInfrFP", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // When IsDirty() is false, Dirty mode writes nothing at all, not even the children,
        // because childWriteXml is only reached after this check.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // childAction, lcOwn, modTs and uid have no dirty bit and are written only with
        // WriteXmlOption.All. Every other option skips them.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
            w.WriteAttributeString("descr", descr);
        }
        // Any option other than Dirty writes this attribute. Dirty writes it only if its bit is
        // set, here bit 0x1 for dn.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
            w.WriteAttributeString("name", name);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
            w.WriteAttributeString("ownerKey", ownerKey);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
            w.WriteAttributeString("ownerTag", ownerTag);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
            // When rn is empty but dn is set, rn is derived from dn. The greedy pattern removes
            // everything up to the last '/' at bracket depth zero, with depth tracked by the
            // balancing group d. For example, "uni/fabric/intfp-a" gives "intfp-a", and
            // "uni/x/rsa-[uni/b]" gives "rsa-[uni/b]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
            w.WriteAttributeString("status", status);
        }
        // An unparsable uid ends up in xtraProperty through the catch in LoadFromXml. When that
        // key is "Uid", this test stops the loop below from writing a second uid attribute.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
            foreach (string key in xtraProperty.Keys) {
                // Keys are turned back into attribute names with Utils.FirstCharLower, matching
                // the Utils.FirstCharUpper used when loading.
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children are written inside this element, before WriteEndElement closes it.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement must be read before MoveToNextAttribute. Once the reader sits on an
        // attribute it reports false, and the child loop below would then read on into nodes after
        // this element.
        bool IsEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) { // Loop through attributes
            try {
                switch( r.Name ) {
                case  "childAction" :
                      childAction = r.Value;
                      break; 
                case  "descr" :
                      descr = r.Value;
                      break; 
                case  "dn" :
                      dn = r.Value;
                      break; 
                case  "lcOwn" :
                      lcOwn = r.Value;
                      break; 
                case  "modTs" :
                      modTs = r.Value;
                      break; 
                case  "name" :
                      name = r.Value;
                      break; 
                case  "ownerKey" :
                      ownerKey = r.Value;
                      break; 
                case  "ownerTag" :
                      ownerTag = r.Value;
                      break; 
                case  "rn" :
                      // dn is taken in attribute order, so rn can be derived from dn only when the
                      // dn attribute came earlier in the element; otherwise an empty rn stays
                      // empty.
                      rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break; 
                case  "status" :
                      status = r.Value;
                      break; 
                case  "uid" :
                      // XmlConvert.ToUInt16 throws for text outside 0 to 65535 or not a number,
                      // such as "70000" or "-1". The catch below then keeps the raw text instead.
                      uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                      break; 
                default :
                      // If Add throws, as a dictionary does on a key it already holds (for example
                      // after an earlier load into the same object), the catch overwrites that
                      // entry.
                      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                }
            } catch {
                // Any exception in the switch lands here, so one bad attribute never stops the
                // load; its text is kept as an extra property.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content and no end tag, so the reader must not be advanced
        // any further.
        if (IsEmpty) {
            return;
        }
        while (r.Read()) { // Loop through child elements
            // The first EndElement met belongs to this element, because each child's LoadFromXml
            // has already consumed its own subtree. Returning leaves the reader on this end tag.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace and comments between child elements are skipped.
            if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
            }
            // This local named child hides the inherited list, which is why the next line uses
            // base.child. The concrete type comes from the tag name.
            AciBase child = ClassFactory.CreateObject(r.Name);
            base.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn() {
        // Returns the fixed text "None"; string.Format with no arguments returns its format string
        // unchanged.
        return string.Format("None");
    }

    public static string[] AccessPrivilege = { "admin" };

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Name is given AccessType.Naming here, which matches its use in MakeRn and in the
    /// "intfp-{name}" pattern passed to Meta.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// The property array has ten entries and none for childAction. "intfp-{name}" has the same
    /// shape that MakeRn builds.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricInfrFP", "fabricInfrFP", "intfp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

    public override string MakeRn() {
        // A Name of "a1" gives "intfp-a1"; a null Name gives "intfp-".
        return string.Format("intfp-{0}", Name);
    }

}
}
