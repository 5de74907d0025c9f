namespace Calranex.Aci {
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;

///<summary>
/// A tacacs plus provider group consists of a set of tacacs+ providers. When you have providers from multiple vendors, you can add the providers from the same vendor into a provider group.
///</summary>
public class AaaTacacsPlusProviderGroup : ManagedObject {
    public AaaTacacsPlusProviderGroup() {
    }

    /// <summary>
    /// Links both ways: this object records pMo as parent and pMo lists this object as a child. A
    /// null pMo throws after the parent has already been set.
    /// </summary>
    public AaaTacacsPlusProviderGroup(ManagedObject pMo) {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>Mark this object as dirty</summary>
    public override void MarkDirty()
    {
      // Sets every tracked bit at once, so a following Dirty-mode write emits every writable
      // attribute, as if each setter had been called.
      this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>childAction</summary>
    protected internal string ChildAction {
      get { return this.childAction; }
    }

    /// <summary>descr</summary>
    ///<value>0-128 characters</value>
    ///<seealso cref="Calranex.Aci.AaaTacacsPlusProviderGroup.DescrMeta"/>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
      get {
        return this.descr;
      }
      set {
        // Validation runs before the dirty bit and field are set, so an invalid value throws and
        // leaves both the old value and the mask unchanged.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
        this.dirtyMask0 |= FLD_MASK0_DESCR;
        this.descr = value;
      }
    }

    /// <summary>lcOwn</summary>
    public string LcOwn {
      get { return this.lcOwn; }
    }

    /// <summary>modTs</summary>
    public string ModTs {
      get { return this.modTs; }
    }

    /// <summary>name</summary>
    ///<value>1-127 characters</value>
    ///<seealso cref="Calranex.Aci.AaaTacacsPlusProviderGroup.NameMeta"/>
    [StringLength(127, MinimumLength=1)]
    public string Name {
      get {
        return this.name;
      }
      set {
        // StringLength allows 1 to 127 characters, but validation attributes other than Required
        // treat null as valid, so null passes; an empty string fails.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
        // Name feeds MakeRn, so changing it also changes this object's relative name.
        this.dirtyMask0 |= FLD_MASK0_NAME;
        this.name = value;
      }
    }

    /// <summary>ownerKey</summary>
    ///<value>0-128 characters</value>
    ///<seealso cref="Calranex.Aci.AaaTacacsPlusProviderGroup.OwnerKeyMeta"/>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey {
      get {
        return this.ownerKey;
      }
      set {
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
        this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
        this.ownerKey = value;
      }
    }

    /// <summary>ownerTag</summary>
    ///<value>0-64 characters</value>
    ///<seealso cref="Calranex.Aci.AaaTacacsPlusProviderGroup.OwnerTagMeta"/>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag {
      get {
        return this.ownerTag;
      }
      set {
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
        this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
        this.ownerTag = value;
      }
    }

    /// <summary>snmpIndex</summary>
    public uint SnmpIndex {
      get { return this.snmpIndex; }
    }

    /// <summary>uid</summary>
    public ushort Uid {
      get { return this.uid; }
    }

    public void AddChild(ManagedObject mo)
    {
      this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "aaaTacacsPlusProviderGroup", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // In Dirty mode an object with no changed fields writes nothing at all, not even an empty
      // element, so a parent serialising its children skips it entirely.
      if(option == WriteXmlOption.Dirty && !this.IsDirty()) {
        return;
      }

      w.WriteStartElement(localName);

      // Read-only and server-managed attributes (childAction, lcOwn, modTs, snmpIndex, uid) are
      // written only in All mode, never in a Dirty-mode change set.
      if(WriteXmlOption.All == option) {
        // A null value passed to WriteAttributeString is written as an empty attribute, not
        // omitted.
        w.WriteAttributeString("childAction", (childAction!=null)?childAction.ToString() : null);
      }

      // In any mode other than Dirty every writable field is written regardless of its dirty bit.
      if(WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
        w.WriteAttributeString("descr", (descr!=null)?descr.ToString() : null);
      }

      // Bit 0 (1U) tracks dn; bits 0 to 3 are shared with inherited fields (dn, rn, status, extra
      // properties), which is why this class's own flags start at bit 4.
      if(WriteXmlOption.Dirty != option || (dirtyMask0 & 1U) != 0) {
        w.WriteAttributeString("dn", dn);
      }

      if(WriteXmlOption.All == option) {
        w.WriteAttributeString("lcOwn", (lcOwn!=null)?lcOwn.ToString() : null);
      }

      if(WriteXmlOption.All == option) {
        w.WriteAttributeString("modTs", (modTs!=null)?modTs.ToString() : null);
      }

      if(WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
        w.WriteAttributeString("name", (name!=null)?name.ToString() : null);
      }

      if(WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
        w.WriteAttributeString("ownerKey", (ownerKey!=null)?ownerKey.ToString() : null);
      }

      if(WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
        w.WriteAttributeString("ownerTag", (ownerTag!=null)?ownerTag.ToString() : null);
      }

      if(WriteXmlOption.Dirty != option || (dirtyMask0 & 2U) != 0) {
        // When rn is unset but dn is known, rn is taken as everything after the last slash of dn;
        // for example "uni/userext/tacacsext/tacacsplusprovidergroup-g1" gives
        // "tacacsplusprovidergroup-g1".
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }

      if(WriteXmlOption.All == option && !xtraProperty.ContainsKey("SnmpIndex")) {
        w.WriteAttributeString("snmpIndex", XmlConvert.ToString((uint)snmpIndex));
      }

      if(WriteXmlOption.Dirty != option || (dirtyMask0 & 4U) != 0) {
        w.WriteAttributeString("status", (status!=null)?status.ToString() : null);
      }

      if(WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) {
        w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
      }

      if(WriteXmlOption.Dirty != option || (dirtyMask0 & 8U) != 0) {
         foreach( string property in xtraProperty.Keys) {
           w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
         }
      }

      // Children are written after all attributes, since XmlWriter cannot add attributes once
      // child content has started.
      childWriteXml(w, option);
      w.WriteEndElement();    // </aaaTacacsPlusProviderGroup>
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Must be read before MoveToNextAttribute moves the reader onto the attributes; afterwards
      // IsEmptyElement no longer describes the element.
      bool isEmpty = r.IsEmptyElement;
      this.SetHandle(Acihandle);

      while(r.MoveToNextAttribute()) {
        try {
          switch(r.Name) {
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

            case "ownerKey":
              this.ownerKey = r.Value;
            break;

            case "ownerTag":
              this.ownerTag = r.Value;
            break;

            case "rn":
              // The same derivation as in WriteXml, but it depends on dn already being set, so it
              // only takes effect when the dn attribute comes before rn in the element.
              this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;

            case "snmpIndex":
              this.snmpIndex = XmlConvert.ToUInt32((string)r.Value);
            break;

            case "status":
              this.status = r.Value;
            break;

            case "uid":
              this.uid = XmlConvert.ToUInt16((string)r.Value);
            break;

            default:
              // Attributes this class does not model are stored with their first letter
              // upper-cased; on write (line 185) the first letter is lowered again, so they
              // round-trip under their original name.
              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch(Exception) {
          // Any attribute whose value fails to convert (for example a non-numeric or out-of-range
          // snmpIndex or uid) is kept in xtraProperty under its capitalised name instead of
          // failing the load.
          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      // A self-closing element has no children and no end tag, so reading on would consume nodes
      // that belong to the parent.
      if(isEmpty) {
        return;
      }

      while(r.Read()) {
        // The first EndElement reached here is this element's own closing tag, because each
        // child's LoadFromXml consumes its own subtree.
        if(XmlNodeType.EndElement == r.NodeType) { break; }
        if(XmlNodeType.Element != r.NodeType) { continue; }

        // The child type is resolved at run time from the element name; an unknown name or a type
        // that is not AciBase fails here and aborts the load.
        AciBase ch = (dynamic) ClassFactory.CreateObject(r.Name);
        this.child.Add(ch);
        ch.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Matches the privilege list given to Meta below; keep the two in step.
    /// </summary>
    public static string[] AccessPrivilege = { "aaa", "admin" };


    // User defined relative name format -- format: tacacsplusprovidergroup-{name}
    public override string MakeRn() {
      // For example, name "g1" gives "tacacsplusprovidergroup-g1"; a null name gives
      // "tacacsplusprovidergroup-".
      return string.Format("tacacsplusprovidergroup-{0}", this.name);
    }



    // User defined Distinguished name
    public string MakePDn() {
        // The parent location is fixed and does not depend on any field of this object.
        return string.Format("uni/userext/tacacsext");
    }
    // Property info Descr
    ///<value>
    ///<para>Type: string</para>
    ///<para>RN format: {RN}</para>
    ///<para>Access ReadWrite</para>
    ///<para>Size [0-128]</para>
    ///<para>Pattern [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}</para>
    ///<para>Range [0-4294967295]</para>
    /// </value>
    ///<seealso cref="DescrMeta"/>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

    // Property info Dn
    ///<value>
    ///<para>Type: string</para>
    ///<para>Access ReadOnly</para>
    ///<para>Size [0-256]</para>
    ///<para>Range [0-4294967295]</para>
    /// </value>
    ///<seealso cref="DnMeta"/>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    // Property info LcOwn
    ///<value>
    ///<para>Type: string</para>
    ///<para>RN format: {RN}</para>
    ///<para>Access ReadOnly</para>
    ///<para>LocalConstant defaultValue
    /// implicit
    /// local
    /// policy
    /// replica
    /// resolveOnBehalf
    /// </para>
    ///<para>Range [0-4294967295]</para>
    /// </value>
    ///<seealso cref="LcOwnMeta"/>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

    // Property info ModTs
    ///<value>
    ///<para>Type: string</para>
    ///<para>RN format: {RN}</para>
    ///<para>Access ReadOnly</para>
    ///<para>Constant defaultValue
    /// never
    /// </para>
    ///<para>Pattern ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</para>
    ///<para>Range [0-4294967295]</para>
    /// </value>
    ///<seealso cref="ModTsMeta"/>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    // Property info Name
    ///<value>
    ///<para>Type: string</para>
    ///<para>RN format: {RN}</para>
    ///<para>Access Naming</para>
    ///<para>Size [1-127]</para>
    ///<para>Range [0-4294967295]</para>
    /// </value>
    ///<seealso cref="NameMeta"/>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 127, null, new string[] {}, new string[] {"0-4294967295"});

    // Property info OwnerKey
    ///<value>
    ///<para>Type: string</para>
    ///<para>RN format: {RN}</para>
    ///<para>Access ReadWrite</para>
    ///<para>Size [0-128]</para>
    ///<para>Pattern [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}</para>
    ///<para>Range [0-4294967295]</para>
    /// </value>
    ///<seealso cref="OwnerKeyMeta"/>
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

    // Property info OwnerTag
    ///<value>
    ///<para>Type: string</para>
    ///<para>RN format: {RN}</para>
    ///<para>Access ReadWrite</para>
    ///<para>Size [0-64]</para>
    ///<para>Pattern [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}</para>
    ///<para>Range [0-4294967295]</para>
    /// </value>
    ///<seealso cref="OwnerTagMeta"/>
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

    // Property info Rn
    ///<value>
    ///<para>Type: string</para>
    ///<para>Access ReadOnly</para>
    ///<para>Size [0-256]</para>
    ///<para>Range [0-4294967295]</para>
    /// </value>
    ///<seealso cref="RnMeta"/>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    // Property info SnmpIndex
    ///<value>
    ///<para>Type: uint</para>
    ///<para>RN format: {RN}</para>
    ///<para>Access ReadOnly</para>
    ///<para>Range [0-4294967295]</para>
    /// </value>
    ///<seealso cref="SnmpIndexMeta"/>
    public static readonly AciPropertyMeta SnmpIndexMeta = new AciPropertyMeta("SnmpIndex", "snmpIndex", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    // Property info Status
    ///<value>
    ///<para>Type: string</para>
    ///<para>RN format: {RN}</para>
    ///<para>Access ReadWrite</para>
    ///<para>Pattern ((created|modified|deleted),){0,2}(created|modified|deleted){0,1}</para>
    ///<para>Range [0-4294967295]</para>
    /// </value>
    ///<seealso cref="StatusMeta"/>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    // Property info Uid
    ///<value>
    ///<para>Type: ushort</para>
    ///<para>RN format: {RN}</para>
    ///<para>Access ReadOnly</para>
    ///<para>Range [0-4294967295]</para>
    /// </value>
    ///<seealso cref="UidMeta"/>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    // TargetRelation info: Fault_Delegate

    // TargetRelation info: AaaProviderRef

    ///<value>Concrete Mos derived from AaaTacacsPlusProviderGroup</value>
    ///<seealso cref="AaaTacacsPlusProviderGroup.AaaTacacsPlusProviderGroup"/>
    public static readonly AciMoMeta Meta = new AciMoMeta("AaaTacacsPlusProviderGroup", "aaaTacacsPlusProviderGroup", "tacacsplusprovidergroup-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"AaaProviderRef", "FaultDelegate"}, new string[] {"aaa", "admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, SnmpIndexMeta, StatusMeta, UidMeta});

    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private uint snmpIndex;
    private ushort uid;
    private const uint FLD_MASK0_DESCR = 1U <<  4;
    private const uint FLD_MASK0_NAME = 1U <<  5;
    private const uint FLD_MASK0_OWNERKEY = 1U <<  6;
    private const uint FLD_MASK0_OWNERTAG = 1U <<  7;
    /// <summary>
    /// Covers bits 0 to 7: the four inherited bits plus FLD_MASK0_DESCR through FLD_MASK0_OWNERTAG.
    /// Adding a field at bit 8 or above requires widening this mask, or MarkDirty will not flag it.
    /// </summary>
    private const uint FLD_MASK0 = 0xFFU;
}
// END OF FILE
}
