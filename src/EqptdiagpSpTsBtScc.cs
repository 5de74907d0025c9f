/*
 * Represents one diagnostics managed object as a set of string attributes plus a ushort uid, and
 * moves it to and from XML. Setters of the writable attributes check the value against a regular
 * expression, store it and set a bit in dirtyMask0. WriteXml reads those bits, so that with the
 * Dirty option only changed attributes are emitted. LoadFromXml fills the fields straight from
 * reader attributes, keeps unknown or unparsable attributes in xtraProperty, and then loads child
 * elements one by one through the class factory. The static meta objects give each property's XML
 * name, access type, pattern and allowed values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
  public class EqptdiagpSpTsBtScc : ManagedObject
  {
    /// <summary>
    /// Fields without setters (actnFailBm, childAction, freq, lcOwn, modTs, uid) are filled only by
    /// LoadFromXml and written only when WriteXml gets the All option.
    /// </summary>
    private string actnFailBm;
          
    private string adminSt;
    private string childAction;
    private string descr;
    private string diagsBm;
    private string freq;
    private string fullBm;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private ushort uid;
    /// <summary>
    /// Each FLD_MASK0 constant is one bit of dirtyMask0 for one writable attribute. WriteXml tests
    /// bits 1, 2, 4 and 8 for dn, rn, status and the extra properties, so this class's own bits
    /// start at 16.
    /// </summary>
    private const uint FLD_MASK0_ADMINST = 16u;
    private const uint FLD_MASK0_DESCR = 32u;
    private const uint FLD_MASK0_DIAGSBM = 64u;
    private const uint FLD_MASK0_FULLBM = 128u;
    private const uint FLD_MASK0_NAME = 256u;
    private const uint FLD_MASK0_OWNERKEY = 512u;
    private const uint FLD_MASK0_OWNERTAG = 1024u;
    /// <summary>
    /// 2047 is 0x7FF: the bits 1 through 1024 together, covering the four lower bits and this
    /// class's seven attribute bits.
    /// </summary>
    private const uint FLD_MASK0 = 2047u;

    public EqptdiagpSpTsBtScc()
    {
    }

    /// <summary>
    /// Links both ways: it records pMo as parent, then adds this object to pMo's children, so pMo
    /// must not be null.
    /// </summary>
    public EqptdiagpSpTsBtScc(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns every bit rather than OR-ing one in. A following WriteXml with the Dirty option then
    /// emits every attribute guarded by a mask bit, including dn, rn, status and the extra
    /// properties.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

    public string ActnFailBm { get { return actnFailBm; } }

    [RegularExpression("^(defaultValue|start|stop|suspend)$")]
    public string AdminSt {
      get { return adminSt; }
      // Validation runs first, so a value that fails the pattern makes ValidateProperty throw a
      // ValidationException and changes neither the dirty bit nor the field. A null value passes,
      // because RegularExpressionAttribute treats null and empty strings as valid.
      set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" }); dirtyMask0 |= FLD_MASK0_ADMINST; adminSt = value; }
    }

    protected internal string ChildAction { get { return childAction; } }

    /// <summary>
    /// Allows up to 128 characters from the listed punctuation, space, letters and digits. Quotes,
    /// angle brackets, equals, caret, square brackets and backtick are rejected.
    /// </summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
      get { return descr; }
      set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
    }

    /// <summary>
    /// A comma-separated list of up to six of the listed tokens. "cpu,sys-mem" matches, as do ""
    /// and "cpu,", while "cpu memory" fails.
    /// </summary>
    [RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
    public string DiagsBm {
      get { return diagsBm; }
      set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm" }); dirtyMask0 |= FLD_MASK0_DIAGSBM; diagsBm = value; }
    }

    public string Freq { get { return freq; } }

    [RegularExpression("^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}$")]
    public string FullBm {
      get { return fullBm; }
      set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm" }); dirtyMask0 |= FLD_MASK0_FULLBM; fullBm = value; }
    }

    public string LcOwn { get { return lcOwn; } }

    public string ModTs { get { return modTs; } }

    /// <summary>
    /// Name is the value MakeRn puts into the relative name. It must be 1 to 64 letters, digits,
    /// hyphens, dots, colons or underscores, so the setter rejects "eth1/1".
    /// </summary>
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
      get { return name; }
      set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
    }

    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
      get { return ownerKey; }
      set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
    }

    /// <summary>
    /// Same character set as OwnerKey, but capped at 64 characters instead of 128.
    /// </summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
      get { return ownerTag; }
      set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
    }

    public ushort Uid { get { return uid; } }
    public void AddChild(ManagedObject mo) { this.child.Add(mo); }
    /// <summary>
    /// Uses "eqptdiagpSpTsBtScc" as the element name, the same XML name that Meta gives.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "eqptdiagpSpTsBtScc", option); }

    /// <summary>
    /// With All, every attribute is written, and with Dirty only those whose mask bit is set. Any
    /// other option writes the maskable attributes but skips the ones guarded by option == All
    /// (actnFailBm, childAction, freq, lcOwn, modTs, uid).
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // A clean object under Dirty produces no element at all, so its children are skipped too.
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) w.WriteAttributeString("actnFailBm", actnFailBm);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) w.WriteAttributeString("adminSt", adminSt);
      if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0) w.WriteAttributeString("diagsBm", diagsBm);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All) w.WriteAttributeString("freq", freq);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM) != 0) w.WriteAttributeString("fullBm", fullBm);
      if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
      if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
      // When rn is empty but dn is set, rn is taken from dn by dropping everything up to the last
      // slash outside square brackets. The balancing group d counts open brackets, and (?(d)(?!))
      // refuses a slash while one is still open. So dn "uni/tn-[a/b]" gives rn "tn-[a/b]", and
      // "uni/x/spBtSccDiags-e1" gives "spBtSccDiags-e1".
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
      // Skipped when LoadFromXml stored an unparsable uid under "Uid" in xtraProperty. The loop
      // below then writes that raw text as "uid", and the attribute would otherwise appear twice.
      if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
      // Keys are stored with an upper-case first character and written back in lower case, so an
      // unknown attribute "fooBar", kept as "FooBar", is emitted again as "fooBar".
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) { foreach (var key in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); } }
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Read before moving to the attributes, because once the reader sits on an attribute,
      // IsEmptyElement no longer describes the element.
      bool empty = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Fields are assigned directly rather than through the setters, so loaded values are neither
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

            case "lcOwn":
              this.lcOwn = r.Value;
              break;

            case "modTs":
              this.modTs = r.Value;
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
              // Same derivation as in WriteXml: an empty rn falls back to the tail of whatever dn
              // holds at this point.
              this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;

            case "status":
              this.status = r.Value;
              break;

            case "uid":
              this.uid = XmlConvert.ToUInt16(r.Value);
              break;

            default:
              // Unrecognised attributes are kept under their upper-cased name so that WriteXml can
              // emit them again.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
           }
        }
        catch (Exception)
        {
          // When parsing fails, for example when uid is not a valid ushort, the raw text goes into
          // xtraProperty so the element still loads.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          continue;
        }
      }
      // A self-closing element has no children or end tag, so reading further would consume the
      // parent's following nodes.
      if (empty) return;
      while (r.Read())
      {
        // When each child's loader stops on its own end tag, as this one does, the first
        // EndElement seen here is this element's own.
        if (r.NodeType == XmlNodeType.EndElement) break;
        // Text, whitespace and comments between child elements are skipped.
        if (r.NodeType != XmlNodeType.Element) continue;
        // The child is added to the list before it loads, and the same handle is passed down so
        // the whole subtree shares it.
        AciBase moChild = Calranex.Aci.ClassFactory.CreateObject(r.Name);
        child.Add(moChild);
        moChild.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Builds the relative name from name: name "sc1" gives "spBtSccDiags-sc1", matching the
    /// template in Meta, and a null name yields "spBtSccDiags-".
    /// </summary>
    public override string MakeRn() { return string.Format("spBtSccDiags-{0}", name); }
    /// <summary>
    /// Returns the literal "None" whatever the object's state, since the format string has no
    /// placeholders.
    /// </summary>
    public string MakePDn() { return string.Format("None"); }
    /// <summary>
    /// Holds the same five privileges that are passed to Meta, but as a separate public array that
    /// is not readonly.
    /// </summary>
    public static string[] AccessPrivilege = { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops" };
    /// <summary>
    /// Uses the same token pattern as the DiagsBm and FullBm attributes, without the ^ and $
    /// anchors those attributes add.
    /// </summary>
    public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// Gives no pattern. The four allowed values listed here are the ones the AdminSt attribute's
    /// regex enforces.
    /// </summary>
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "start", "stop", "suspend"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// Dn and Rn are the only properties here given explicit bounds, 0 and 256.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// Either a duration written days:HH:MM:SS followed by a dot and optional three-digit
    /// milliseconds, such as "1:02:00:00.000", or one of the named schedules.
    /// </summary>
    public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|sys-mem|cpu|peripherals|internal-conn),){0,5}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn){0,1}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Either an ISO-style date-time with optional milliseconds and an optional +hh:mm offset, or
    /// the value "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Naming access marks the property that fills the "{name}" slot of Meta's rn template.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// Status takes up to three of created, modified and deleted, comma-separated.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// Lists all fifteen property metas, including Dn, Rn and Status, which are not declared in
    /// this class. The rn template here matches what MakeRn builds.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpSpTsBtScc", "eqptdiagpSpTsBtScc", "spBtSccDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] {"admin", "fabric-connectivity-mgmt", "fabric-equipment", "fabric-protocol-ops", "ops"}, new AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
  }
}
