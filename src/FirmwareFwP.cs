/*
 * Models one firmware policy object as a managed object that is built in memory, checked on each
 * property write, and exchanged as XML. Writable string properties run DataAnnotations validation
 * before storing a value, then set one bit in dirtyMask0. WriteXml reads those bits so the Dirty
 * option emits only changed attributes, followed by the children. LoadFromXml fills the same
 * fields straight from attributes, with no validation and no dirty bits. It sends unknown or
 * unparsable attributes to xtraProperty and recurses into child elements through ClassFactory. The
 * static meta objects describe every property and the class as a whole.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
/// <summary>
/// Read-only fields (childAction, lcOwn, modTs, uid) have no setters, so from outside this class
/// they change only through LoadFromXml.
/// </summary>
public class FirmwareFwP : global::Calranex.Aci.ManagedObject
{
        /// <summary>
        /// Holds the same two privileges that Meta passes to AciMoMeta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin",  "fabric-protocol-util" };

        private string childAction;
        private string descr;
        private string effectiveOnReboot;
        private string ignoreCompat;
        private string internalLabel;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// uid is the only non-string field. LoadFromXml parses it with XmlConvert.ToUInt16, so it
        /// holds 0 to 65535 and stays 0 when the attribute is absent or never parses.
        /// </summary>
        private ushort  uid;
        private string version;
        private string versionCheckOverride;

    public FirmwareFwP():base()
    {
    }

    /// <summary>
    /// Links the new object to pMo in both directions: SetParentManagedObject records the parent,
    /// then AddManagedObject adds this object to the parent's children. pMo must not be null, since
    /// the second call dereferences it.
    /// </summary>
    public FirmwareFwP(ManagedObject pMo) 
    {
        SetParentManagedObject(pMo);
        // add back pointer to created child
        pMo.AddManagedObject(this);
    }

    protected internal string ChildAction
    {
        get { return this.childAction; }
    }

    /// <summary>
    /// Assigns every bit of FLD_MASK0, so each per-attribute dirty test in WriteXml passes. Under
    /// the Dirty option this writes dn, rn, status, the extra properties and every writable field,
    /// as if all had been assigned.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
	/// internal label of the object
	/// </summary>
	
    [StringLength(512, MinimumLength = 0)]
    public string InternalLabel
    {
        // Each setter validates, then sets its dirty bit, then stores the value.
        // Validator.ValidateProperty throws ValidationException when the attribute check fails, so
        // a rejected value leaves both the field and dirtyMask0 unchanged. Here a string longer
        // than 512 characters is rejected.
        set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InternalLabel" });
         base.dirtyMask0 |= FLD_MASK0_INTERNALLABEL;this.internalLabel = value; }
        get { return internalLabel; }
    }

    /// <summary>
	/// Who is responsible for the lifecycle of this configuration.
	/// </summary>
	
    public string LcOwn
    {
        get { return this.lcOwn; }
    }

    public string ModTs
    {
        get { return this.modTs; }
    }

    /// <summary>
	/// Name of the configuration
	/// </summary>
	
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
        // The pattern allows 1 to 64 letters, digits, '-', '.', ':' or '_'. For example,
        // "fw_default" passes and "fw default" throws because of the space. Like other
        // RegularExpression checks, a null value passes. Name also feeds MakeRn, so changing it
        // changes the relative name.
        set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
         base.dirtyMask0 |= FLD_MASK0_NAME;this.name = value; }
        get { return name; }
    }

    /// <summary>
	/// Key for object in runtime database
	/// </summary>
	
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey
    {
        // Allows up to 128 characters from the listed set of punctuation, letters and digits.
        // OwnerTag below uses the same set with a 64-character cap.
        set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
         base.dirtyMask0 |= FLD_MASK0_OWNERKEY;this.ownerKey = value; }
        get { return ownerKey; }
    }

    /// <summary>
	/// Tag for object in runtime database
	/// </summary>
	
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag
    {
        set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
         base.dirtyMask0 |= FLD_MASK0_OWNERTAG;this.ownerTag = value; }
        get { return ownerTag; }
    }

    public ushort Uid
    {
        get { return this.uid; }
    }

    /// <summary>
	/// RunningVersion Version
	/// </summary>
	
    [StringLength(512, MinimumLength = 0)]
    public string Version
    {
        // Same 512-character StringLength rule as InternalLabel, tracked by dirty bit 11.
        set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Version" });
         base.dirtyMask0 |= FLD_MASK0_VERSION;this.version = value; }
        get { return version; }
    }

    /// <summary>
    /// Shares OwnerKey's character set and 128-character cap; DescrMeta repeats the same pattern
    /// without anchors.
    /// </summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
        set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
         base.dirtyMask0 |= FLD_MASK0_DESCR;this.descr = value; }
        get { return descr; }
    }

    /// <summary>
	/// (defaultValue|false|no|true|yes)
	/// </summary>
	
    [RegularExpression("^(defaultValue|false|no|true|yes)$")]
    public string EffectiveOnReboot
    {
        // The anchors force the whole value to be one of five words, compared case-sensitively, so
        // "True" or "1" throws. The set matches the allowed values listed in
        // EffectiveOnRebootMeta.
        set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "EffectiveOnReboot" });
         base.dirtyMask0 |= FLD_MASK0_EFFECTIVEONREBOOT;this.effectiveOnReboot = value; }
        get { return effectiveOnReboot; }
    }

    /// <summary>
	/// (defaultValue|false|no|true|yes)
	/// </summary>
	
    [RegularExpression("^(defaultValue|false|no|true|yes)$")]
    public string IgnoreCompat
    {
        // Same five-word rule as EffectiveOnReboot, with its own dirty bit.
        set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "IgnoreCompat" });
         base.dirtyMask0 |= FLD_MASK0_IGNORECOMPAT;this.ignoreCompat = value; }
        get { return ignoreCompat; }
    }

    /// <summary>
	/// (defaultValue|trigger|trigger-immediate|triggered|untriggered)
	/// </summary>
	
    [RegularExpression("^(defaultValue|trigger|trigger-immediate|triggered|untriggered)$")]
    public string VersionCheckOverride
    {
        // Only the five listed words pass, and each must make up the whole value.
        set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "VersionCheckOverride" });
         base.dirtyMask0 |= FLD_MASK0_VERSIONCHECKOVERRIDE;this.versionCheckOverride = value; }
        get { return versionCheckOverride; }
    }

    /// <summary>
    /// Bits 4 to 12 mark the individual writable fields. Bits 0 to 3 (1u, 2u, 4u, 8u) are tested
    /// directly in WriteXml for dn, rn, status and the extra properties.
    /// </summary>
    const uint FLD_MASK0_DESCR = 1u << 4; 
    const uint FLD_MASK0_EFFECTIVEONREBOOT = 1u << 5; 
    const uint FLD_MASK0_IGNORECOMPAT = 1u << 6; 
    const uint FLD_MASK0_INTERNALLABEL = 1u << 7; 
    const uint FLD_MASK0_NAME = 1u << 8; 
    const uint FLD_MASK0_OWNERKEY = 1u << 9; 
    const uint FLD_MASK0_OWNERTAG = 1u << 10; 
    const uint FLD_MASK0_VERSION = 1u << 11; 
    const uint FLD_MASK0_VERSIONCHECKOVERRIDE = 1u << 12; 
    /// <summary>
    /// Union of bits 0 to 12, which equals 8191 (2^13 - 1); MarkDirty assigns it. A new writable
    /// field needs a bit here as well as in its setter and in WriteXml.
    /// </summary>
    const uint FLD_MASK0 =
        1u|2u|4u|8u|
        FLD_MASK0_DESCR|
        FLD_MASK0_EFFECTIVEONREBOOT|
        FLD_MASK0_IGNORECOMPAT|
        FLD_MASK0_INTERNALLABEL|
        FLD_MASK0_NAME|
        FLD_MASK0_OWNERKEY|
        FLD_MASK0_OWNERTAG|
        FLD_MASK0_VERSION|
        FLD_MASK0_VERSIONCHECKOVERRIDE
    ;





    /// <summary>
    /// There is one property meta for each attribute WriteXml can emit except childAction. Each
    /// holds the wire name, value type, access type, optional length bounds, pattern and allowed
    /// values. Patterns repeat the setter attributes without the ^ and $ anchors.
    /// </summary>
    public static readonly Calranex.Aci.AciPropertyMeta DescrMeta = new Calranex.Aci.AciPropertyMeta("Descr", "descr", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta EffectiveOnRebootMeta = new Calranex.Aci.AciPropertyMeta("EffectiveOnReboot", "effectiveOnReboot", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes",  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta IgnoreCompatMeta = new Calranex.Aci.AciPropertyMeta("IgnoreCompat", "ignoreCompat", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes",  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta InternalLabelMeta = new Calranex.Aci.AciPropertyMeta("InternalLabel", "internalLabel", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  },new string[] {"0-4294967295" }) { };
    /// <summary>
    /// Name is the only property with AccessType.Naming, matching the {name} placeholder in the rn
    /// format given to Meta.
    /// </summary>
    public static readonly Calranex.Aci.AciPropertyMeta NameMeta = new Calranex.Aci.AciPropertyMeta("Name", "name", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta OwnerKeyMeta = new Calranex.Aci.AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta OwnerTagMeta = new Calranex.Aci.AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },new string[] {"0-4294967295" }) { };
    /// <summary>
    /// The status pattern accepts up to three comma-separated words from created, modified and
    /// deleted, for example "created,modified".
    /// </summary>
    public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta UidMeta = new Calranex.Aci.AciPropertyMeta("Uid", "uid", typeof(ushort), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta VersionMeta = new Calranex.Aci.AciPropertyMeta("Version", "version", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  },new string[] {"0-4294967295" }) { };
    public static readonly Calranex.Aci.AciPropertyMeta VersionCheckOverrideMeta = new Calranex.Aci.AciPropertyMeta("VersionCheckOverride", "versionCheckOverride", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "trigger", "trigger-immediate", "triggered", "untriggered",  },new string[] {"0-4294967295" }) { };
    /// <summary>
    /// Class-level metadata: element name "firmwareFwP", rn format "fwpol-{name}" (MakeRn builds
    /// the same string), InputOutput access, two related class names, the privileges also held in
    /// AccessPrivilege, and the full property list.
    /// </summary>
    public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("FirmwareFwP", "firmwareFwP", "fwpol-{name}" , global::Calranex.Aci._VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate", "FirmwareRtFwgrpp",  }, new string[] { "admin", "fabric-protocol-util",  } , new Calranex.Aci.AciPropertyMeta[] { DescrMeta, DnMeta, EffectiveOnRebootMeta, IgnoreCompatMeta, InternalLabelMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta, VersionMeta, VersionCheckOverrideMeta,});


    /// <summary>
    /// Only appends mo to this object's child collection; it does not call SetParentManagedObject
    /// on mo.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses the same element name that Meta lists and that LoadFromXml callers would find
        // through ClassFactory.
        WriteXml(w, "firmwareFwP", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
		// Under Dirty, an object that IsDirty reports as clean writes nothing at all, children
		// included, because this return comes before childWriteXml.
		if ((option == WriteXmlOption.Dirty) && (!IsDirty())) { return; }
        w.WriteStartElement(localName);
		// The read-only attributes childAction, lcOwn and modTs are written only under All.
		// Writable ones are written under any option other than Dirty, and under Dirty only when
		// their bit in dirtyMask0 is set.
		if(option == WriteXmlOption.All)w.WriteAttributeString("childAction", this.childAction);
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", this.descr);
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", this.dn);
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_EFFECTIVEONREBOOT) != 0) w.WriteAttributeString("effectiveOnReboot", this.effectiveOnReboot);
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_IGNORECOMPAT) != 0) w.WriteAttributeString("ignoreCompat", this.ignoreCompat);
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_INTERNALLABEL) != 0) w.WriteAttributeString("internalLabel", this.internalLabel);
		if(option == WriteXmlOption.All)w.WriteAttributeString("lcOwn", this.lcOwn);
		if(option == WriteXmlOption.All)w.WriteAttributeString("modTs", this.modTs);
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", this.ownerKey);
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", this.ownerTag);
        // When rn is empty but dn is set, rn is derived from dn. The balancing-group regex tracks
        // square-bracket depth, matches greedily up to the last '/' outside brackets, and removes
        // that prefix. For dn "uni/fabric/fwpol-default" it writes "fwpol-default"; a '/' inside
        // [...] does not split.
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", this.status);
		// Skipped when xtraProperty holds "Uid", which LoadFromXml stores when the uid attribute
		// fails to parse. The extra-property loop below then writes that key as "uid", so this
		// keeps the attribute from being written twice.
		if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_VERSION) != 0) w.WriteAttributeString("version", this.version);
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & FLD_MASK0_VERSIONCHECKOVERRIDE) != 0) w.WriteAttributeString("versionCheckOverride", this.versionCheckOverride);
        // Bit 8u governs the extra properties kept by LoadFromXml. Each key is written with its
        // first letter lowered, reversing the FirstCharUpper applied on load.
        if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & 8u) != 0)
        {
            foreach( string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
		// Children come after every attribute because XmlWriter cannot add attributes once element
		// content has started. The same option is passed down.
		childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
        // attribute node, where it no longer describes the element.
        bool empty = r.IsEmptyElement; // current element is empty / no embedded child
        // The handle is stored here and passed to every child loaded below.
        this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                // Known attributes are stored raw, bypassing the setters' validation and leaving
                // dirtyMask0 untouched.
                switch(r.Name) {
                    case "childAction":  this.childAction = r.Value;   break;
                    case "descr":  this.descr = r.Value;   break;
                    case "dn":  this.dn = r.Value;   break;
                    case "effectiveOnReboot":  this.effectiveOnReboot = r.Value;   break;
                    case "ignoreCompat":  this.ignoreCompat = r.Value;   break;
                    case "internalLabel":  this.internalLabel = r.Value;   break;
                    case "lcOwn":  this.lcOwn = r.Value;   break;
                    case "modTs":  this.modTs = r.Value;   break;
                    case "name":  this.name = r.Value;   break;
                    case "ownerKey":  this.ownerKey = r.Value;   break;
                    case "ownerTag":  this.ownerTag = r.Value;   break;
                    // Same dn-based rn derivation as WriteXml. It can use dn only if the dn
                    // attribute came before rn in the element; otherwise this.dn is still unset.
                    case "rn":  this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;   break;
                    case "status":  this.status = r.Value;   break;
                    // XmlConvert.ToUInt16 throws on text that is not a whole number from 0 to
                    // 65535, such as "70000". The catch then keeps the text as
                    // xtraProperty["Uid"], and uid keeps its previous value.
                    case "uid":  this.uid = XmlConvert.ToUInt16(r.Value);   break;
                    case "version":  this.version = r.Value;   break;
                    case "versionCheckOverride":  this.versionCheckOverride = r.Value;   break;
                    // Unknown attributes go into xtraProperty under a capitalized key, so "foo"
                    // becomes "Foo". If Add throws, the catch writes the entry through the indexer
                    // instead.
                    default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            } catch(Exception e) {this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;};
        }
        if(empty) return;  // for current element is empty / no embedded child

        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) break; // current element's end tag was consumed
            if (r.NodeType != XmlNodeType.Element) continue; // skip none xml element, e.g. empty space and <!-- xxx -->
            // ClassFactory maps the element name to a new object, which the cast requires to be an
            // AciBase. The child's LoadFromXml advances the shared reader through its own content,
            // so the loop continues with the next sibling.
            AciBase containedElm = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(containedElm); // add the containee ManagedObject as a collection of childrens of the container ManagedObject
            containedElm.LoadFromXml(r, Acihandle); // go to next level to read all 
        } // xml reader loop
    }

    /// <summary>
    /// Builds the relative name from name: "default" gives "fwpol-default", and a null name gives
    /// "fwpol-" because string.Format writes null as empty.
    /// </summary>
    public override string MakeRn()
    {
        return string.Format(
            "fwpol-{0}"
            ,this.name        );
    }

    /// <summary>
    /// Returns the fixed parent path "uni/fabric" whatever the object's fields hold.
    /// </summary>
    public string MakePDn() { return string.Format("uni/fabric"); }
}
}
