/*
 * Represents an object written as the syslogGroup XML element, as a ManagedObject read from and
 * written to XML in the same way as SyslogFile. Only Descr and Name can be set; their setters
 * validate against a regex and set a bit in dirtyMask0 that WriteXml consults for dirty output.
 * LoadFromXml assigns fields directly from the attributes, keeps unknown or unconvertible ones in
 * xtraProperty and creates a child through ClassFactory for each nested element. MakeRn and
 * MakePDn build its relative name slgroup-{name} and fixed parent dn uni/fabric, matching the
 * naming pattern in Meta.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
public class SyslogGroup : ManagedObject
{
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;
    private ushort uid;
    /// <summary>
    /// Descr and Name use bits 4 and 5; bits 0 to 3 are tested in WriteXml for dn, rn, status and
    /// extra properties, and 63 sets bits 0 to 5, covering them all.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 1u<<4;
    private const uint FLD_MASK0_NAME = 1u<<5;
    private const uint FLD_MASK0 = 63u;
    public static string[] AccessPrivilege = new string[] {
        "admin",
    };
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
        get
        {
            return descr;
        }
        set
        {
            // ValidateProperty throws ValidationException on a pattern mismatch before the dirty
            // bit or field changes, so a rejected value leaves the object unchanged.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
            dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
        }
    }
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
    /// <summary>
    /// Read-only to callers; set only by LoadFromXml and written out only with WriteXmlOption.All.
    /// </summary>
    public string MonPolDn
    {
        get
        {
            return monPolDn;
        }
    }
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            // Name must be 1 to 64 of the listed characters; NameMeta marks it as the naming
            // property, and MakeRn builds the relative name from it.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
            dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }
    public ushort Uid
    {
        get
        {
            return uid;
        }
    }
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }
        public SyslogGroup() {}
        /// <summary>
        /// Records pMo as parent, then adds this object to pMo's children; a null pMo fails on the
        /// AddManagedObject call.
        /// </summary>
        public SyslogGroup(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Flags all six bits, so a later WriteXml with Dirty writes every mask-gated attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "syslogGroup", option);
        }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty and no change, no element or child is written.
        if (option == WriteXmlOption.Dirty && !IsDirty())
      return;
      w.WriteStartElement(localName);
      // Read-only attributes such as childAction are written only with All; writable ones are also
      // written with Dirty when their bit is set.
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
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("monPolDn", monPolDn);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u)
      {
        w.WriteAttributeString("name", name);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002u) != 0u)
      {
        // An empty rn is taken from dn by removing everything up to the last slash outside square
        // brackets; uni/fabric/slgroup-g1 gives slgroup-g1.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004u) != 0u)
      {
        w.WriteAttributeString("status", status);
      }
      // Skipped when LoadFromXml has stored an unconvertible uid under extra key Uid, so the raw
      // text is written once, by the loop below.
      if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
      {
        w.WriteAttributeString("uid", XmlConvert.ToString(uid));
      }
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008u) != 0u)
      {
        // Stored keys start with a capital and are written with a lower-case first letter, so
        // MyAttr becomes myAttr.
        foreach (string s in xtraProperty.Keys)
        {
          w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
        }
      }
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving onto the attributes, where IsEmptyElement no longer reports on
        // the element.
        bool isEmptyElement = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Fields are set directly, bypassing validation and dirty bits.
      while (r.MoveToNextAttribute())
      {
      try
      {
        switch (r.Name)
        {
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
      case "monPolDn":
        this.monPolDn = r.Value;
        break;
      case "name":
        this.name = r.Value;
        break;
      case "rn":
        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
        break;
      case "status":
        this.status = r.Value;
        break;
      case "uid":
        // Text outside 0 to 65535 or not numeric throws, and the catch keeps it under extra key
        // Uid.
        this.uid = XmlConvert.ToUInt16(r.Value);
        break;
          default:
            // A repeated unknown name makes Add throw; the catch overwrites, so the last value
            // wins.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
        }
      }
      catch
      {
        // A value that fails to convert is stored as an extra property.
        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }
      }
      if (isEmptyElement)
      return;
      // Each nested element becomes a ClassFactory child that loads itself; the first end element
      // met ends this element.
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
        /// <summary>
        /// Builds the relative name from the current name: g1 gives slgroup-g1, and a null name
        /// gives slgroup-.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("slgroup-{0}", name);
        }
        /// <summary>
        /// Returns the fixed parent dn uni/fabric regardless of the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/fabric");
        }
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
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}",
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Class metadata: element name syslogGroup, naming pattern slgroup-{name}, the listed
        /// class names (including SyslogFile), the admin privilege and every property entry above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "SyslogGroup", "syslogGroup", @"slgroup-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
            new string[] {"FaultCounts", "HealthInst", "SyslogConsole", "SyslogFile", "SyslogProf", "SyslogRemoteDest", "SyslogRtDestGroup"}, new string[] {"admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
        private static Dictionary<string, int> propertyIndex = null;

}
}
