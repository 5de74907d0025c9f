/*
 * Represents an object written as the syslogFile XML element, as a ManagedObject that can be read
 * from and written to XML. Writable properties check their value against a regex attribute before
 * storing it and set a bit in dirtyMask0, which WriteXml consults when asked for dirty output
 * only. LoadFromXml fills the backing fields straight from the attributes, skipping validation and
 * dirty tracking, then builds a child through ClassFactory for each nested element. Unknown or
 * unconvertible attributes go into xtraProperty and are written back out as attributes. The static
 * AciPropertyMeta and AciMoMeta fields describe each property's XML name, access type, allowed
 * values and ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
public class SyslogFile : ManagedObject
{
    private string adminState;
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string severity;
    private string size;
    private ushort uid;
    /// <summary>
    /// Bits 4 to 7 of dirtyMask0 belong to the writable properties; bits 0 to 3 have no named
    /// constant but are tested in WriteXml: 1 gates dn, 2 rn, 4 status and 8 the extra properties.
    /// </summary>
    private const uint FLD_MASK0_ADMINSTATE = 1u<<4;
    private const uint FLD_MASK0_DESCR = 1u<<5;
    private const uint FLD_MASK0_NAME = 1u<<6;
    private const uint FLD_MASK0_SEVERITY = 1u<<7;
    /// <summary>
    /// 255 sets bits 0 to 7, so a mask of this value flags every writable field as well as dn, rn,
    /// status and the extra properties.
    /// </summary>
    private const uint FLD_MASK0 = 255u;
    public static string[] AccessPrivilege = new string[] {
        "admin",
    };
    [RegularExpression("^(defaultValue|disabled|enabled)$")]
    public string AdminState
    {
        get
        {
            return adminState;
        }
        set
        {
            // ValidateProperty tests the value against the RegularExpression attribute above and
            // throws ValidationException on a mismatch before the dirty bit or field is touched,
            // so a rejected value leaves the object unchanged.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminState" });
            dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            this.adminState = value;
        }
    }
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
        get
        {
            return descr;
        }
        set
        {
            // Same order as AdminState: validate first, then mark dirty, then store; descr allows
            // up to 128 of the listed characters.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
            dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
        }
    }
    /// <summary>
    /// Read-only to callers; the field is set only by LoadFromXml and written out only with
    /// WriteXmlOption.All.
    /// </summary>
    public string LcOwn
    {
        get
        {
            return lcOwn;
        }
    }
    public string ModTs
    {
        get
        {
            return modTs;
        }
    }
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            // Unlike SyslogGroup's Name, this pattern also accepts a zero-length name.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
            dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }
    [RegularExpression("^(alerts|critical|debugging|defaultValue|emergencies|errors|information|notifications|warnings)$")]
    public string Severity
    {
        get
        {
            return severity;
        }
        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Severity" });
            dirtyMask0 |= FLD_MASK0_SEVERITY;
            this.severity = value;
        }
    }
    public string Size
    {
        get
        {
            return size;
        }
    }
    public ushort Uid
    {
        get
        {
            return uid;
        }
    }
    /// <summary>
    /// Read-only like LcOwn; filled by LoadFromXml and emitted only when writing with All.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }
        public SyslogFile() {}
        /// <summary>
        /// Links both ways: records pMo as the parent, then adds this object to pMo's children; a
        /// null pMo fails on the AddManagedObject call.
        /// </summary>
        public SyslogFile(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Sets every bit of FLD_MASK0, so a later WriteXml with the Dirty option writes all
        /// mask-gated attributes instead of only those changed through setters.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name syslogFile to the overload that does the writing.
            WriteXml(w, "syslogFile", option);
        }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty and nothing changed, nothing is written at all, not even the start element or
        // the children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
      return;
      w.WriteStartElement(localName);
      // Writable attributes are written unless the option is Dirty and their bit is clear;
      // read-only ones such as childAction appear only with All.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0u)
      {
        w.WriteAttributeString("adminState", adminState);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("childAction", childAction);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0u)
      {
        w.WriteAttributeString("descr", descr);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001u) != 0u)
      {
        w.WriteAttributeString("dn", dn);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("lcOwn", lcOwn);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("modTs", modTs);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u)
      {
        w.WriteAttributeString("name", name);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002u) != 0u)
      {
        // When rn is empty but dn is set, rn is taken from dn by removing everything up to the
        // last slash outside square brackets; the balancing group d counts open brackets and the
        // conditional rejects a slash while any bracket is open. For example
        // uni/fabric/slgroup-g1/file gives file, and uni/x/[a/b] gives [a/b].
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SEVERITY) != 0u)
      {
        w.WriteAttributeString("severity", severity);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("size", size);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004u) != 0u)
      {
        w.WriteAttributeString("status", status);
      }
      // uid is skipped when xtraProperty has a Uid key, which LoadFromXml creates when the uid
      // text cannot be converted; the raw text is then written by the extra-property loop, so the
      // attribute is not written twice.
      if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
      {
        w.WriteAttributeString("uid", XmlConvert.ToString(uid));
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008u) != 0u)
      {
        // Keys are stored with a capital first letter and lowered here, so key FooBar is written
        // as the attribute fooBar.
        foreach (string s in xtraProperty.Keys)
        {
          w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
        }
      }
      // Children are written inside this element, before it is closed.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because once the reader sits on an attribute node
        // IsEmptyElement no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Values go straight into fields, without the setters' validation and without setting dirty
      // bits.
      while (r.MoveToNextAttribute())
      {
      try
      {
        switch (r.Name)
        {
      case "adminState":
        this.adminState = r.Value;
        break;
      case "childAction":
        this.childAction = r.Value;
        break;
      case "descr":
        this.descr = r.Value;
        break;
      case "dn":
        this.dn = r.Value;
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
      case "rn":
        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
        break;
      case "severity":
        this.severity = r.Value;
        break;
      case "size":
        this.size = r.Value;
        break;
      case "status":
        this.status = r.Value;
        break;
      case "uid":
        // XmlConvert.ToUInt16 throws for text that is not a whole number from 0 to 65535; 70000,
        // for example, overflows, and the catch keeps it as extra property Uid.
        this.uid = XmlConvert.ToUInt16(r.Value);
        break;
          default:
            // Add throws on a repeated unknown attribute name; the catch then overwrites the
            // entry, so the last value wins.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
        }
      }
      catch
      {
        // A value that fails to convert is stored as an extra property rather than dropped.
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
      }
      // A self-closing element has no content; reading further would consume nodes that belong to
      // the parent.
      if (isEmptyElement)
      return;
      // Each nested element becomes a child created from its element name and loads itself from
      // the reader; the loop returns at the first end element it meets, so it relies on each child
      // reading through its own end element.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement)
      return;
      if (r.NodeType != XmlNodeType.Element)
      continue;
      AciBase cExt = ClassFactory.CreateObject(r.Name);
      child.Add(cExt);

      cExt.LoadFromXml(r, Acihandle);
      }
    }
        public string MakePDn()
        {
            // Returns the fixed string None whatever the object's state.
            return string.Format("None");
        }
        /// <summary>
        /// Each entry pairs the C# property name with its XML attribute name, type and access type,
        /// followed by optional bounds, an optional pattern, named values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta(
            "AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}",
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SeverityMeta = new AciPropertyMeta(
            "Severity", "severity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {"alerts", "critical", "debugging", "defaultValue", "emergencies", "errors", "information", "notifications", "warnings"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta(
            "Size", "size", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue"}, new string[] {"4096-104857600"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Class metadata: element name syslogFile, the fixed relative name file, an empty class
        /// list, the admin privilege and every property entry above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "SyslogFile", "syslogFile", @"file", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
            new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {AdminStateMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, SeverityMeta, SizeMeta, StatusMeta, UidMeta});
        private static Dictionary<string, int> propertyIndex = null;

}
}
